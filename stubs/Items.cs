// Stand-in of the game server's items and a player's inventory.
namespace Eco.Gameplay.Items
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Eco.Core.Items;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Shared.Localization;
    using Eco.Shared.Utils;

    /// <summary>
    /// A kind of item. The server keeps one instance of each item type; an inventory counts items by type.
    /// </summary>
    public abstract class Item
    {
        private static readonly ConcurrentDictionary<Type, Item> Instances = new ConcurrentDictionary<Type, Item>();

        /// <summary>
        /// The server's one instance of the item type, made on first use.
        /// </summary>
        public static Item Get(Type itemType) => Instances.GetOrAdd(itemType, type => (Item)Activator.CreateInstance(type));

        /// <summary>
        /// The name from [LocDisplayName], else the class name.
        /// </summary>
        public LocString DisplayName => Localizer.DoStr(this.GetType().GetCustomAttribute<LocDisplayNameAttribute>()?.Name ?? this.GetType().Name);

        public virtual LocString DisplayDescription => Localizer.DoStr(string.Empty);

        public bool HasTag(string tag) => this.GetType().GetCustomAttributes<TagAttribute>().Any(attribute => attribute.Tag == tag);

        /// <summary>
        /// What using one of these items from the inventory does; the item is used up where it succeeds.
        /// </summary>
        public virtual Result OnUsed(User user) => Result.Fail($"{this.DisplayName} can't be used");
    }

    /// <summary>
    /// An item that is placed in the world as an object.
    /// </summary>
    public abstract class WorldObjectItem : Item
    {
        public abstract Type WorldObjectType { get; }
    }

    public abstract class WorldObjectItem<T> : WorldObjectItem
        where T : WorldObject
    {
        public override Type WorldObjectType => typeof(T);
    }

    /// <summary>
    /// State that an item carries with it between pick-up and re-placement.
    /// </summary>
    public interface IPersistentData
    {
        object PersistentData { get; set; }
    }

    /// <summary>
    /// A player's items, counted by type.
    /// </summary>
    public class Inventory
    {
        private readonly Dictionary<Type, int> stacks = new Dictionary<Type, int>();

        public IReadOnlyDictionary<Type, int> Stacks => this.stacks;

        public int Count(Type itemType) => this.stacks.TryGetValue(itemType, out int count) ? count : 0;

        public void Add(Type itemType, int count)
        {
            this.stacks[itemType] = this.Count(itemType) + count;
        }

        public void Remove(Type itemType, int count)
        {
            int left = this.Count(itemType) - count;
            if (left > 0)
            {
                this.stacks[itemType] = left;
            }
            else
            {
                this.stacks.Remove(itemType);
            }
        }
    }
}
