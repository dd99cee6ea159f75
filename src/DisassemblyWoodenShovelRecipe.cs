/*
 * Adds a Disassembly Table recipe, requiring disassembling level 1, that turns one wooden shovel
 * back into logs.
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
    public class DisassemblyWoodenShovelRecipe : Recipe
    {
        public DisassemblyWoodenShovelRecipe()
        {
            // The yield is a fixed 2 logs per shovel, the same as for the wooden hoe.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<LogItem>(2)
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WoodenShovelItem>(1)
            };

            // A flat 0.15 minutes, about 9 seconds, regardless of the crafter's level.
            this.CraftMinutes = new ConstantValue(0.15f);

            this.Initialize(Localizer.DoStr("Dimanstle Wooden Shovel"), typeof(DisassemblyWoodenShovelRecipe));
            // Initialize names the recipe first, and this call then attaches it to the
            // DisassemblyTableObject type.
            CraftingComponent.AddRecipe(typeof(DisassemblyTableObject), this);
        }
    }
}
