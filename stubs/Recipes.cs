// Stand-in of the game server's recipes: families, their ingredients and products, and crafting at a table.
namespace Eco.Gameplay.Items
{
    using System;
    using System.Collections.Generic;
    using Eco.Gameplay.DynamicValues;
    using Eco.Shared.Localization;

    public class Recipe
    {
        public Recipe(string name, LocString displayName, IngredientElement[] ingredients, CraftingElement[] items)
        {
            this.Name = name;
            this.DisplayName = displayName;
            this.Ingredients = ingredients;
            this.Items = items;
        }

        public string Name { get; }

        public LocString DisplayName { get; }

        public IngredientElement[] Ingredients { get; }

        /// <summary>
        /// The products.
        /// </summary>
        public CraftingElement[] Items { get; }
    }

    /// <summary>
    /// What a recipe takes: items of one type, or items that carry a tag, in any mix.
    /// </summary>
    public class IngredientElement
    {
        /// <param name="isStatic">Marks a quantity that skill levels don't reduce; the stand-in reduces none.</param>
        public IngredientElement(Type itemType, int quantity, bool isStatic = false)
        {
            this.ItemType = itemType;
            this.Quantity = quantity;
        }

        /// <param name="skillType">The skill that would reduce the quantity; the stand-in reduces none.</param>
        public IngredientElement(string tag, int quantity, Type skillType = null)
        {
            this.Tag = tag;
            this.Quantity = quantity;
        }

        /// <summary>
        /// The item type taken, or null where a tag is.
        /// </summary>
        public Type ItemType { get; }

        public string Tag { get; }

        public int Quantity { get; }

        public bool Accepts(Type itemType) => this.ItemType != null ? itemType == this.ItemType : Item.Get(itemType).HasTag(this.Tag);
    }

    /// <summary>
    /// What a recipe gives: a quantity of one item type.
    /// </summary>
    public abstract class CraftingElement
    {
        protected CraftingElement(Type itemType, int quantity)
        {
            this.ItemType = itemType;
            this.Quantity = quantity;
        }

        public Type ItemType { get; }

        public int Quantity { get; }
    }

    public class CraftingElement<T> : CraftingElement
        where T : Item
    {
        public CraftingElement(int quantity = 1)
            : base(typeof(T), quantity)
        {
        }
    }

    /// <summary>
    /// A family of recipes that a player crafts at the tables that it is registered on.
    /// </summary>
    public abstract class RecipeFamily
    {
        public List<Recipe> Recipes { get; set; }

        public LocString DisplayName { get; private set; }

        /// <summary>
        /// Experience in the family's required skill for each craft.
        /// </summary>
        public float ExperienceOnCraft { get; set; }

        /// <summary>
        /// The calories that a craft costs; a family that sets none costs nothing.
        /// </summary>
        public DynamicValue LaborInCalories { get; set; } = new DynamicValue(0);

        public DynamicValue CraftMinutes { get; set; } = new DynamicValue(0);

        /// <summary>
        /// Names the family.
        /// </summary>
        public void Initialize(LocString displayName, Type familyType)
        {
            this.DisplayName = displayName;
        }

        /// <summary>
        /// A fixed labour cost.
        /// </summary>
        public static DynamicValue CreateLaborInCaloriesValue(float calories) => new DynamicValue(calories);

        /// <summary>
        /// A labour cost that the player's level of the skill scales.
        /// </summary>
        public static DynamicValue CreateLaborInCaloriesValue(float calories, Type skillType, Type recipeType, LocString uiLink) => new DynamicValue(calories, skillType);

        public static DynamicValue CreateCraftTimeValue(float minutes) => new DynamicValue(minutes);
    }
}

namespace Eco.Gameplay.Systems.TextLinks
{
    using Eco.Gameplay.Items;
    using Eco.Shared.Localization;

    public static class TextLinkExtensions
    {
        /// <summary>
        /// The text that links to the family in the player's interface: its display name.
        /// </summary>
        public static LocString UILink(this RecipeFamily family) => family.DisplayName;
    }
}

namespace Eco.Gameplay.Components
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Shared.Utils;

    /// <summary>
    /// Crafting at a table: keeps the recipe families registered for each table type.
    /// </summary>
    public class CraftingComponent
    {
        private static readonly Dictionary<Type, List<RecipeFamily>> FamiliesByTable = new Dictionary<Type, List<RecipeFamily>>();

        public static void AddRecipe(Type tableType, RecipeFamily family)
        {
            if (!FamiliesByTable.TryGetValue(tableType, out List<RecipeFamily> families))
            {
                families = new List<RecipeFamily>();
                FamiliesByTable[tableType] = families;
            }

            families.Add(family);
        }

        /// <summary>
        /// The families that a table of this type offers.
        /// </summary>
        public static IReadOnlyList<RecipeFamily> RecipesFor(Type tableType) => FamiliesByTable.TryGetValue(tableType, out List<RecipeFamily> families) ? families : new List<RecipeFamily>();

        /// <summary>
        /// Crafts the family's recipe once at a placed table: the table's room, the family's required skills and the
        /// ingredients are checked first, and nothing changes where one falls short.
        /// </summary>
        public static Result Craft(User user, WorldObject table, RecipeFamily family)
        {
            if (!RecipesFor(table.GetType()).Contains(family))
            {
                return Result.Fail($"{family.DisplayName} is not crafted at {table.DisplayName}");
            }

            string roomFault = RoomFault(table);
            if (roomFault != null)
            {
                return Result.Fail($"{table.DisplayName} {roomFault}");
            }

            string missing = user.Skillset.MissingRequirement(family.GetType());
            if (missing != null)
            {
                return Result.Fail($"{family.DisplayName} {missing}");
            }

            // Each of the mod's families holds one recipe.
            Recipe recipe = family.Recipes[0];
            foreach (IngredientElement ingredient in recipe.Ingredients)
            {
                int held = user.Inventory.Stacks.Where(stack => ingredient.Accepts(stack.Key)).Sum(stack => stack.Value);
                if (held < ingredient.Quantity)
                {
                    return Result.Fail($"{family.DisplayName} takes {ingredient.Quantity} {ingredient.Tag ?? ingredient.ItemType.Name}, and there are {held}");
                }
            }

            foreach (IngredientElement ingredient in recipe.Ingredients)
            {
                int wanted = ingredient.Quantity;
                foreach (KeyValuePair<Type, int> stack in user.Inventory.Stacks.Where(stack => ingredient.Accepts(stack.Key)).ToList())
                {
                    int taken = Math.Min(wanted, stack.Value);
                    user.Inventory.Remove(stack.Key, taken);
                    wanted -= taken;
                }
            }

            foreach (CraftingElement product in recipe.Items)
            {
                user.Inventory.Add(product.ItemType, product.Quantity);
            }

            float labor = family.LaborInCalories.GetCurrentValue(user);
            user.LaborSpent += labor;
            foreach (RequiresSkillAttribute requirement in family.GetType().GetCustomAttributes<RequiresSkillAttribute>())
            {
                user.Skillset.AddExperience(requirement.SkillType, family.ExperienceOnCraft, family.UILink());
            }

            return Result.Succeed($"crafted {family.DisplayName}: {labor} calories of labour, {family.CraftMinutes.GetCurrentValue(user)} minutes");
        }

        /// <summary>
        /// Why the table's room doesn't serve it, or null where it does.
        /// </summary>
        private static string RoomFault(WorldObject table)
        {
            Type type = table.GetType();
            Room room = table.Room;
            if (type.IsDefined(typeof(RequireRoomContainmentAttribute)) && !room.Enclosed)
            {
                return "works only in an enclosed room";
            }

            RequireRoomVolumeAttribute volume = type.GetCustomAttribute<RequireRoomVolumeAttribute>();
            if (volume != null && room.Volume < volume.Volume)
            {
                return $"needs a room of at least {volume.Volume} volume, and this one has {room.Volume}";
            }

            RequireRoomMaterialTierAttribute tier = type.GetCustomAttribute<RequireRoomMaterialTierAttribute>();
            if (tier != null && room.WallTier < tier.Tier)
            {
                return $"needs walls of at least tier {tier.Tier}, and these are tier {room.WallTier}";
            }

            return null;
        }
    }

    public class LinkComponent
    {
    }

    public class SolidGroundComponent
    {
    }
}

namespace Eco.Gameplay.Components.Auth
{
    public class PropertyAuthComponent
    {
    }
}
