// Stand-in of the game server's start: what the server does with a mod when it loads one.
namespace Eco.Server
{
    using System;
    using System.Linq;
    using System.Reflection;
    using Eco.Gameplay.Items;

    public static class ModLoader
    {
        private static readonly object Gate = new object();
        private static bool loaded;

        /// <summary>
        /// Constructs every recipe family of the mod, each of which registers itself on its tables, and makes the one
        /// instance of every item type, so that the items' static constructors have run before anything is placed.
        /// Runs once in a process; a later call does nothing.
        /// </summary>
        public static void Load(Assembly mod)
        {
            lock (Gate)
            {
                if (loaded)
                {
                    return;
                }

                loaded = true;
                foreach (Type type in mod.GetTypes().Where(type => !type.IsAbstract && !type.ContainsGenericParameters))
                {
                    if (typeof(RecipeFamily).IsAssignableFrom(type))
                    {
                        Activator.CreateInstance(type);
                    }
                    else if (typeof(Item).IsAssignableFrom(type))
                    {
                        Item.Get(type);
                    }
                }
            }
        }
    }
}
