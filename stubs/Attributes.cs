// Stand-in of the game server's attributes: each holds its arguments for the stand-in's rules to read.
namespace Eco.Shared.Serialization
{
    using System;

    /// <summary>
    /// Marks what the server saves with the world; the stand-in saves nothing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class SerializedAttribute : Attribute
    {
    }
}

namespace Eco.Core.Items
{
    using System;

    public enum InPageTooltip
    {
        FirstLineIfNoTooltip,
    }

    /// <summary>
    /// Where the class is described in the in-game encyclopedia.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class EcopediaAttribute : Attribute
    {
        public EcopediaAttribute(string page, string subPage, bool createAsSubPage = false)
        {
            this.Page = page;
            this.SubPage = subPage;
            this.CreateAsSubPage = createAsSubPage;
        }

        public string Page { get; }

        public string SubPage { get; }

        public bool CreateAsSubPage { get; }

        public InPageTooltip InPageTooltip { get; set; }
    }

    /// <summary>
    /// A tag that the class carries; a tag ingredient accepts every item carrying it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TagAttribute : Attribute
    {
        public TagAttribute(string tag)
        {
            this.Tag = tag;
        }

        public string Tag { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class TierAttribute : Attribute
    {
        public TierAttribute(int tier, bool isSpecialty = false)
        {
            this.Tier = tier;
            this.IsSpecialty = isSpecialty;
        }

        public int Tier { get; }

        public bool IsSpecialty { get; }
    }
}

namespace Eco.Gameplay.Skills
{
    using System;

    /// <summary>
    /// The skill, at least at the level given, that a player needs to craft a family or to learn a skill.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequiresSkillAttribute : Attribute
    {
        public RequiresSkillAttribute(Type skillType, int level)
        {
            this.SkillType = skillType;
            this.Level = level;
        }

        public Type SkillType { get; }

        public int Level { get; }
    }
}

namespace Eco.Gameplay.Objects
{
    using System;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponentAttribute : Attribute
    {
        public RequireComponentAttribute(Type componentType)
        {
            this.ComponentType = componentType;
        }

        public Type ComponentType { get; }
    }
}

namespace Eco.Gameplay.Housing
{
    using System;

    /// <summary>
    /// The object works only inside an enclosed room.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RequireRoomContainmentAttribute : Attribute
    {
    }

    /// <summary>
    /// The object works only in a room of at least this volume.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RequireRoomVolumeAttribute : Attribute
    {
        public RequireRoomVolumeAttribute(int volume)
        {
            this.Volume = volume;
        }

        public int Volume { get; }
    }

    /// <summary>
    /// The object works only in a room whose walls are of at least this tier.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RequireRoomMaterialTierAttribute : Attribute
    {
        public RequireRoomMaterialTierAttribute(int tier)
        {
            this.Tier = tier;
        }

        public int Tier { get; }
    }
}

namespace Eco.Gameplay.Systems.Tooltip
{
    using System;

    [AttributeUsage(AttributeTargets.Property)]
    public class TooltipChildrenAttribute : Attribute
    {
    }
}
