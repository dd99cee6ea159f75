/*
 * Defines a Disassembly Table recipe, gated behind disassembling level 1, that breaks one hand
 * plough back into wood, iron and a garbage item.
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
    [RequiresSkill(typeof(DisassemblingSkill), 1)]
    public class DisassemblyHandPloughRecipe : Recipe
    {
        public DisassemblyHandPloughRecipe()
        {
            // Counts are fixed and do not scale with skill: one plough yields 2 hewn logs, 10
            // boards, 4 iron ingots and 1 garbage.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HewnLogItem>(2),
                new CraftingElement<BoardItem>(10),
                new CraftingElement<IronIngotItem>(4),
                new CraftingElement<GarbageItem>(1) 
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<HandPloughItem>(1)
            };

            // Four minutes, which is 240 seconds, with no skill reduction.
            this.CraftMinutes = new ConstantValue(4f);

            this.Initialize(Localizer.DoStr("Dimanstle Hand Plough"), typeof(DisassemblyHandPloughRecipe));
            // Products, ingredients and time are all set before this call, so the recipe is
            // complete when it is attached to the DisassemblyTableObject type.
            CraftingComponent.AddRecipe(typeof(DisassemblyTableObject), this);
        }
    }
}
