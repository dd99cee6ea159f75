/*
 * Registers ten dismantling recipe families that turn clothing items or a campsite back into raw
 * materials. Every constructor follows the same order: build one Recipe with its inputs and
 * outputs, initialize the family with its display name and own type, and attach the recipe list.
 * It then sets experience, skill-linked labor and craft time, initializes again, and registers the
 * family with MelranorDisassemblyTableObject. Each family is gated on DisassemblingSkill at level
 * 0, the lowest entry in that skill's tables.
 */
using System.Collections.Generic;
using Eco.Gameplay.Economy;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;
using Eco.World.Blocks;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Components;

namespace Eco.Mods.TechTree
{
    /// <summary>
    /// Level 0 is the floor of DisassemblingSkill, so this recipe is available at every level of
    /// the specialty rather than unlocking partway up.
    /// </summary>
    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyBandanaRecipe : RecipeFamily
    {
        public DisassemblyBandanaRecipe()
        {
            // The first string is the recipe's internal name and the second its localized display
            // name; one bandana goes in and four cloth come out.
            var recipe = new Recipe(
                "Dismantle Bandana",
                Localizer.DoStr("Dismantle Bandana"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(BandanaItem), 1, true),
                },
                new CraftingElement[]
                {
                    new CraftingElement<ClothItem>(4),
                });

            // Initialize takes the family's display name and its own type; the same call is
            // repeated after the costs below are assigned, so a rename has to change both calls
            // and the recipe strings together.
            this.Initialize(Localizer.DoStr("Dismantle Bandana"), typeof(DisassemblyBandanaRecipe));
            this.Recipes = new List<Recipe> { recipe };
            this.ExperienceOnCraft = 1;
            // Base labor is 300 calories; passing DisassemblingSkill and this family's type ties
            // the labor value to that skill, and the family's UI link is handed along with it.
            this.LaborInCalories = CreateLaborInCaloriesValue(300, typeof(DisassemblingSkill), typeof(DisassemblyBandanaRecipe), this.UILink());
            // Half a minute of craft time, shared by every family in this file except the
            // campsite.
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            this.Initialize(Localizer.DoStr("Dismantle Bandana"), typeof(DisassemblyBandanaRecipe));
            // Registering against MelranorDisassemblyTableObject is what makes the recipe appear
            // on the disassembly table; without this call the family would be built but no station
            // would offer it.
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }

    /// <summary>
    /// Same pattern as the bandana family: one garden boots item becomes one fur pelt.
    /// </summary>
    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyGardenBootsRecipe : RecipeFamily
    {
        public DisassemblyGardenBootsRecipe()
        {
            var recipe = new Recipe(
                "Dismantle Garden Boots",
                Localizer.DoStr("Dismantle Garden Boots"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(GardenBootsItem), 1, true),
                },
                new CraftingElement[]
                {
                    new CraftingElement<FurPeltItem>(1),
                });

            this.Initialize(Localizer.DoStr("Dismantle Garden Boots"), typeof(DisassemblyGardenBootsRecipe));
            this.Recipes = new List<Recipe> { recipe };
            this.ExperienceOnCraft = 1;
            this.LaborInCalories = CreateLaborInCaloriesValue(300, typeof(DisassemblingSkill), typeof(DisassemblyGardenBootsRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            this.Initialize(Localizer.DoStr("Dismantle Garden Boots"), typeof(DisassemblyGardenBootsRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }

    /// <summary>
    /// Tall boots dismantle exactly like garden boots, one item for one fur pelt.
    /// </summary>
    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyTallBootsRecipe : RecipeFamily
    {
        public DisassemblyTallBootsRecipe()
        {
            var recipe = new Recipe(
                "Dismantle Tall Boots",                
                Localizer.DoStr("Dismantle Tall Boots"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(TallBootsItem), 1, true),
                },
                new CraftingElement[]
                {
                    new CraftingElement<FurPeltItem>(1),
                });

            this.Initialize(Localizer.DoStr("Dismantle Tall Boots"), typeof(DisassemblyTallBootsRecipe));
            this.Recipes = new List<Recipe> { recipe };
            this.ExperienceOnCraft = 1;
            this.LaborInCalories = CreateLaborInCaloriesValue(300, typeof(DisassemblingSkill), typeof(DisassemblyTallBootsRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            this.Initialize(Localizer.DoStr("Dismantle Tall Boots"), typeof(DisassemblyTallBootsRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }

    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyCampsiteRecipe : RecipeFamily
    {
        public DisassemblyCampsiteRecipe()
        {
            // The campsite is the only recipe here with two outputs, four cloth plus one garbage
            // item per campsite.
            var recipe = new Recipe(
                "Dismantle Campsite",
                Localizer.DoStr("Dismantle Campsite"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(CampsiteItem), 1, true),
                },
                new CraftingElement[]
                {
                    new CraftingElement<ClothItem>(4),
                    new CraftingElement<GarbageItem>(1),
                });

            this.Initialize(Localizer.DoStr("Dismantle Campsite"), typeof(DisassemblyCampsiteRecipe));
            this.Recipes = new List<Recipe> { recipe };
            this.ExperienceOnCraft = 1;
            // Labor rises to 500 calories and craft time to 2 minutes, the largest costs of the
            // ten families.
            this.LaborInCalories = CreateLaborInCaloriesValue(500, typeof(DisassemblingSkill), typeof(DisassemblyCampsiteRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(2);
            this.Initialize(Localizer.DoStr("Dismantle Campsite"), typeof(DisassemblyCampsiteRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }

    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyDerpyHatRecipe : RecipeFamily
    {
        public DisassemblyDerpyHatRecipe()
        {
            // Takes two hats per craft for a single leather hide, so one hat on its own cannot be
            // dismantled.
            var recipe = new Recipe(
                "Dismantle Derpy Hat",
                Localizer.DoStr("Dismantle Derpy Hat"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(DerpyHatItem), 2, true),
                },
                new CraftingElement[]
                {
                    new CraftingElement<LeatherHideItem>(1),
                });

            this.Initialize(Localizer.DoStr("Dismantle Derpy Hat"), typeof(DisassemblyDerpyHatRecipe));
            this.Recipes = new List<Recipe> { recipe };
            this.ExperienceOnCraft = 1;
            this.LaborInCalories = CreateLaborInCaloriesValue(300, typeof(DisassemblingSkill), typeof(DisassemblyDerpyHatRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            this.Initialize(Localizer.DoStr("Dismantle Derpy Hat"), typeof(DisassemblyDerpyHatRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }

    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyLowTopShoesRecipe : RecipeFamily
    {
        public DisassemblyLowTopShoesRecipe()
        {
            // Low top shoes give one leather hide from a single item, half the input the derpy hat
            // needs for the same output.
            var recipe = new Recipe(
                "Dismantle Low Top Shoes",
                Localizer.DoStr("Dismantle Low Top Shoes"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(LowTopShoesItem), 1, true),
                },
                new CraftingElement[]
                {
                    new CraftingElement<LeatherHideItem>(1),
                });

            this.Initialize(Localizer.DoStr("Dismantle Low Top Shoes"), typeof(DisassemblyLowTopShoesRecipe));
            this.Recipes = new List<Recipe> { recipe };
            this.ExperienceOnCraft = 1;
            this.LaborInCalories = CreateLaborInCaloriesValue(300, typeof(DisassemblingSkill), typeof(DisassemblyLowTopShoesRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            this.Initialize(Localizer.DoStr("Dismantle Low Top Shoes"), typeof(DisassemblyLowTopShoesRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }

    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyGigotSleeveShirtRecipe : RecipeFamily
    {
        public DisassemblyGigotSleeveShirtRecipe()
        {
            // Gigot sleeve shirts and henleys both return ten plant fibers per item.
            var recipe = new Recipe(
                "Dismantle Gigot Sleeve Shirt",
                Localizer.DoStr("Dismantle Gigot Sleeve Shirt"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(GigotSleeveShirtItem), 1, true),
                },
                new CraftingElement[]
                {
                    new CraftingElement<PlantFibersItem>(10),
                });

            this.Initialize(Localizer.DoStr("Dismantle Gigot Sleeve Shirt"), typeof(DisassemblyGigotSleeveShirtRecipe));
            this.Recipes = new List<Recipe> { recipe };
            this.ExperienceOnCraft = 1;
            this.LaborInCalories = CreateLaborInCaloriesValue(300, typeof(DisassemblingSkill), typeof(DisassemblyGigotSleeveShirtRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            this.Initialize(Localizer.DoStr("Dismantle Gigot Sleeve Shirt"), typeof(DisassemblyGigotSleeveShirtRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }

    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyHenleyRecipe : RecipeFamily
    {
        public DisassemblyHenleyRecipe()
        {
            var recipe = new Recipe(
                "Dismantle Henley",
                Localizer.DoStr("Dismantle Henley"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(HenleyItem), 1, true),
                },
                new CraftingElement[]
                {
                    new CraftingElement<PlantFibersItem>(10),
                });

            this.Initialize(Localizer.DoStr("Dismantle Henley"), typeof(DisassemblyHenleyRecipe));
            this.Recipes = new List<Recipe> { recipe };
            this.ExperienceOnCraft = 1;
            this.LaborInCalories = CreateLaborInCaloriesValue(300, typeof(DisassemblingSkill), typeof(DisassemblyHenleyRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            this.Initialize(Localizer.DoStr("Dismantle Henley"), typeof(DisassemblyHenleyRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }

    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyClothBeltRecipe : RecipeFamily
    {
        public DisassemblyClothBeltRecipe()
        {
            // Like the derpy hat, two cloth belts go in for one leather hide.
            var recipe = new Recipe(
                "Dismantle Cloth Belt",
                Localizer.DoStr("Dismantle Cloth Belt"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(ClothBeltItem), 2, true),
                },
                new CraftingElement[]
                {
                    new CraftingElement<LeatherHideItem>(1),
                });

            this.Initialize(Localizer.DoStr("Dismantle Cloth Belt"), typeof(DisassemblyClothBeltRecipe));
            this.Recipes = new List<Recipe> { recipe };
            this.ExperienceOnCraft = 1;
            this.LaborInCalories = CreateLaborInCaloriesValue(300, typeof(DisassemblingSkill), typeof(DisassemblyClothBeltRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            this.Initialize(Localizer.DoStr("Dismantle Cloth Belt"), typeof(DisassemblyClothBeltRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }

    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyTrousersRecipe : RecipeFamily
    {
        public DisassemblyTrousersRecipe()
        {
            // Trousers return five plant fibers, half the yield of the two shirt families.
            var recipe = new Recipe(
                "Dismantle Trousers",
                Localizer.DoStr("Dismantle Trousers"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(TrousersItem), 1, true),
                },
                new CraftingElement[]
                {
                    new CraftingElement<PlantFibersItem>(5),
                });

            this.Initialize(Localizer.DoStr("Dismantle Trousers"), typeof(DisassemblyTrousersRecipe));
            this.Recipes = new List<Recipe> { recipe };
            this.ExperienceOnCraft = 1;
            this.LaborInCalories = CreateLaborInCaloriesValue(300, typeof(DisassemblingSkill), typeof(DisassemblyTrousersRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            this.Initialize(Localizer.DoStr("Dismantle Trousers"), typeof(DisassemblyTrousersRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
}
