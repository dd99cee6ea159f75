namespace Disassembly.Tests
{
    using System.Linq;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Mods.TechTree;
    using Eco.Server;

    /// <summary>
    /// The server's start, once in the test run, and the families as it registers them.
    /// </summary>
    internal static class Server
    {
        public static void Start() => ModLoader.Load(typeof(MelranorDisassemblyTableObject).Assembly);

        public static T Family<T>()
            where T : RecipeFamily
        {
            Start();
            return CraftingComponent.RecipesFor(typeof(MelranorDisassemblyTableObject)).Concat(CraftingComponent.RecipesFor(typeof(CarpentryTableObject))).OfType<T>().Single();
        }

        /// <summary>
        /// A recipe as "ingredients -> products", each as a quantity and an item type or tag.
        /// </summary>
        public static string Describe(Recipe recipe) =>
            string.Join(", ", recipe.Ingredients.Select(ingredient => $"{ingredient.Quantity} {ingredient.Tag ?? ingredient.ItemType.Name}"))
            + " -> " + string.Join(", ", recipe.Items.Select(product => $"{product.Quantity} {product.ItemType.Name}"));
    }
}
