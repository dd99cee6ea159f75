/*
 * Defines sixteen disassembly recipe families, each turning one kind of finished item (or two
 * torches) back into raw or intermediate materials on the disassembly table. Every class follows
 * the same constructor sequence: build a one-entry recipe list, initialize with the localized
 * name, set experience, labor calories and craft time, initialize again with the same arguments,
 * then register the family with CraftingComponent under MelranorDisassemblyTableObject. No state
 * is shared between the classes; they differ only in the consumed item, the output list, the base
 * labor figure and the craft minutes. Some outputs include GarbageItem or WetTailingsItem next to
 * the recovered materials.
 */
using System.Collections.Generic;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Items;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Shared.Localization;
using Eco.Core.Utils;
using Eco.Gameplay.Components;
using Eco.Gameplay.Players;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Pipes;
using Eco.Shared.Math;

namespace Eco.Mods.TechTree
{
    /// <summary>
    /// Requires DisassemblingSkill at level 0. Every family in this file carries this same
    /// attribute, so they all share one skill gate.
    /// </summary>
    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyCaprisRecipe : RecipeFamily
    {
        /// <summary>
        /// Builds the whole family in the constructor: recipe list first, then the cost settings,
        /// then registration on the disassembly table. Later classes repeat this order with
        /// different numbers, so a change to the pattern has to be copied into every class.
        /// </summary>
        public DisassemblyCaprisRecipe()
        {
            // The family holds exactly one recipe. The same phrase is used as the plain recipe
            // name, as the localized display name, and in both Initialize calls, so a rename has
            // to change all four in step.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                "Dismantle Capris",
                Localizer.DoStr("Dismantle Capris"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(CaprisItem), 1, false),
                },
                new CraftingElement[]
                {
                    new CraftingElement<PlantFibersItem>(5),
                    new CraftingElement<LeatherHideItem>(1),
                })
            };
            // Passes the localized family name and the family's own type. The type argument has to
            // match the enclosing class, as it does in every class here.
            this.Initialize(Localizer.DoStr("Dismantle Capris"), typeof(DisassemblyCaprisRecipe));
            
            // Each family in this file grants one experience point per craft, whatever its labor
            // or time.
            this.ExperienceOnCraft = 1;
            // Base labor of 300 calories. The skill type, the family type and this family's UI
            // link go to the helper that builds the labor value, so the skill and the family are
            // tied to the cost.
            this.LaborInCalories = CreateLaborInCaloriesValue(300, typeof(DisassemblingSkill), typeof(DisassemblyCaprisRecipe), this.UILink());
            // The craft time is given in minutes, so 0.5 is thirty seconds.
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            
            // Initialize runs a second time with the same arguments as before, now after
            // experience, labor and craft time have been assigned. Every family here makes this
            // pair of calls in this order.
            this.Initialize(Localizer.DoStr("Dismantle Capris"), typeof(DisassemblyCaprisRecipe));
            // Registers this family with CraftingComponent under the disassembly table object
            // type. This is the step that ties the recipe to that table.
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
    
    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyBasicBackpackRecipe : RecipeFamily
    {
        public DisassemblyBasicBackpackRecipe()
        {
            
            // One basic backpack yields one cloth and one leather hide. That is two outputs, the
            // same count as Capris, which returns five plant fibers and one hide.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                "Dismantle Basic Backpack",
                Localizer.DoStr("Dismantle Basic Backpack"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(BasicBackpackItem), 1, false),
                },
                new CraftingElement[]
                {
                    new CraftingElement<ClothItem>(1),
                    new CraftingElement<LeatherHideItem>(1),
                })
            };
            this.Initialize(Localizer.DoStr("Dismantle Basic Backpack"), typeof(DisassemblyBasicBackpackRecipe));
            
            this.ExperienceOnCraft = 1;
            // Uses the same 300-calorie base as Capris and Property Tool. The three differ only in
            // what they consume and return.
            this.LaborInCalories = CreateLaborInCaloriesValue(300, typeof(DisassemblingSkill), typeof(DisassemblyBasicBackpackRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            
            this.Initialize(Localizer.DoStr("Dismantle Basic Backpack"), typeof(DisassemblyBasicBackpackRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyPropertyToolRecipe : RecipeFamily
    {
        public DisassemblyPropertyToolRecipe()
        {
            
            // One property tool returns three oak logs and nothing else. No garbage output is
            // attached to this recipe.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                "Dismantle Property Tool",
                Localizer.DoStr("Dismantle Property Tool"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(PropertyToolItem), 1, false),
                },
                new CraftingElement[]
                {
                    new CraftingElement<OakLogItem>(3),
                })
            };
            this.Initialize(Localizer.DoStr("Dismantle Property Tool"), typeof(DisassemblyPropertyToolRecipe));
            
            this.ExperienceOnCraft = 1;
            // 300 calories and half a minute again. Property Tool is one of the cheapest
            // dismantles here, next to the torch, torch stand and stone pieces.
            this.LaborInCalories = CreateLaborInCaloriesValue(300, typeof(DisassemblingSkill), typeof(DisassemblyPropertyToolRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            
            this.Initialize(Localizer.DoStr("Dismantle Property Tool"), typeof(DisassemblyPropertyToolRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyWaterWheelRecipe : RecipeFamily
    {
        public DisassemblyWaterWheelRecipe()
        {
            
            // One water wheel returns three ceiba logs, one board and one garbage item. Garbage is
            // listed as a normal CraftingElement, so it shows up in the output like any recovered
            // material.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                "Dismantle Water Wheel",
                Localizer.DoStr("Dismantle Water Wheel"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(WaterwheelItem), 1, false),
                },
                new CraftingElement[]
                {
                    new CraftingElement<CeibaLogItem>(3),
                    new CraftingElement<BoardItem>(1),
                    new CraftingElement<GarbageItem>(1),
                })
            };
            this.Initialize(Localizer.DoStr("Dismantle Water Wheel"), typeof(DisassemblyWaterWheelRecipe));
            
            this.ExperienceOnCraft = 1;
            // Base labor rises to 800 calories for the larger machine, together with a five-minute
            // craft time on the next line.
            this.LaborInCalories = CreateLaborInCaloriesValue(800, typeof(DisassemblingSkill), typeof(DisassemblyWaterWheelRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(5);
            
            this.Initialize(Localizer.DoStr("Dismantle Water Wheel"), typeof(DisassemblyWaterWheelRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyWindmillRecipe : RecipeFamily
    {
        public DisassemblyWindmillRecipe()
        {
            
            // One windmill returns five birch logs, four cloth and one garbage item.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                "Dismantle Windmill",
                Localizer.DoStr("Dismantle Windmill"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(WindmillItem), 1, false),
                },
                new CraftingElement[]
                {
                    new CraftingElement<BirchLogItem>(5),
                    new CraftingElement<ClothItem>(4),
                    new CraftingElement<GarbageItem>(1),
                })
            };
            this.Initialize(Localizer.DoStr("Dismantle Windmill"), typeof(DisassemblyWindmillRecipe));
            
            this.ExperienceOnCraft = 1;
            // Same 800-calorie base and five minutes as the water wheel. The two machines cost the
            // same to take apart but give different materials.
            this.LaborInCalories = CreateLaborInCaloriesValue(800, typeof(DisassemblingSkill), typeof(DisassemblyWindmillRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(5);
            
            this.Initialize(Localizer.DoStr("Dismantle Windmill"), typeof(DisassemblyWindmillRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyWoodCartRecipe : RecipeFamily
    {
        public DisassemblyWoodCartRecipe()
        {
            
            // One wood cart returns five hewn logs, two boards and one garbage item. Compare Small
            // Wood Cart further down, which gives three hewn logs and five boards.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                "Dismantle Wood Cart",
                Localizer.DoStr("Dismantle Wood Cart"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(WoodCartItem), 1, false),
                },
                new CraftingElement[]
                {
                    new CraftingElement<HewnLogItem>(5),
                    new CraftingElement<BoardItem>(2),
                    new CraftingElement<GarbageItem>(1),
                })
            };
            this.Initialize(Localizer.DoStr("Dismantle Wood Cart"), typeof(DisassemblyWoodCartRecipe));
            
            this.ExperienceOnCraft = 1;
            // 1000 calories, more than the small wood cart's 900, while both take five minutes.
            this.LaborInCalories = CreateLaborInCaloriesValue(1000, typeof(DisassemblingSkill), typeof(DisassemblyWoodCartRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(5);
            
            this.Initialize(Localizer.DoStr("Dismantle Wood Cart"), typeof(DisassemblyWoodCartRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyPoweredCartRecipe : RecipeFamily
    {
        public DisassemblyPoweredCartRecipe()
        {
            
            // The powered cart has the largest output in this file: ten iron bars, eight cloth,
            // ten boards and one wet tailings. It is the only recipe here whose by-product is
            // WetTailingsItem rather than GarbageItem.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                "Dismantle Powered Cart",
                Localizer.DoStr("Dismantle Powered Cart"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(PoweredCartItem), 1, false),
                },
                new CraftingElement[]
                {
                    new CraftingElement<IronBarItem>(10),
                    new CraftingElement<ClothItem>(8),
                    new CraftingElement<BoardItem>(10),
                    new CraftingElement<WetTailingsItem>(1),
                })
            };
            this.Initialize(Localizer.DoStr("Dismantle Powered Cart"), typeof(DisassemblyPoweredCartRecipe));
            
            this.ExperienceOnCraft = 1;
            // 1500 calories is the highest base labor in this file. The 15-minute craft time on
            // the next line is also the longest.
            this.LaborInCalories = CreateLaborInCaloriesValue(1500, typeof(DisassemblingSkill), typeof(DisassemblyPoweredCartRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(15);
            
            this.Initialize(Localizer.DoStr("Dismantle Powered Cart"), typeof(DisassemblyPoweredCartRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyHandPlowRecipe : RecipeFamily
    {
        public DisassemblyHandPlowRecipe()
        {
            
            // One hand plow returns three iron bars, three hewn logs, fifteen boards and two
            // garbage items. It is the only recipe here with two garbage items.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                "Dismantle Hand Plow",
                Localizer.DoStr("Dismantle Hand Plow"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(HandPlowItem), 1, false),
                },
                new CraftingElement[]
                {
                    new CraftingElement<IronBarItem>(3),
                    new CraftingElement<HewnLogItem>(3),
                    new CraftingElement<BoardItem>(15),
                    new CraftingElement<GarbageItem>(2),
                })
            };
            this.Initialize(Localizer.DoStr("Dismantle Hand Plow"), typeof(DisassemblyHandPlowRecipe));
            
            this.ExperienceOnCraft = 1;
            this.LaborInCalories = CreateLaborInCaloriesValue(1000, typeof(DisassemblingSkill), typeof(DisassemblyHandPlowRecipe), this.UILink());
            // Eight minutes sits between the five-minute carts and the fifteen-minute powered
            // cart. Labor matches the wood cart at 1000 calories.
            this.CraftMinutes = CreateCraftTimeValue(8);
            
            this.Initialize(Localizer.DoStr("Dismantle Hand Plow"), typeof(DisassemblyHandPlowRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyStoneRoadRecipe : RecipeFamily
    {
        public DisassemblyStoneRoadRecipe()
        {
            
            // Named "Destroy" rather than "Dismantle" like the other families, though it is built
            // the same way. One stone road returns ten granite.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                "Destroy Stone Road",
                Localizer.DoStr("Destroy Stone Road"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(StoneRoadItem), 1, false),
                },
                new CraftingElement[]
                {
                    new CraftingElement<GraniteItem>(10),
                })
            };
            this.Initialize(Localizer.DoStr("Destroy Stone Road"), typeof(DisassemblyStoneRoadRecipe));
            
            this.ExperienceOnCraft = 1;
            this.LaborInCalories = CreateLaborInCaloriesValue(200, typeof(DisassemblingSkill), typeof(DisassemblyStoneRoadRecipe), this.UILink());
            // 0.1 minutes is six seconds, the shortest craft time used here. The stone ramp and
            // the torch share it.
            this.CraftMinutes = CreateCraftTimeValue(0.1f);
            
            this.Initialize(Localizer.DoStr("Destroy Stone Road"), typeof(DisassemblyStoneRoadRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyStoneRampRecipe : RecipeFamily
    {
        public DisassemblyStoneRampRecipe()
        {
            
            // One stone ramp returns twelve granite, two more than a road piece, at the same 200
            // calories and six seconds.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                "Destroy Stone Ramp",
                Localizer.DoStr("Destroy Stone Ramp"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(StoneRampItem), 1, false),
                },
                new CraftingElement[]
                {
                    new CraftingElement<GraniteItem>(12),
                })
            };
            this.Initialize(Localizer.DoStr("Destroy Stone Ramp"), typeof(DisassemblyStoneRampRecipe));
            
            this.ExperienceOnCraft = 1;
            this.LaborInCalories = CreateLaborInCaloriesValue(200, typeof(DisassemblingSkill), typeof(DisassemblyStoneRampRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(0.1f);
            
            this.Initialize(Localizer.DoStr("Destroy Stone Ramp"), typeof(DisassemblyStoneRampRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblySmallWoodCartRecipe : RecipeFamily
    {
        public DisassemblySmallWoodCartRecipe()
        {
            
            // The smaller cart returns three hewn logs, five boards and one garbage item. That is
            // fewer logs but more boards than the full wood cart.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                "Dismantle Small Wood Cart",
                Localizer.DoStr("Dismantle Small Wood Cart"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(SmallWoodCartItem), 1, false),
                },
                new CraftingElement[]
                {
                    new CraftingElement<HewnLogItem>(3),
                    new CraftingElement<BoardItem>(5),
                    new CraftingElement<GarbageItem>(1),
                })
            };
            this.Initialize(Localizer.DoStr("Dismantle Small Wood Cart"), typeof(DisassemblySmallWoodCartRecipe));
            
            this.ExperienceOnCraft = 1;
            // 900 calories places this just under the wood cart's 1000. The five-minute time is
            // the same as the wood cart's.
            this.LaborInCalories = CreateLaborInCaloriesValue(900, typeof(DisassemblingSkill), typeof(DisassemblySmallWoodCartRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(5);
            
            this.Initialize(Localizer.DoStr("Dismantle Small Wood Cart"), typeof(DisassemblySmallWoodCartRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyWheelbarrowRecipe : RecipeFamily
    {
        public DisassemblyWheelbarrowRecipe()
        {
            
            // One wheelbarrow returns two hewn logs, one board and one garbage item.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                "Dismantle Wheelbarrow",
                Localizer.DoStr("Dismantle Wheelbarrow"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(WheelbarrowItem), 1, false),
                },
                new CraftingElement[]
                {
                    new CraftingElement<HewnLogItem>(2),
                    new CraftingElement<BoardItem>(1),
                    new CraftingElement<GarbageItem>(1),
                })
            };
            this.Initialize(Localizer.DoStr("Dismantle Wheelbarrow"), typeof(DisassemblyWheelbarrowRecipe));
            
            this.ExperienceOnCraft = 1;
            this.LaborInCalories = CreateLaborInCaloriesValue(800, typeof(DisassemblingSkill), typeof(DisassemblyWheelbarrowRecipe), this.UILink());
            // Two minutes with an 800-calorie base, so this costs as much labor as the water wheel
            // in less time.
            this.CraftMinutes = CreateCraftTimeValue(2);
            
            this.Initialize(Localizer.DoStr("Dismantle Wheelbarrow"), typeof(DisassemblyWheelbarrowRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }

    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyTorchRecipe : RecipeFamily
    {
        public DisassemblyTorchRecipe()
        {
            
            // The only recipe here that consumes more than one unit: two torches per craft for one
            // oak log. At the listed quantity, six torches allow three crafts and give three oak
            // logs, and an odd torch is left over.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                "Dismantle Torch",
                Localizer.DoStr("Dismantle Torch"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(TorchItem), 2, false),
                },
                new CraftingElement[]
                {
                    new CraftingElement<OakLogItem>(1),
                })
            };
            this.Initialize(Localizer.DoStr("Dismantle Torch"), typeof(DisassemblyTorchRecipe));
            
            this.ExperienceOnCraft = 1;
            // 100 calories, the lowest base labor in the file, shared with Torch Stand.
            this.LaborInCalories = CreateLaborInCaloriesValue(100, typeof(DisassemblingSkill), typeof(DisassemblyTorchRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(0.1f);
            
            this.Initialize(Localizer.DoStr("Dismantle Torch"), typeof(DisassemblyTorchRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyTorchStandRecipe : RecipeFamily
    {
        public DisassemblyTorchStandRecipe()
        {
           
            // One torch stand returns three ceiba logs, the same count the water wheel returns.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                "Dismantle Torch Stand",
                Localizer.DoStr("Dismantle Torch Stand"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(TorchStandItem), 1, false),
                },
                new CraftingElement[]
                {
                    new CraftingElement<CeibaLogItem>(3),
                })
            };
            this.Initialize(Localizer.DoStr("Dismantle Torch Stand"), typeof(DisassemblyTorchStandRecipe));
            
            this.ExperienceOnCraft = 1;
            // Same 100-calorie base as Torch, but half a minute instead of six seconds.
            this.LaborInCalories = CreateLaborInCaloriesValue(100, typeof(DisassemblingSkill), typeof(DisassemblyTorchStandRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(0.5f);
            
            this.Initialize(Localizer.DoStr("Dismantle Torch Stand"), typeof(DisassemblyTorchStandRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblyStockpileRecipe : RecipeFamily
    {
        public DisassemblyStockpileRecipe()
        {
            
            // One stockpile returns three palm logs and one garbage item.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                "Dismantle Stockpile",
                Localizer.DoStr("Dismantle Stockpile"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(StockpileItem), 1, false),
                },
                new CraftingElement[]
                {
                    new CraftingElement<PalmLogItem>(3),
                    new CraftingElement<GarbageItem>(1),
                })
            };
            this.Initialize(Localizer.DoStr("Dismantle Stockpile"), typeof(DisassemblyStockpileRecipe));
            
            this.ExperienceOnCraft = 1;
            this.LaborInCalories = CreateLaborInCaloriesValue(400, typeof(DisassemblingSkill), typeof(DisassemblyStockpileRecipe), this.UILink());
            // Four minutes and 400 calories. This is a longer time than the wheelbarrow's but
            // lower labor.
            this.CraftMinutes = CreateCraftTimeValue(4);
            
            this.Initialize(Localizer.DoStr("Dismantle Stockpile"), typeof(DisassemblyStockpileRecipe));
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
    [RequiresSkill(typeof(DisassemblingSkill), 0)]
    public class DisassemblySmallStockpileRecipe : RecipeFamily
    {
        public DisassemblySmallStockpileRecipe()
        {
            
            // One small stockpile returns two redwood logs with no garbage. The full stockpile
            // gives three palm logs plus garbage.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                "Dismantle Small Stockpile",
                Localizer.DoStr("Dismantle Small Stockpile"),
                new IngredientElement[]
                {
                    new IngredientElement(typeof(SmallStockpileItem), 1, false),
                },
                new CraftingElement[]
                {
                    new CraftingElement<RedwoodLogItem>(2),
                })
            };
            this.Initialize(Localizer.DoStr("Dismantle Small Stockpile"), typeof(DisassemblySmallStockpileRecipe));
            
            this.ExperienceOnCraft = 1;
            // 300 calories and two minutes. The labor matches the Capris family, though this craft
            // takes four times as long.
            this.LaborInCalories = CreateLaborInCaloriesValue(300, typeof(DisassemblingSkill), typeof(DisassemblySmallStockpileRecipe), this.UILink());
            this.CraftMinutes = CreateCraftTimeValue(2);
            
            this.Initialize(Localizer.DoStr("Dismantle Small Stockpile"), typeof(DisassemblySmallStockpileRecipe));
            // Last registration in the file. Any family added after it needs its own AddRecipe
            // call for the table to hold it.
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
}
