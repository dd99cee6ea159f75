namespace Disassembly.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Mods.TechTree;
    using Xunit;

    /// <summary>
    /// Checks which families the mod's start puts on each table and reads four recipes back as text
    /// through Server.Describe.
    /// </summary>
    public class RegistrationTests
    {
        [Fact]
        public void TheStartRegistersEachFamilyOnItsTableAsTheModWroteIt()
        {
            Server.Start();
            IReadOnlyList<RecipeFamily> offered = CraftingComponent.RecipesFor(typeof(MelranorDisassemblyTableObject));

            // The family types are counted distinct, so a family registered twice still counts
            // once. Of the 36, 35 are named Disassembly…; the scroll family checked at 630 is the
            // other one.
            Assert.Equal(36, offered.Select(family => family.GetType()).Distinct().Count());
            Assert.Equal(35, offered.Count(family => family.GetType().Name.StartsWith("Disassembly")));
            // Ingredients that carry a tag print the tag, such as "HewnLog", and the others print
            // their type name.
            Assert.Equal("1 Basic Research, 15 HewnLog, 15 Rock -> 1 MelranorDisassemblySkillScroll", Server.Describe(offered.OfType<MelranorDisassemblySkillScrollRecipe>().Single().Recipes.Single()));
            Assert.Equal("1 SteamTruckItem -> 45 IronBarItem, 10 LumberItem, 5 LeatherHideItem, 2 WetTailingsItem", Server.Describe(offered.OfType<DisassemblySteamTruckRecipe>().Single().Recipes.Single()));
            Assert.Equal("2 TorchItem -> 1 OakLogItem", Server.Describe(offered.OfType<DisassemblyTorchRecipe>().Single().Recipes.Single()));
            Assert.Equal("1 DirtRampItem, 30 PlantFibersItem -> 1 FiberFillerItem", Server.Describe(offered.OfType<DisassemblyDirtRampOtherRecipe>().Single().Recipes.Single()));

            // Assert.Single fails unless the carpentry table offers exactly one family.
            RecipeFamily table = Assert.Single(CraftingComponent.RecipesFor(typeof(CarpentryTableObject)));
            Assert.IsType<MelranorDisassemblyTableRecipe>(table);
            Assert.Equal("Disassembly Table", table.DisplayName.ToString());
            Assert.Equal("30 Wood, 30 Rock, 30 WoodBoard -> 1 MelranorDisassemblyTableItem", Server.Describe(table.Recipes.Single()));
        }
    }
}
