/*
 * Defines a recipe that breaks one steel shovel into one board, four iron ingots and one garbage
 * item at the disassembly table. All recipe data is assigned before Initialize and AddRecipe run,
 * so the table registers a fully populated recipe.
 */
namespace Eco.Mods.TechTree
{
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Modules;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Skills;
    using Eco.Shared;
    using Eco.Shared.Localization;
    using Eco.Shared.Math;
    using Eco.Shared.Serialization;
    using Eco.Shared.Utils;

    [RequiresSkill(typeof(DisassemblingSkill), 1)]
    public class DisassemblySteelShovelRecipe : Recipe
    {
        public DisassemblySteelShovelRecipe()
        {
            // As in the axe recipe, the single ingredient yields three kinds of product in one
            // craft.
            this.Products = new CraftingElement[]{ 
                new CraftingElement<BoardItem>(1),
                new CraftingElement<IronIngotItem>(4),
                new CraftingElement<global::GarbageItem>(1),
            };
            this.Ingredients = new CraftingElement[]{ 
                new CraftingElement<SteelShovelItem>(1),
            };
            // A constant 0.15 minutes, roughly 9 seconds.
            this.CraftMinutes = new ConstantValue(0.15f);
            this.Initialize(Localizer.DoStr("Dimanstle Steel Shovel"), typeof(DisassemblySteelShovelRecipe));
            CraftingComponent.AddRecipe(typeof(DisassemblyTableObject), this);
        }

    }
}
