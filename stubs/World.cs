// Stand-in of the game server's world: objects placed at cells in rooms, and picked up again.
namespace Eco.Shared.Math
{
    /// <summary>
    /// A cell of the world, or an offset from one.
    /// </summary>
    public readonly record struct Vector3i(int X, int Y, int Z)
    {
        public static Vector3i operator +(Vector3i a, Vector3i b) => new Vector3i(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

        public override string ToString() => $"{this.X} {this.Y} {this.Z}";
    }
}

namespace Eco.World.Blocks
{
    using Eco.Shared.Math;

    /// <summary>
    /// A cell that an object fills, as an offset from the position that it is placed at.
    /// </summary>
    public class BlockOccupancy
    {
        public BlockOccupancy(Vector3i offset)
        {
            this.Offset = offset;
        }

        public Vector3i Offset { get; }
    }
}

namespace Eco.Gameplay.Housing
{
    /// <summary>
    /// The room that an object stands in.
    /// </summary>
    public class Room
    {
        public Room(bool enclosed, float volume, int wallTier)
        {
            this.Enclosed = enclosed;
            this.Volume = volume;
            this.WallTier = wallTier;
        }

        public bool Enclosed { get; }

        public float Volume { get; }

        public int WallTier { get; }
    }
}

namespace Eco.Gameplay.Objects
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Players;
    using Eco.Shared.Localization;
    using Eco.Shared.Math;
    using Eco.Shared.Utils;
    using Eco.World.Blocks;

    /// <summary>
    /// An object placed in the world.
    /// </summary>
    public abstract class WorldObject
    {
        private static readonly Dictionary<Type, List<BlockOccupancy>> Occupancies = new Dictionary<Type, List<BlockOccupancy>>();

        /// <summary>
        /// Registers the cells that every object of the type fills besides its position.
        /// </summary>
        public static void AddOccupancy<T>(List<BlockOccupancy> occupancy)
            where T : WorldObject
        {
            Occupancies[typeof(T)] = occupancy;
        }

        /// <summary>
        /// The cells that an object of the type fills at a position: the position plus each registered cell.
        /// </summary>
        public static HashSet<Vector3i> CellsAt(Type objectType, Vector3i position)
        {
            HashSet<Vector3i> cells = new HashSet<Vector3i> { position };
            cells.UnionWith(Occupancies.GetValueOrDefault(objectType, new List<BlockOccupancy>()).Select(block => position + block.Offset));
            return cells;
        }

        public virtual LocString DisplayName => Localizer.DoStr(this.GetType().Name);

        public Vector3i Position { get; private set; }

        public Room Room { get; private set; }

        private WorldObjectManager Manager { get; set; }

        /// <summary>
        /// Takes the object out of the world, freeing its cells.
        /// </summary>
        public virtual void Destroy()
        {
            this.Manager.Remove(this);
        }

        internal void PlaceIn(WorldObjectManager manager, Vector3i position, Room room)
        {
            this.Manager = manager;
            this.Position = position;
            this.Room = room;
        }
    }

    /// <summary>
    /// An object that stands for an item, which picking the object up gives back.
    /// </summary>
    public interface IRepresentsItem
    {
        Type RepresentedItemType { get; }
    }

    /// <summary>
    /// The objects placed in one world, by the cells that they fill.
    /// </summary>
    public class WorldObjectManager
    {
        private readonly Dictionary<Vector3i, WorldObject> cells = new Dictionary<Vector3i, WorldObject>();

        public IEnumerable<WorldObject> Objects => this.cells.Values.Distinct();

        /// <summary>
        /// The object that fills the cell, or null.
        /// </summary>
        public WorldObject At(Vector3i cell) => this.cells.GetValueOrDefault(cell);

        /// <summary>
        /// Places the object of a WorldObjectItem from the player's inventory; the item leaves the inventory.
        /// </summary>
        public Result Place(User user, Type itemType, Vector3i position, Room room)
        {
            if (user.Inventory.Count(itemType) < 1)
            {
                return Result.Fail($"no {itemType.Name} in the inventory");
            }

            if (Item.Get(itemType) is not WorldObjectItem item)
            {
                return Result.Fail($"{itemType.Name} is not placed in the world");
            }

            Result result = this.PlaceObject(item.WorldObjectType, position, room);
            if (result.Success)
            {
                user.Inventory.Remove(itemType, 1);
            }

            return result;
        }

        /// <summary>
        /// Creates an object of the type at a position, where none of the cells that it fills is taken.
        /// </summary>
        public Result PlaceObject(Type objectType, Vector3i position, Room room)
        {
            HashSet<Vector3i> claimed = WorldObject.CellsAt(objectType, position);
            foreach (Vector3i cell in claimed)
            {
                if (this.cells.TryGetValue(cell, out WorldObject other))
                {
                    return Result.Fail($"cell {cell} is taken by {other.DisplayName}");
                }
            }

            WorldObject placed = (WorldObject)Activator.CreateInstance(objectType);
            placed.PlaceIn(this, position, room);
            foreach (Vector3i cell in claimed)
            {
                this.cells[cell] = placed;
            }

            return Result.Succeed($"placed {placed.DisplayName} at {position}");
        }

        /// <summary>
        /// Picks up the object that fills the cell: it is destroyed, and the item that it stands for goes to the inventory.
        /// </summary>
        public Result PickUp(User user, Vector3i cell)
        {
            WorldObject picked = this.At(cell);
            if (picked == null)
            {
                return Result.Fail($"nothing stands at {cell}");
            }

            picked.Destroy();
            if (picked is IRepresentsItem represents)
            {
                user.Inventory.Add(represents.RepresentedItemType, 1);
            }

            return Result.Succeed($"picked up {picked.DisplayName}");
        }

        internal void Remove(WorldObject removed)
        {
            foreach (Vector3i cell in WorldObject.CellsAt(removed.GetType(), removed.Position))
            {
                this.cells.Remove(cell);
            }
        }
    }
}
