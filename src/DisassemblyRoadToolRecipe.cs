/*
 * Defines a recipe that turns two road tools into one board at the disassembly table. The
 * constructor fills in products, ingredients and craft time before it initializes the recipe and
 * registers it with the table's crafting component, so the registered object is already complete.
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
    public class DisassemblyRoadToolRecipe : Recipe
    {
        public DisassemblyRoadToolRecipe()
        {
            this.Products = new CraftingElement[]{ 
                new CraftingElement<BoardItem>(1),
            };
            // The input is two road tools, so one craft consumes two and yields a single board.
            this.Ingredients = new CraftingElement[]{ 
                new CraftingElement<RoadToolItem>(2),
            };
            // 0.15 minutes, which is about 9 seconds per craft.
            this.CraftMinutes = new ConstantValue(0.15f);
            this.Initialize(Localizer.DoStr("Dismantle Road Tool"), typeof(DisassemblyRoadToolRecipe));
            CraftingComponent.AddRecipe(typeof(DisassemblyTableObject), this);
        }

    }
}
