/*
 * Defines a Disassembly Table recipe, at disassembling level 1, that turns one stone scythe into
 * one log.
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
    public class DisassemblyStoneScytheRecipe : Recipe
    {
        public DisassemblyStoneScytheRecipe()
        {
            // The output is the same single log as the other stone tools, in a fixed count with no
            // stone returned.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<LogItem>(1)
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<StoneScytheItem>(1)
            };

            // 0.15 minutes, which is 9 seconds, with no skill reduction.
            this.CraftMinutes = new ConstantValue(0.15f);

            this.Initialize(Localizer.DoStr("Dimanstle Stone Scythe"), typeof(DisassemblyStoneScytheRecipe));
            // Registering against the DisassemblyTableObject type makes the recipe available at
            // that crafting station.
            CraftingComponent.AddRecipe(typeof(DisassemblyTableObject), this);
        }
    }
}
