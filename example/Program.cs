namespace Disassembly.Example
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Skills;
    using Eco.Mods.TechTree;
    using Eco.Server;
    using Eco.Shared.Math;

    /// <summary>
    /// Plays the game server's part for one player: starts the server with the mod, then reads one command a line and
    /// prints one line for each.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The reply for an unknown command, a wrong word count or a word that should be a whole
        /// number and isn't.
        /// </summary>
        private const string Usage = "commands: give ITEM [N] | skill SKILL LEVEL | points N | place ITEM-OR-OBJECT X Y Z VOLUME TIER | pickup X Y Z | use ITEM | levelup SKILL | craft RECIPE | show";

        public static void Main()
        {
            Run(Console.In, Console.Out);
        }

        public static void Run(TextReader input, TextWriter output)
        {
            // Load must run before anything is placed or crafted, since it builds the mod's recipe
            // families, which register themselves on their tables.
            Assembly mod = typeof(MelranorDisassemblyTableObject).Assembly;
            ModLoader.Load(mod);
            // The assembly that declares Item is the server's, and FindType searches it before the
            // mod's.
            Session session = new Session(mod, typeof(Item).Assembly);
            string line;
            // ReadLine gives null at the end of input, which ends the loop; blank lines are
            // skipped and get no reply.
            while ((line = input.ReadLine()) != null)
            {
                if (line.Trim().Length > 0)
                {
                    output.WriteLine(session.Execute(line.Trim()));
                }
            }
        }

        /// <summary>
        /// One player in one world.
        /// </summary>
        private class Session
        {
            private readonly User user = new User();
            private readonly WorldObjectManager world = new WorldObjectManager();
            /// <summary>
            /// Both type arrays are read once here, so each lookup avoids another GetTypes call.
            /// </summary>
            private readonly Type[] modTypes;
            private readonly Type[] serverTypes;

            public Session(Assembly mod, Assembly server)
            {
                this.modTypes = mod.GetTypes();
                this.serverTypes = server.GetTypes();
            }

            public string Execute(string line)
            {
                // Empty entries are dropped, so "give  Wood" still has two words; the caller has
                // trimmed the line and ruled out blank ones.
                string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                // Parses the words from the third one on, and is null if any of them isn't an
                // integer. "place Forge 1 2 3 40 2" gives [1, 2, 3, 40, 2], while "give Wood"
                // gives an empty array.
                int[] numbers = Numbers(words.Skip(2));
                switch (words[0])
                {
                    case "give" when words.Length <= 3 && numbers != null:
                        return this.Named<Item>(words, true, item =>
                        {
                            // "give Wood 5" adds 5; "give Wood", with an empty number array, adds
                            // 1.
                            int count = numbers.Length == 1 ? numbers[0] : 1;
                            this.user.Inventory.Add(item, count);
                            return $"gave {count} {item.Name}";
                        });
                    case "skill" when words.Length == 3 && numbers != null:
                        // With false, only the server's own skills are found here, unlike levelup,
                        // which searches the mod too.
                        return this.Named<Skill>(words, false, skill =>
                        {
                            this.user.Skillset.Set(skill, numbers[0]);
                            return $"{skill.Name} is at level {numbers[0]}";
                        });
                    case "points" when words.Length == 2 && int.TryParse(words[1], out int points):
                        // A negative N lowers the points, since nothing here checks the sign.
                        this.user.SkillPoints += points;
                        return $"{this.user.SkillPoints} skill points";
                    case "place" when words.Length == 7 && numbers != null:
                        Vector3i position = new Vector3i(numbers[0], numbers[1], numbers[2]);
                        // The fourth number is the volume and the fifth is the wall tier; the room
                        // counts as enclosed only where its volume is above 0, so a volume of 0
                        // means open ground.
                        Room room = new Room(numbers[3] > 0, numbers[3], numbers[4]);
                        // An item class is tried first, in server and mod, and placed through the
                        // player; failing that, a server WorldObject class is placed directly.
                        return this.FindType<Item>(words[1], true) is Type placedItem
                            ? this.world.Place(this.user, placedItem, position, room).Message
                            : this.Named<WorldObject>(words, false, placed => this.world.PlaceObject(placed, position, room).Message);
                    // Coordinates start at the second word, so this parses its own numbers rather
                    // than using the ones from the third word on.
                    case "pickup" when words.Length == 4 && Numbers(words.Skip(1)) is int[] cell:
                        return this.world.PickUp(this.user, new Vector3i(cell[0], cell[1], cell[2])).Message;
                    case "use" when words.Length == 2:
                        return this.Named<Item>(words, true, item => this.user.Use(item).Message);
                    case "levelup" when words.Length == 2:
                        return this.Named<Skill>(words, true, skill => this.user.Skillset.LevelUp(skill).Message);
                    case "craft" when words.Length > 1:
                        // Takes the rest of the trimmed line, so a display name with spaces works:
                        // "craft Iron Bar" looks up "Iron Bar".
                        return this.Craft(line.Substring("craft".Length).Trim());
                    case "show" when words.Length == 1:
                        return this.Show();
                    default:
                        return Usage;
                }
            }

            /// <summary>
            /// The words as whole numbers, or null where one is not.
            /// </summary>
            private static int[] Numbers(IEnumerable<string> words)
            {
                // With no words, the result is an empty array, not null.
                List<int> numbers = new List<int>();
                foreach (string word in words)
                {
                    if (!int.TryParse(word, out int number))
                    {
                        return null;
                    }

                    numbers.Add(number);
                }

                return numbers.ToArray();
            }

            /// <summary>
            /// Crafts the family of that display name or class name at a placed table that offers it.
            /// </summary>
            private string Craft(string name)
            {
                // Pairs each placed object with each family registered for its type, keeping the
                // pairs whose family display name or class name matches.
                var offers = this.world.Objects
                    .SelectMany(table => CraftingComponent.RecipesFor(table.GetType()).Select(family => (Table: table, Family: family)))
                    .Where(offer => offer.Family.DisplayName.ToString() == name || offer.Family.GetType().Name == name)
                    .ToList();
                // The same family on two placed tables gives two offers but only one class name,
                // so that case is not ambiguous.
                List<string> families = offers.Select(offer => offer.Family.GetType().Name).Distinct().ToList();
                if (families.Count == 0)
                {
                    return $"no placed table offers a recipe called {name}";
                }

                if (families.Count > 1)
                {
                    return $"{families.Count} recipes are called {name}: name one by its class, {string.Join(" or ", families)}";
                }

                // The first matching table is used. CraftingComponent.Craft then checks the room,
                // skills and ingredients, and changes nothing if any falls short.
                return CraftingComponent.Craft(this.user, offers[0].Table, offers[0].Family).Message;
            }

            private string Show()
            {
                // Entries follow the dictionaries' own order, so the order is not sorted.
                string inventory = string.Join(", ", this.user.Inventory.Stacks.Select(stack => $"{stack.Value} {stack.Key.Name}"));
                string skills = string.Join(", ", this.user.Skillset.Skills.Select(skill => $"{skill.GetType().Name} {skill.Level}"));
                string experience = string.Join(", ", this.user.Experience.Select(entry => $"{entry.Key.Name} {entry.Value}"));
                return $"inventory: {inventory} | skills: {skills} | skill points: {this.user.SkillPoints} | experience: {experience} | labour spent: {this.user.LaborSpent} calories";
            }

            /// <summary>
            /// Runs the action on the class named by the command's second word, or says that there is none such.
            /// </summary>
            private string Named<T>(string[] words, bool withMod, Func<Type, string> action) =>
                this.FindType<T>(words[1], withMod) is Type type ? action(type) : $"no {typeof(T).Name} is called {words[1]}";

            /// <summary>
            /// The class of that name that derives from T, in the server's own content, or in the mod too.
            /// </summary>
            private Type FindType<T>(string name, bool withMod) =>
                this.serverTypes.Concat(withMod ? this.modTypes : Type.EmptyTypes)
                    .FirstOrDefault(type => type.Name == name && typeof(T).IsAssignableFrom(type) && !type.IsAbstract);
        }
    }
}
