// Stand-in of the game server's skills: learning a skill from a book or scroll, and levelling it with skill points.
namespace Eco.Gameplay.Skills
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Players;
    using Eco.Shared.Localization;
    using Eco.Shared.Utils;

    /// <summary>
    /// A skill as one player holds it. The skills of the server's own tech tree keep these defaults: the stand-in
    /// sets them at a level and does not level them.
    /// </summary>
    public abstract class Skill
    {
        public int Level { get; internal set; }

        public virtual LocString DisplayDescription => Localizer.DoStr(string.Empty);

        /// <summary>
        /// Called after the level has been raised.
        /// </summary>
        public virtual void OnLevelUp(User user)
        {
        }

        /// <summary>
        /// Multiplies the labour of a family that names this skill; index 0 holds the untrained value.
        /// </summary>
        public virtual MultiplicativeStrategy MultiStrategy => null;

        public virtual AdditiveStrategy AddStrategy => null;

        /// <summary>
        /// The skill points that the next level costs.
        /// </summary>
        public virtual int RequiredPoint => 0;

        public virtual int PrevRequiredPoint => 0;

        public virtual int MaxLevel => 0;

        public virtual int Tier => 0;
    }

    /// <summary>
    /// A book that teaches TSkill when it is used.
    /// </summary>
    public abstract class SkillBook<TSkill, TScroll> : Item
        where TSkill : Skill
    {
        public override Result OnUsed(User user) => user.Skillset.Learn(typeof(TSkill));
    }

    /// <summary>
    /// A scroll that teaches TSkill when it is used.
    /// </summary>
    public abstract class SkillScroll<TSkill, TBook> : Item
        where TSkill : Skill
    {
        public override Result OnUsed(User user) => user.Skillset.Learn(typeof(TSkill));
    }

    /// <summary>
    /// The skills that one player has learned.
    /// </summary>
    public class Skillset
    {
        private readonly User user;
        private readonly Dictionary<Type, Skill> skills = new Dictionary<Type, Skill>();

        public Skillset(User user)
        {
            this.user = user;
        }

        public IEnumerable<Skill> Skills => this.skills.Values;

        /// <summary>
        /// The player's skill of that type, or null where it isn't learned.
        /// </summary>
        public Skill Get(Type skillType) => this.skills.TryGetValue(skillType, out Skill skill) ? skill : null;

        /// <summary>
        /// Sets a skill at a level, learning it where needed, as the server does for the skills that other content teaches.
        /// </summary>
        public void Set(Type skillType, int level)
        {
            if (!this.skills.TryGetValue(skillType, out Skill skill))
            {
                skill = (Skill)Activator.CreateInstance(skillType);
                this.skills[skillType] = skill;
            }

            skill.Level = level;
        }

        public void AddExperience(Type skillType, float experience, LocString reason)
        {
            this.user.Experience[skillType] = this.user.Experience.GetValueOrDefault(skillType) + experience;
        }

        /// <summary>
        /// Why the player may not use a class that carries [RequiresSkill], or null where every requirement is met:
        /// the skill must be learned, and at least at the level, where a level above 0 is asked.
        /// </summary>
        public string MissingRequirement(Type requiringType)
        {
            foreach (RequiresSkillAttribute requirement in requiringType.GetCustomAttributes<RequiresSkillAttribute>())
            {
                Skill skill = this.Get(requirement.SkillType);
                if (skill == null || skill.Level < requirement.Level)
                {
                    return $"needs {requirement.SkillType.Name} at level {requirement.Level}";
                }
            }

            return null;
        }

        /// <summary>
        /// Teaches a skill at level 0.
        /// </summary>
        public Result Learn(Type skillType)
        {
            string missing = this.MissingRequirement(skillType);
            if (missing != null)
            {
                return Result.Fail($"{skillType.Name} {missing}");
            }

            if (this.skills.ContainsKey(skillType))
            {
                return Result.Fail($"{skillType.Name} is learned already");
            }

            this.Set(skillType, 0);
            return Result.Succeed($"learned {skillType.Name}");
        }

        /// <summary>
        /// Spends the skill's RequiredPoint skill points on its next level, then calls its OnLevelUp.
        /// </summary>
        public Result LevelUp(Type skillType)
        {
            Skill skill = this.Get(skillType);
            if (skill == null)
            {
                return Result.Fail($"{skillType.Name} is not learned");
            }

            if (skill.Level >= skill.MaxLevel)
            {
                return Result.Fail($"{skillType.Name} is at its top level");
            }

            int cost = skill.RequiredPoint;
            if (this.user.SkillPoints < cost)
            {
                return Result.Fail($"{skillType.Name} needs {cost} skill points for its next level, and there are {this.user.SkillPoints}");
            }

            this.user.SkillPoints -= cost;
            skill.Level++;
            skill.OnLevelUp(this.user);
            return Result.Succeed($"{skillType.Name} is at level {skill.Level}");
        }
    }
}

namespace Eco.Gameplay.Players
{
    using System;
    using System.Collections.Generic;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Shared.Utils;

    /// <summary>
    /// A player: the inventory, the skills, the skill points, the experience in each skill and the labour spent.
    /// </summary>
    public class User
    {
        public User()
        {
            this.Skillset = new Skillset(this);
        }

        public Skillset Skillset { get; }

        public Inventory Inventory { get; } = new Inventory();

        public int SkillPoints { get; set; }

        public Dictionary<Type, float> Experience { get; } = new Dictionary<Type, float>();

        /// <summary>
        /// The calories of labour that crafting has cost this player.
        /// </summary>
        public float LaborSpent { get; set; }

        /// <summary>
        /// Uses one item of the type from the inventory; it is used up where the use succeeds.
        /// </summary>
        public Result Use(Type itemType)
        {
            if (this.Inventory.Count(itemType) < 1)
            {
                return Result.Fail($"no {itemType.Name} in the inventory");
            }

            Result result = Item.Get(itemType).OnUsed(this);
            if (result.Success)
            {
                this.Inventory.Remove(itemType, 1);
            }

            return result;
        }
    }
}

namespace Eco.Gameplay.DynamicValues
{
    using System;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Skills;

    /// <summary>
    /// A value for each skill level, from index 0, the untrained value, upwards.
    /// </summary>
    public abstract class ModificationStrategy
    {
        private readonly float[] values;

        protected ModificationStrategy(float[] values)
        {
            this.values = values;
        }

        public float GetValue(int level) => this.values[level];
    }

    public class MultiplicativeStrategy : ModificationStrategy
    {
        public MultiplicativeStrategy(float[] values)
            : base(values)
        {
        }
    }

    public class AdditiveStrategy : ModificationStrategy
    {
        public AdditiveStrategy(float[] values)
            : base(values)
        {
        }
    }

    /// <summary>
    /// A value that the server works out for each player: a base, multiplied, where a skill is named, by that skill's
    /// MultiStrategy value at the player's level of it, level 0 where it isn't learned.
    /// </summary>
    public class DynamicValue
    {
        private readonly float baseValue;
        private readonly Type skillType;

        public DynamicValue(float baseValue, Type skillType = null)
        {
            this.baseValue = baseValue;
            this.skillType = skillType;
        }

        public float GetCurrentValue(User user)
        {
            if (this.skillType == null)
            {
                return this.baseValue;
            }

            Skill skill = user.Skillset.Get(this.skillType) ?? (Skill)Activator.CreateInstance(this.skillType);
            return this.baseValue * skill.MultiStrategy.GetValue(skill.Level);
        }
    }
}
