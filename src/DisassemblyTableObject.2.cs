/*
 * Defines the placeable Disassembly Table, a world object that must sit on solid ground inside an
 * enclosed room of volume 30 and material tier 1, together with the item that places it. The
 * object's crafting component is what each disassembly recipe shown attaches itself to through
 * CraftingComponent.AddRecipe. The item itself is made by DisassemblyTableRecipe at a carpentry
 * table, which closes the chain from carpentry to disassembly.
 */
using System;
using System.Collections.Generic;
using Eco.Core.Items;
using Eco.Core.Systems;
using Eco.Core.Utils;
using Eco.Gameplay;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Structures;
using Eco.Shared;
using Eco.Shared.Localization;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.World;
using Eco.World.Blocks;
using Gameplay.Objects.Dev;
using Eco.Mods.TechTree;
using Eco.Gameplay.Disasters;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Interactions;

namespace Eco.Mods.TechTree
{
    /// <summary>
    /// Serialized lets the object's state persist with the world, and each RequireComponent ensures
    /// that the auth, link, crafting, ground and room-check components exist on every instance.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(CraftingComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    [RequireComponent(typeof(RoomRequirementsComponent))]
    [RequireRoomContainment]
    [RequireRoomVolume(30)]
    [RequireRoomMaterialTier(1)]
    public class DisassemblyTableObject : WorldObject, IRepresentsItem
    {
        /// <summary>
        /// A static constructor runs once per type before first use, so the footprint is registered
        /// before any table is placed.
        /// </summary>
        static DisassemblyTableObject()
        {
            // These twelve offsets cover every combination of x from -1 to 0, y from 0 to 1 and z
            // from -1 to 1, which gives a block footprint two wide, two high and three deep.
            AddOccupancy<DisassemblyTableObject>(new List<BlockOccupancy>(){
                new BlockOccupancy(new Vector3i(-1,0,0)),new BlockOccupancy(new Vector3i(-1,0,-1)),new BlockOccupancy(new Vector3i(-1,0,1)),
                new BlockOccupancy(new Vector3i(-1,1,-1)),new BlockOccupancy(new Vector3i(-1,1,0)),new BlockOccupancy(new Vector3i(0,1,-1)),new BlockOccupancy(new Vector3i(-1,1,1)),new BlockOccupancy(new Vector3i(0,1,0)), new BlockOccupancy(new Vector3i(0,0,0)), new BlockOccupancy(new Vector3i(0,0,-1)), new BlockOccupancy(new Vector3i(0,1,1)), new BlockOccupancy(new Vector3i(0,0,1)) });
        }

        public override LocString DisplayName { get { return Localizer.DoStr("Disassembly Table"); } }
        /// <summary>
        /// This links the placed object to DisassemblyTableItem, whose WorldObjectItem base is
        /// bound to this object type.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(DisassemblyTableItem); } }

        protected override void Initialize()
        {

        }

        /// <summary>
        /// Destroy only defers to the base implementation and adds no cleanup of its own.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }

    /// <summary>
    /// The generic argument binds the item to DisassemblyTableObject, so placing the item creates
    /// that object in the world.
    /// </summary>
    [Serialized]
    public class DisassemblyTableItem : WorldObjectItem<DisassemblyTableObject>
    {
        public override LocString DisplayName => Localizer.DoStr("Disassembly Table");
        public override LocString DisplayDescription => Localizer.DoStr("A table with all the necessary tools for dismantling.");
    }
}
