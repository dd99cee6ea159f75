/*
 * Defines a Disassembly Table recipe, requiring disassembling level 1, that breaks one mortared
 * granite block into plain stone plus the mortar that bound it.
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
    public class DisassemblyMortaredGraniteRecipe : Recipe
    {
        public DisassemblyMortaredGraniteRecipe()
        {
            // The counts are fixed, so one granite block always gives 2 stone and 1 mortar, the
            // same yield as the other mortared recipes.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StoneItem>(2),
                new CraftingElement<MortarItem>(1)
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<MortaredGraniteItem>(1)
            };

            // Half a minute, or 30 seconds, which is longer than the 0.15-minute tool recipes.
            this.CraftMinutes = new ConstantValue(0.5f);
          
            this.Initialize(Localizer.DoStr("Destroy Mortared Granite"), typeof(DisassemblyMortaredGraniteRecipe));
            // Registering against DisassemblyTableObject puts this recipe at that table.
            CraftingComponent.AddRecipe(typeof(DisassemblyTableObject), this);
        }
    }
}
