// Stand-in of the game server's localisation: text passes through as it is written.
namespace Eco.Shared.Localization
{
    using System;

    /// <summary>
    /// A piece of text shown to players.
    /// </summary>
    public readonly struct LocString
    {
        private readonly string text;

        public LocString(string text)
        {
            this.text = text;
        }

        public override string ToString() => this.text ?? string.Empty;
    }

    public static class Localizer
    {
        /// <summary>
        /// Marks a string for translation; the stand-in has one language, so the text stays as it is.
        /// </summary>
        public static LocString DoStr(string text) => new LocString(text);
    }

    /// <summary>
    /// The name that players see for an item or skill class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class LocDisplayNameAttribute : Attribute
    {
        public LocDisplayNameAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; }
    }
}
