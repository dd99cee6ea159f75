/*
 * Adds a carpentry-table recipe, requiring hewing level 3, that builds one Disassembly Table item
 * from boards, hewn logs, stone and a stone hammer. It is the only recipe shown that produces the
 * table which every disassembly recipe attaches to, so the whole set depends on it being
 * craftable.
 */
using Eco.Core.Items;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Mods.TechTree;
using Eco.Shared;
using Eco.Shared.Items;
using Eco.Shared.Localization;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Simulation.Types;
using Eco.World;
using Eco.World.Blocks;

namespace Eco.Mods.TechTree
{
    [RequiresSkill(typeof(HewingSkill), 3)]
    public class DisassemblyTableRecipe : Recipe
    {
        public DisassemblyTableRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<DisassemblyTableItem>(1),
            };
            // Unlike the fixed disassembly counts, each amount here is a base figure that the
            // hewing skill's multiplicative strategy and the lavish-resources talent adjust. The
            // unmodified figures are 60 boards, 60 hewn logs, 60 stone and 1 stone hammer.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<BoardItem>(typeof(HewingSkill), 60f, HewingSkill.MultiplicativeStrategy, typeof(HewingLavishResourcesTalent)),
                new CraftingElement<HewnLogItem>(typeof(HewingSkill), 60f, HewingSkill.MultiplicativeStrategy, typeof(HewingLavishResourcesTalent)),
                new CraftingElement<StoneItem>(typeof(HewingSkill),60f, HewingSkill.MultiplicativeStrategy, typeof(HewingLavishResourcesTalent)),
                new CraftingElement<StoneHammerItem>(typeof(HewingSkill), 1, HewingSkill.MultiplicativeStrategy, typeof(HewingLavishResourcesTalent))
                
            };

            // Awards 5 experience to the crafter on each completed craft.
            this.ExperienceOnCraft = 5;

            // A constant 20 minutes, not shortened by skill.
            this.CraftMinutes = new ConstantValue(20f);

            this.Initialize(Localizer.DoStr("Disasembly Table"), typeof(DisassemblyTableRecipe));
            // The recipe is registered at CarpentryTableObject rather than at the table it
            // produces.
            CraftingComponent.AddRecipe(typeof(CarpentryTableObject), this);
        }
    }
}
