namespace Eco.Mods.TechTree
{
    using System.Collections.Generic;
    using Eco.Core.Items;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Economy;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Interactions;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Minimap;
    using Eco.Gameplay.Modules;
    using Eco.Gameplay.Minimap;
    using Eco.Gameplay.Modules;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Pipes;
    using Eco.Gameplay.Pipes.Gases;
    using Eco.Gameplay.Pipes.LiquidComponents;
    using Eco.Gameplay.Pipes.LiquidComponents.LandLRU;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Systems;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Gameplay.Gameplay.Systems.TextLinks.TextLinkConverters;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.Chat;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Gameplay.Utils;
    using Eco.Gameplay.Pipes.LiquidComponents;
    using Eco.Gameplay.Pipes.LiquidComponents.LandLRU;
    using Eco.Shared.Math;
    using Eco.Shared.Localization;
    using Eco.Shared.Networking;
    using Eco.Shared.Serialization;
    using Eco.Shared.Utils;
    using Eco.Shared.View;
    using Eco.Shared.Items;
    using Eco.World;
    using Eco.World.Blocks;


    /// <summary>
    /// Level 0 means a player only has to hold DisassemblingSkill to use this recipe; no level is
    /// required. The same attribute and level appear on every dismantle recipe in this file.
    /// </summary>
    [ Eco.Gameplay.Skills.RequiresSkill(typeof(DisassemblingSkill), 0) ]
    public class DisassemblyTinyStockpileRecipe : RecipeFamily
    {
        /// <summary>
        /// The constructor runs the same fixed sequence as every other recipe family in this file.
        /// It builds the Recipe, runs Initialize, fills Recipes, sets experience, labor and time,
        /// runs Initialize again, and then registers with the table. Keep that order when editing,
        /// because each later step relies on the values set before it.
        /// </summary>
        public DisassemblyTinyStockpileRecipe()
        {
            // This recipe needs two tiny stockpiles to give back one spruce log. If the
            // ingredient count is lowered to 1, a single stockpile yields the same log, which
            // doubles the return per item.
            var recipe = new Recipe(
                "Dismantle Tiny Stockpile",
                Localizer.DoStr("Dismantle Tiny Stockpile"),
                new IngredientElement[]
                {
                new IngredientElement(typeof(TinyStockpileItem), 2),
                },
                new CraftingElement[]
                {
                new CraftingElement<SpruceLogItem>(1),
                }
            );

            /* The initialize function is a helper function on RecipeFamily that actually creates our recipe and
             * applies a lot associated with recipes including indexing them in helper tables.
             * However, this function will not add them to a crafting table so we do that below.
             */
            this.Initialize(Localizer.DoStr("Dismantle Tiny Stockpile"), typeof(DisassemblyTinyStockpileRecipe));

            /* We're going to wire the recipe list with the singular recipe generated above. Perhaps next
             * version that will be easier to wire up.
             */
            this.Recipes = new List<Recipe> { recipe };

            /* Next we need to denote the amount of xp the player will get for performing this transform. If I were
             * a clever person I suppose you could use the kcal on your new item as the source of xp if desired, but
             * not today!
             */
            this.ExperienceOnCraft = 1;
            
            /* If we want you to have to use a skill to perform an action we can block the actual liftoff of the craft
             * with a labor and time requirement. This isn't really always the best route for this sort of fiddling
             * but we'll opt to do this simply to demonstrate a technique. Labor requirements are automatically applied
             * to skills (we need the typeof statements), while the craft time here is a fixed value.
             */
            this.LaborInCalories = CreateLaborInCaloriesValue(300, typeof(DisassemblingSkill), typeof(DisassemblyTinyStockpileRecipe), this.UILink());
            // Craft time is a fixed value of one minute. Unlike the labor value, no skill type is
            // passed in here.
            this.CraftMinutes = CreateCraftTimeValue(1);

            /* We'll redo the initialization after we set our recipes to nicely name our item and indexing with
             * MelranorDisassemblyTable.
             */
            this.Initialize(Localizer.DoStr("Dismantle Tiny Stockpile"), typeof(DisassemblyTinyStockpileRecipe));
            // Registration comes after the second Initialize so the table receives a family whose
            // Recipes list and costs are already filled. Without this call the recipe is indexed
            // but never appears on MelranorDisassemblyTableObject.
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }

    /// <summary>
    /// Requires DisassemblingSkill at level 0, the same as the other dismantle recipes.
    /// </summary>
    [ Eco.Gameplay.Skills.RequiresSkill(typeof(DisassemblingSkill), 0) ]
    public class DisassemblyCampfireRecipe : RecipeFamily
    {
        public DisassemblyCampfireRecipe()
        {
            // One campfire returns one spruce log and three sandstone. Each output is a separate
            // CraftingElement, so adding a material means adding one more line to this array.
            var recipe = new Recipe(
                "Dismantle Campfire",
                Localizer.DoStr("Dismantle Campfire"),
                new IngredientElement[]
                {
                new IngredientElement(typeof(CampfireItem), 1),
                },
                new CraftingElement[]
                {
                new CraftingElement<SpruceLogItem>(1),
                new CraftingElement<SandstoneItem>(3),
                }
            );

            /* The initialize function is a helper function on RecipeFamily that actually creates our recipe and
             * applies a lot associated with recipes including indexing them in helper tables.
             * However, this function will not add them to a crafting table so we do that below.
             */
            this.Initialize(Localizer.DoStr("Dismantle Campfire"), typeof(DisassemblyCampfireRecipe));

            /* We're going to wire the recipe list with the singular recipe generated above. Perhaps next
             * version that will be easier to wire up.
             */
            this.Recipes = new List<Recipe> { recipe };

            /* Next we need to denote the amount of xp the player will get for performing this transform. If I were
             * a clever person I suppose you could use the kcal on your new item as the source of xp if desired, but
             * not today!
             */
            this.ExperienceOnCraft = 1;
            
            /* If we want you to have to use a skill to perform an action we can block the actual liftoff of the craft
             * with a labor and time requirement. This isn't really always the best route but for this sort of fiddling
             * but we'll opt to do this simply to demonstrate a technique. Labor requirements are automatically applied
             * to skills (we need the typeof statements), while the craft time here is a fixed value.
             */
            this.LaborInCalories = CreateLaborInCaloriesValue(600, typeof(DisassemblingSkill), typeof(DisassemblyCampfireRecipe), this.UILink());
            // The five minutes here are fixed and do not depend on skill. The 600 on the line
            // above is the labor base passed together with DisassemblingSkill.
            this.CraftMinutes = CreateCraftTimeValue(5);

            /* We'll redo the initialization after we set our recipes to nicely name our item and indexing with
             * MelranorDisassemblyTable.
             */
            this.Initialize(Localizer.DoStr("Dismantle Campfire"), typeof(DisassemblyCampfireRecipe));
            // This adds the family to the dismantling table's recipe list. It must run once per
            // family, and it runs here inside the constructor.
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }

    /// <summary>
    /// The skill gate is the same as on the other dismantle recipes: DisassemblingSkill at level 0.
    /// </summary>
    [ Eco.Gameplay.Skills.RequiresSkill(typeof(DisassemblingSkill), 0) ]
    public class DisassemblyStorageChestRecipe : RecipeFamily
    {
        public DisassemblyStorageChestRecipe()
        {
            // One chest returns three spruce logs and one GarbageItem. The garbage is handed back
            // together with the useful output.
            var recipe = new Recipe(
                "Dismantle Chest",
                Localizer.DoStr("Dismantle Chest"),
                new IngredientElement[]
                {
                new IngredientElement(typeof(StorageChestItem), 1),
                },
                new CraftingElement[]
                {
                new CraftingElement<SpruceLogItem>(3),
                new CraftingElement<GarbageItem>(1),
                }
            );

            /* The initialize function is a helper function on RecipeFamily that actually creates our recipe and
             * applies a lot associated with recipes including indexing them in helper tables.
             * However, this function will not add them to a crafting table so we do that below.
             */
            this.Initialize(Localizer.DoStr("Dismantle Chest"), typeof(DisassemblyStorageChestRecipe));

            /* We're going to wire the recipe list with the singular recipe generated above. Perhaps next
             * version that will be easier to wire up.
             */
            this.Recipes = new List<Recipe> { recipe };

            /* Next we need to denote the amount of xp the player will get for performing this transform. If I were
             * a clever person I suppose you could use the kcal on your new item as the source of xp if desired, but
             * not today!
             */
            this.ExperienceOnCraft = 1;
            
            /* If we want you to have to use a skill to perform an action we can block the actual liftoff of the craft
             * with a labor and time requirement. This isn't really always the best route but for this sort of fiddling
             * but we'll opt to do this simply to demonstrate a technique. Labor requirements are automatically applied
             * to skills (we need the typeof statements), while the craft time here is a fixed value.
             */
            this.LaborInCalories = CreateLaborInCaloriesValue(400, typeof(DisassemblingSkill), typeof(DisassemblyStorageChestRecipe), this.UILink());
            // The fixed time is three minutes, which sits between the campfire's five and the
            // stockpile's one. Labor is set just above at a base of 400.
            this.CraftMinutes = CreateCraftTimeValue(3);

            /* We'll redo the initialization after we set our recipes to nicely name our item and indexing with
             * MelranorDisassemblyTable.
             */
            this.Initialize(Localizer.DoStr("Dismantle Chest"), typeof(DisassemblyStorageChestRecipe));
            // Registers the chest recipe on the same dismantling table as the others.
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }

    /// <summary>
    /// Requires DisassemblingSkill at level 0.
    /// </summary>
    [ Eco.Gameplay.Skills.RequiresSkill(typeof(DisassemblingSkill), 0) ]
    public class DisassemblySoilSamplerRecipe : RecipeFamily
    {
        public DisassemblySoilSamplerRecipe()
        {
            // One soil sampler returns one spruce log.
            var recipe = new Recipe(
                "Dismantle Soil Sampler",
                Localizer.DoStr("Dismantle Soil Sampler"),
                new IngredientElement[]
                {
                new IngredientElement(typeof(SoilSamplerItem), 1),
                },
                new CraftingElement[]
                {
                new CraftingElement<SpruceLogItem>(1),
                }
            );

            /* The initialize function is a helper function on RecipeFamily that actually creates our recipe and
             * applies a lot associated with recipes including indexing them in helper tables.
             * However, this function will not add them to a crafting table so we do that below.
             */
            this.Initialize(Localizer.DoStr("Dismantle Soil Sampler"), typeof(DisassemblySoilSamplerRecipe));

            /* We're going to wire the recipe list with the singular recipe generated above. Perhaps next
             * version that will be easier to wire up.
             */
            this.Recipes = new List<Recipe> { recipe };

            /* Next we need to denote the amount of xp the player will get for performing this transform. If I were
             * a clever person I suppose you could use the kcal on your new item as the source of xp if desired, but
             * not today!
             */
            this.ExperienceOnCraft = 1;
            
            /* This recipe has no labor requirement, only a fixed craft time.
             */
            this.CraftMinutes = CreateCraftTimeValue(0.5f);

            /* We'll redo the initialization after we set our recipes to nicely name our item and indexing with
             * MelranorDisassemblyTable.
             */
            this.Initialize(Localizer.DoStr("Dismantle Soil Sampler"), typeof(DisassemblySoilSamplerRecipe));
            // The family is registered on the table even though no LaborInCalories value is set in
            // this constructor. It is the only recipe in this file that does not set labor.
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }

    /// <summary>
    /// Requires DisassemblingSkill at level 0.
    /// </summary>
    [ Eco.Gameplay.Skills.RequiresSkill(typeof(DisassemblingSkill), 0) ]
    public class DisassemblySteamEngineRecipe : RecipeFamily
    {
        public DisassemblySteamEngineRecipe()
        {
            // One steam engine returns 25 iron bars and one WetTailingsItem. The tailings come out
            // as a by-product next to the bars.
            var recipe = new Recipe(
                "Dismantle Steam Engine",
                Localizer.DoStr("Dismantle Steam Engine"),
                new IngredientElement[]
                {
                new IngredientElement(typeof(SteamEngineItem), 1),
                },
                new CraftingElement[]
                {
                new CraftingElement<IronBarItem>(25),
                new CraftingElement<WetTailingsItem>(1),
                }
            );

            /* The initialize function is a helper function on RecipeFamily that actually creates our recipe and
             * applies a lot associated with recipes including indexing them in helper tables.
             * However, this function will not add them to a crafting table so we do that below.
             */
            this.Initialize(Localizer.DoStr("Dismantle Steam Engine"), typeof(DisassemblySteamEngineRecipe));

            /* We're going to wire the recipe list with the singular recipe generated above. Perhaps next
             * version that will be easier to wire up.
             */
            this.Recipes = new List<Recipe> { recipe };

            /* Next we need to denote the amount of xp the player will get for performing this transform. If I were
             * a clever person I suppose you could use the kcal on your new item as the source of xp if desired, but
             * not today!
             */
            this.ExperienceOnCraft = 1;
            
            /* If we want you to have to use a skill to perform an action we can block the actual liftoff of the craft
             * with a labor and time requirement. This isn't really always the best route but for this sort of fiddling
             * but we'll opt to do this simply to demonstrate a technique. Labor requirements are automatically applied
             * to skills (we need the typeof statements), while the craft time here is a fixed value.
             */
            this.LaborInCalories = CreateLaborInCaloriesValue(1000, typeof(DisassemblingSkill), typeof(DisassemblySteamEngineRecipe), this.UILink());
            // Ten minutes of fixed time, paired with a labor base of 1000.
            this.CraftMinutes = CreateCraftTimeValue(10);

            /* We'll redo the initialization after we set our recipes to nicely name our item and indexing with
             * MelranorDisassemblyTable.
             */
            this.Initialize(Localizer.DoStr("Dismantle Steam Engine"), typeof(DisassemblySteamEngineRecipe));
            // Registers the steam engine recipe on the dismantling table.
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }

    /// <summary>
    /// Requires DisassemblingSkill at level 0.
    /// </summary>
    [ Eco.Gameplay.Skills.RequiresSkill(typeof(DisassemblingSkill), 0) ]
    public class DisassemblySolarGeneratorRecipe : RecipeFamily
    {
        public DisassemblySolarGeneratorRecipe()
        {
            // One solar generator returns five steel bars, six basic circuits and one
            // WetTailingsItem. The three outputs are independent, so changing one count leaves the
            // others as they are.
            var recipe = new Recipe(
                "Dismantle Solar Generator",
                Localizer.DoStr("Dismantle Solar Generator"),
                new IngredientElement[]
                {
                new IngredientElement(typeof(SolarGeneratorItem), 1),
                },
                new CraftingElement[]
                {
                new CraftingElement<SteelBarItem>(5),
                new CraftingElement<BasicCircuitItem>(6),
                new CraftingElement<WetTailingsItem>(1),
                }
            );

            /* The initialize function is a helper function on RecipeFamily that actually creates our recipe and
             * applies a lot associated with recipes including indexing them in helper tables.
             * However, this function will not add them to a crafting table so we do that below.
             */
            this.Initialize(Localizer.DoStr("Dismantle Solar Generator"), typeof(DisassemblySolarGeneratorRecipe));

            /* We're going to wire the recipe list with the singular recipe generated above. Perhaps next
             * version that will be easier to wire up.
             */
            this.Recipes = new List<Recipe> { recipe };

            /* Next we need to denote the amount of xp the player will get for performing this transform. If I were
             * a clever person I suppose you could use the kcal on your new item as the source of xp if desired, but
             * not today!
             */
            this.ExperienceOnCraft = 1;
            
            /* If we want you to have to use a skill to perform an action we can block the actual liftoff of the craft
             * with a labor and time requirement. This isn't really always the best route but for this sort of fiddling
             * but we'll opt to do this simply to demonstrate a technique. Labor requirements are automatically applied
             * to skills (we need the typeof statements), while the craft time here is a fixed value.
             */
            this.LaborInCalories = CreateLaborInCaloriesValue(1000, typeof(DisassemblingSkill), typeof(DisassemblySolarGeneratorRecipe), this.UILink());
            // Ten minutes of fixed time, the same as the steam engine, paired with a labor base of
            // 1000.
            this.CraftMinutes = CreateCraftTimeValue(10);

            /* We'll redo the initialization after we set our recipes to nicely name our item and indexing with
             * MelranorDisassemblyTable.
             */
            this.Initialize(Localizer.DoStr("Dismantle Solar Generator"), typeof(DisassemblySolarGeneratorRecipe));
            // Registers the solar generator recipe on the dismantling table.
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }

    /// <summary>
    /// Requires DisassemblingSkill at level 0.
    /// </summary>
    [ Eco.Gameplay.Skills.RequiresSkill(typeof(DisassemblingSkill), 0) ]
    public class DisassemblySteamTruckRecipe : RecipeFamily
    {
        public DisassemblySteamTruckRecipe()
        {
            // One steam truck returns 45 iron bars, 10 lumber, 5 leather hides and 2
            // WetTailingsItem. This is the largest output list in the file.
            var recipe = new Recipe(
                "Dismantle Steam Truck",
                Localizer.DoStr("Dismantle Steam Truck"),
                new IngredientElement[]
                {
                new IngredientElement(typeof(SteamTruckItem), 1),
                },
                new CraftingElement[]
                {
                new CraftingElement<IronBarItem>(45),
                new CraftingElement<LumberItem>(10),
                new CraftingElement<LeatherHideItem>(5),
                new CraftingElement<WetTailingsItem>(2),
                }
            );

            /* The initialize function is a helper function on RecipeFamily that actually creates our recipe and
             * applies a lot associated with recipes including indexing them in helper tables.
             * However, this function will not add them to a crafting table so we do that below.
             */
            this.Initialize(Localizer.DoStr("Dismantle Steam Truck"), typeof(DisassemblySteamTruckRecipe));

            /* We're going to wire the recipe list with the singular recipe generated above. Perhaps next
             * version that will be easier to wire up.
             */
            this.Recipes = new List<Recipe> { recipe };

            /* Next we need to denote the amount of xp the player will get for performing this transform. If I were
             * a clever person I suppose you could use the kcal on your new item as the source of xp if desired, but
             * not today!
             */
            this.ExperienceOnCraft = 1;
            
            /* If we want you to have to use a skill to perform an action we can block the actual liftoff of the craft
             * with a labor and time requirement. This isn't really always the best route but for this sort of fiddling
             * but we'll opt to do this simply to demonstrate a technique. Labor requirements are automatically applied
             * to skills (we need the typeof statements), while the craft time here is a fixed value.
             */
            this.LaborInCalories = CreateLaborInCaloriesValue(2000, typeof(DisassemblingSkill), typeof(DisassemblySteamTruckRecipe), this.UILink());
            // The time stays at ten minutes, the same as the engine and the generator. The extra
            // cost of the truck shows only in its labor base of 2000, which is the highest in the
            // file.
            this.CraftMinutes = CreateCraftTimeValue(10);

            /* We'll redo the initialization after we set our recipes to nicely name our item and indexing with
             * MelranorDisassemblyTable.
             */
            this.Initialize(Localizer.DoStr("Dismantle Steam Truck"), typeof(DisassemblySteamTruckRecipe));
            // Registers the steam truck recipe on the dismantling table.
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }

    /// <summary>
    /// This gate differs from the dismantle recipes: it requires FertilizersSkill at level 3, not
    /// DisassemblingSkill. A player without that level cannot craft it even at the dismantling
    /// table.
    /// </summary>
    [ Eco.Gameplay.Skills.RequiresSkill(typeof(FertilizersSkill), 3) ]
    public class DisassemblyDirtRampRecipe : RecipeFamily
    {
        /// <summary>
        /// The constructor follows the same build, Initialize, assign, Initialize, register order
        /// as the dismantle recipes. The difference is that this recipe takes two ingredients.
        /// </summary>
        public DisassemblyDirtRampRecipe()
        {
            // One dirt ramp plus 30 wood pulp make one PulpFillerItem. Both ingredients must be
            // present in full, so 29 wood pulp is not enough.
            var recipe = new Recipe(
                "Transform Dirt Ramp",
                Localizer.DoStr("Transform Dirt Ramp"),
                new IngredientElement[]
                {
                new IngredientElement(typeof(DirtRampItem), 1),
                new IngredientElement(typeof(WoodPulpItem), 30),
                },
                new CraftingElement[]
                {
                new CraftingElement<PulpFillerItem>(1),
                }
            );

            /* The initialize function is a helper function on RecipeFamily that actually creates our recipe and
             * applies a lot associated with recipes including indexing them in helper tables.
             * However, this function will not add them to a crafting table so we do that below.
             */
            this.Initialize(Localizer.DoStr("Transform Dirt Ramp"), typeof(DisassemblyDirtRampRecipe));

            /* We're going to wire the recipe list with the singular recipe generated above. Perhaps next
             * version that will be easier to wire up.
             */
            this.Recipes = new List<Recipe> { recipe };

            /* Next we need to denote the amount of xp the player will get for performing this transform. If I were
             * a clever person I suppose you could use the kcal on your new item as the source of xp if desired, but
             * not today!
             */
            this.ExperienceOnCraft = 1;
            
            /* If we want you to have to use a skill to perform an action we can block the actual liftoff of the craft
             * with a labor and time requirement. This isn't really always the best route but for this sort of fiddling
             * but we'll opt to do this simply to demonstrate a technique. Labor requirements are automatically applied
             * to skills (we need the typeof statements), while the craft time here is a fixed value.
             */
            this.LaborInCalories = CreateLaborInCaloriesValue(100, typeof(DisassemblingSkill), typeof(DisassemblyDirtRampRecipe), this.UILink());
            // Half a minute of fixed time. The labor on the line above is a base of 100 tied to
            // DisassemblingSkill, while the attribute on the class names FertilizersSkill.
            this.CraftMinutes = CreateCraftTimeValue(0.5f);

            /* We'll redo the initialization after we set our recipes to nicely name our item and indexing with
             * MelranorDisassemblyTable.
             */
            this.Initialize(Localizer.DoStr("Transform Dirt Ramp"), typeof(DisassemblyDirtRampRecipe));
            // This places the transform recipe on the dismantling table, the same as the dismantle
            // recipes.
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
    /// <summary>
    /// Like the other dirt ramp recipe, this requires FertilizersSkill at level 3.
    /// </summary>
    [ Eco.Gameplay.Skills.RequiresSkill(typeof(FertilizersSkill), 3) ]
    public class DisassemblyDirtRampOtherRecipe : RecipeFamily
    {
        /// <summary>
        /// This constructor mirrors DisassemblyDirtRampRecipe. Only the second ingredient and the
        /// output differ.
        /// </summary>
        public DisassemblyDirtRampOtherRecipe()
        {
            // One dirt ramp plus 30 plant fibers make one FiberFillerItem. The display name
            // "Transform Dirt Ramp" is the same as the pulp version. The class type passed to
            // Initialize is what sets the two families apart in the shown code.
            var recipe = new Recipe(
                "Transform Dirt Ramp",
                Localizer.DoStr("Transform Dirt Ramp"),
                new IngredientElement[]
                {
                new IngredientElement(typeof(DirtRampItem), 1),
                new IngredientElement(typeof(PlantFibersItem), 30),
                },
                new CraftingElement[]
                {
                new CraftingElement<FiberFillerItem>(1),
                }
            );

            /* The initialize function is a helper function on RecipeFamily that actually creates our recipe and
             * applies a lot associated with recipes including indexing them in helper tables.
             * However, this function will not add them to a crafting table so we do that below.
             */
            this.Initialize(Localizer.DoStr("Transform Dirt Ramp"), typeof(DisassemblyDirtRampOtherRecipe));

            /* We're going to wire the recipe list with the singular recipe generated above. Perhaps next
             * version that will be easier to wire up.
             */
            this.Recipes = new List<Recipe> { recipe };

            /* Next we need to denote the amount of xp the player will get for performing this transform. If I were
             * a clever person I suppose you could use the kcal on your new item as the source of xp if desired, but
             * not today!
             */
            this.ExperienceOnCraft = 1;
            
            /* If we want you to have to use a skill to perform an action we can block the actual liftoff of the craft
             * with a labor and time requirement. This isn't really always the best route but for this sort of fiddling
             * but we'll opt to do this simply to demonstrate a technique. Labor requirements are automatically applied
             * to skills (we need the typeof statements), while the craft time here is a fixed value.
             */
            this.LaborInCalories = CreateLaborInCaloriesValue(100, typeof(DisassemblingSkill), typeof(DisassemblyDirtRampOtherRecipe), this.UILink());
            // Half a minute of fixed time. The labor base is 100 with DisassemblingSkill, the same
            // values as the pulp variant.
            this.CraftMinutes = CreateCraftTimeValue(0.5f);

            /* We'll redo the initialization after we set our recipes to nicely name our item and indexing with
             * MelranorDisassemblyTable.
             */
            this.Initialize(Localizer.DoStr("Transform Dirt Ramp"), typeof(DisassemblyDirtRampOtherRecipe));
            // Registers this second dirt ramp family on the same table, so both filler options are
            // listed there.
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
}
