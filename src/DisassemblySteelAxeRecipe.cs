/*
 * Defines a recipe that breaks one steel axe into one board, four iron ingots and one garbage item
 * at the disassembly table. The constructor sets products, ingredients and craft time first, then
 * calls Initialize and AddRecipe, so the recipe the table receives already holds them.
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
    public class DisassemblySteelAxeRecipe : Recipe
    {
        public DisassemblySteelAxeRecipe()
        {
            // The global:: prefix looks up GarbageItem from the root namespace rather than from
            // Eco.Mods.TechTree.
            this.Products = new CraftingElement[]{ 
                new CraftingElement<BoardItem>(1),
                new CraftingElement<IronIngotItem>(4),
                new CraftingElement<global::GarbageItem>(1),
            };
            this.Ingredients = new CraftingElement[]{ 
                new CraftingElement<SteelAxeItem>(1),
            };
            // Fixed at 0.15 minutes, about 9 seconds.
            this.CraftMinutes = new ConstantValue(0.15f);
            this.Initialize(Localizer.DoStr("Dimanstle Steel Axe"), typeof(DisassemblySteelAxeRecipe));
            CraftingComponent.AddRecipe(typeof(DisassemblyTableObject), this);
        }

    }
}
