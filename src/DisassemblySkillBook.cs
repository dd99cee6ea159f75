/*
 * Makes the Disassembling specialty learnable through a skill book and scroll pair, each naming
 * the other and DisassemblingSkill through its generic arguments. A recipe crafts one scroll. That
 * recipe needs BasicEngineeringSkill at level 1 and is registered at the disassembly table, so the
 * table has to be placed before the scroll can be made.
 */
using System.Collections.Generic;
using Eco.Gameplay.Players;
using Eco.Gameplay.Items;
using Eco.Shared.Serialization;

namespace Eco.Mods.TechTree
{
    using Eco.Core;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Objects;
    using Eco.World;
    using Eco.World.Blocks;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Shared.Math;
    using Eco.Shared.Localization;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Pipes.Gases;
    using Eco.Gameplay.Pipes.LiquidComponents;
    using Eco.Gameplay.Pipes;
    using Eco.Gameplay.Economy;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Gameplay.Civics.Elections;
    using Eco.World.Config;
    using Eco.Gameplay.Property;
    using Eco.Gameplay;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Minimap;
    using Eco.Core.Items;
    using Eco.Shared.Utils;
    using Eco.Simulation.Time;
    using Eco.Shared.Networking;

    // Skill Book

    [Serialized]
    [LocDisplayName("Disassembly Skill Book")]
    [Ecopedia("Items", "Skill Books", createAsSubPage: true, InPageTooltip = InPageTooltip.FirstLineIfNoTooltip)]
    public class MelranorDisassemblySkillBook : SkillBook<DisassemblingSkill, MelranorDisassemblySkillScroll>
    {
    }

    /// <summary>
    /// The scroll is the craftable form; its generic arguments point back at the book and at
    /// DisassemblingSkill, the book's own arguments in reverse order.
    /// </summary>
    [Serialized]
    [LocDisplayName("Disassembly Skill Scroll")]
    public class MelranorDisassemblySkillScroll : SkillScroll<DisassemblingSkill, MelranorDisassemblySkillBook>
    {
    }

    [RequiresSkill(typeof(BasicEngineeringSkill), 1)]
    public class MelranorDisassemblySkillScrollRecipe : RecipeFamily
    {
        public MelranorDisassemblySkillScrollRecipe()
        {
            this.Initialize(Localizer.DoStr("Disassembly Scroll"), typeof(MelranorDisassemblySkillScrollRecipe));

            // One recipe with three string-named ingredients, each paired with
            // BasicEngineeringSkill, producing a single scroll.
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "DisassemblyScroll",
                    Localizer.DoStr("Disassembly Scroll"),
                    new IngredientElement[]
                    {
                        new IngredientElement("Basic Research", 1, typeof(BasicEngineeringSkill)),
                        new IngredientElement("HewnLog", 15, typeof(BasicEngineeringSkill)),
                        new IngredientElement("Rock", 15, typeof(BasicEngineeringSkill)),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<MelranorDisassemblySkillScroll>(),
                    })
            };

            // 10000 calories and 10 minutes; no skill type is passed here, so neither value is
            // linked to a skill the way the dismantling recipes are.
            this.LaborInCalories = CreateLaborInCaloriesValue(10000);
            this.CraftMinutes = CreateCraftTimeValue(10);            
            this.Initialize(Localizer.DoStr("Disassembly Skill Scroll"), typeof(MelranorDisassemblySkillScrollRecipe));
            // Registered at the disassembly table, the same station that runs the recipes the
            // scroll's skill unlocks.
            CraftingComponent.AddRecipe(typeof(MelranorDisassemblyTableObject), this);
        }
    }
}
