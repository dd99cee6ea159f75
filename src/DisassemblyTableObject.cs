/*
 * Defines the disassembly table as a placeable world object, the item that places it, and the
 * recipe that crafts that item. The object requires property authorization, linking, crafting and
 * solid ground components. It must sit inside a room meeting volume 40 and material tier 1. The
 * item's static constructor registers the table's twelve-block footprint, and the recipe builds
 * the item at a carpentry table.
 */
using System;
using Eco.Gameplay.Players;
using Eco.Gameplay.Items;
using Eco.Shared.Serialization;
using System.Collections.Generic;

namespace Eco.Mods.TechTree
{
    using System.ComponentModel;
    using Eco.Core.Controller;
    using Eco.Core.Items;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Interactions;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Shared.Math;
    using Eco.Shared.Networking;
    using Eco.Shared.Localization;
    using Eco.Shared.Utils;
    using Eco.Shared.View;
    using Eco.World;
    using Eco.World.Blocks;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Skills;

    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(CraftingComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    [RequireRoomContainment]
    [RequireRoomVolume(40)]
    [RequireRoomMaterialTier(1)]
    public class MelranorDisassemblyTableObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Disassembly Table"); } }

        /// <summary>
        /// Picking up the placed table yields MelranorDisassemblyTableItem.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(MelranorDisassemblyTableItem); } }

        /// <summary>
        /// Defers entirely to the base WorldObject teardown.
        /// </summary>
        public override void Destroy()
        {            
            base.Destroy();
        }
    }

    [Serialized]
    [LocDisplayName("Disassembly Table")]
    [Ecopedia("Work Stations", "Craft Tables", createAsSubPage: true, InPageTooltip = InPageTooltip.FirstLineIfNoTooltip)]
    public class MelranorDisassemblyTableItem : WorldObjectItem<MelranorDisassemblyTableObject>, IPersistentData
    {
        public override LocString DisplayDescription { get { return Localizer.DoStr("A table with all the necessary tools for dismantling."); } }

        /// <summary>
        /// Runs once before the item type is first used. It lists every block the placed table
        /// fills relative to its origin: x from -1 to 0, y from 0 to 1 and z from -1 to 1. All
        /// twelve combinations appear, so the table occupies a box 2 wide, 2 tall and 3 deep.
        /// </summary>
        static MelranorDisassemblyTableItem()
        {
            WorldObject.AddOccupancy<MelranorDisassemblyTableObject>(new List<BlockOccupancy>(){
                new BlockOccupancy(new Vector3i(-1, 0, 0)),
                new BlockOccupancy(new Vector3i(-1, 0, -1)),
                new BlockOccupancy(new Vector3i(-1, 0, 1)),
                new BlockOccupancy(new Vector3i(-1, 1, -1)),
                new BlockOccupancy(new Vector3i(-1, 1, 0)),
                new BlockOccupancy(new Vector3i(0, 1, -1)),
                new BlockOccupancy(new Vector3i(-1, 1, 1)),
                new BlockOccupancy(new Vector3i(0, 1, 0)),
                new BlockOccupancy(new Vector3i(0, 0, 0)),
                new BlockOccupancy(new Vector3i(0, 0, -1)),
                new BlockOccupancy(new Vector3i(0, 1, 1)),
                new BlockOccupancy(new Vector3i(0, 0, 1)),
            });
        }

        /// <summary>
        /// Serialized with the item as the IPersistentData member.
        /// </summary>
        [Serialized, TooltipChildren] public object PersistentData { get; set; }
    }

	/// <summary>
	/// Crafting the table needs LoggingSkill at level 1.
	/// </summary>
	[RequiresSkill(typeof(LoggingSkill), 1)]
	public class MelranorDisassemblyTableRecipe : RecipeFamily
	{
	    public MelranorDisassemblyTableRecipe()
        {
	    	// Takes 30 each of Wood, Rock and WoodBoard, named by string, and yields one table
	    	// item.
	    	var recipe = new Recipe(
                "Disassembly Table",
	        	Localizer.DoStr("Disassembly Table"),
	        	new IngredientElement[]
            	{
	            	new IngredientElement("Wood", 30),
                    new IngredientElement("Rock", 30),
                    new IngredientElement("WoodBoard", 30)
	        	},
	        	new CraftingElement[]
	        	{
                    new CraftingElement<MelranorDisassemblyTableItem>()
                });
						
			this.Initialize(Localizer.DoStr("Disassembly Table"), typeof(MelranorDisassemblyTableRecipe)); 
	        this.Recipes = new List<Recipe> { recipe };
            this.ExperienceOnCraft = 1; 
            // 500 calories and 10 minutes, with no skill type passed, so neither value is linked
            // to a skill.
            this.LaborInCalories = CreateLaborInCaloriesValue(500);
			this.CraftMinutes = CreateCraftTimeValue(10); 			
			this.Initialize(Localizer.DoStr("Disassembly Table"), typeof(MelranorDisassemblyTableRecipe));
            // Registered with CarpentryTableObject, so the table is built at a carpentry table and
            // not at another disassembly table.
            CraftingComponent.AddRecipe(typeof(CarpentryTableObject), this);

    	}
	}
}
