/*
 * Defines a Disassembly Table recipe, gated by disassembling level 1, that breaks one wheelbarrow
 * into hewn logs, boards and a garbage item.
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
    public class DisassemblyWheelBarrowRecipe : Recipe
    {
        public DisassemblyWheelBarrowRecipe()
        {
            // The counts are fixed: one wheelbarrow gives 2 hewn logs, 3 boards and 1 garbage, and
            // no metal is returned.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HewnLogItem>(2),
                new CraftingElement<BoardItem>(3),
                new CraftingElement<GarbageItem>(1) 
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<WheelbarrowItem>(1)
            };
            
            // Four minutes, which is 240 seconds, matching the hand plough and far longer than the
            // hand-tool recipes.
            this.CraftMinutes = new ConstantValue(4f);

            this.Initialize(Localizer.DoStr("Dimanstle Wheelbarrow"), typeof(DisassemblyWheelBarrowRecipe));
            // Registering against DisassemblyTableObject makes this recipe available at that
            // table.
            CraftingComponent.AddRecipe(typeof(DisassemblyTableObject), this);
        }
    }
}
