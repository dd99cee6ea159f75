/*
 * Registers a disassembling-level-1 recipe at the Disassembly Table that breaks one iron pickaxe
 * into one board and two iron ingots.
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
    public class DisassemblyIronPickaxeRecipe : Recipe
    {
        public DisassemblyIronPickaxeRecipe()
        {
            // The yield matches the other iron tools: 1 board and 2 ingots, in integer counts that
            // ignore skill level.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<BoardItem>(1),
                new CraftingElement<IronIngotItem>(2)
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPickaxeItem>(1)
            };

            // ConstantValue keeps the craft at 0.15 minutes, or 9 seconds, for every crafter.
            this.CraftMinutes = new ConstantValue(0.15f);

            this.Initialize(Localizer.DoStr("Dimanstle Iron Pickaxe"), typeof(DisassemblyIronPickaxeRecipe));
            // This call comes after Initialize has named the recipe, so the table lists it under
            // that display name.
            CraftingComponent.AddRecipe(typeof(DisassemblyTableObject), this);
        }
    }
}
