/*
 * Defines the Disassembling specialty under the Engineer profession. It has seven levels, each
 * costing one skill point. Per-level multiplicative and additive tables are exposed through
 * MultiStrategy and AddStrategy, and reaching a new level also grants experience toward
 * SelfImprovementSkill.
 */
using Eco.Gameplay.Skills;
using Eco.Shared.Serialization;
using Eco.Shared.Localization;
using Eco.Gameplay.Players;
using Eco.Gameplay.Items;
using Eco.Core.Items;
using Eco.Gameplay.DynamicValues;

namespace Eco.Mods.TechTree
{
    [Serialized]
    [LocDisplayName("Disassembly Skill")]
    [Ecopedia("Professions", "Disassembling", createAsSubPage: true, InPageTooltip = InPageTooltip.FirstLineIfNoTooltip)]
	[TagAttribute("Engineer Specialty")]
    [RequiresSkill(typeof(EngineerSkill), 0)]
	[TierAttribute(1, true)]
    public class DisassemblingSkill : Skill
    {
        /// <summary>
        /// Indexed by level 0 to 7, so eight entries: level 0 leaves values at 1, level 1 halves
        /// them to 0.5, and each later level trims another 0.05 down to 0.2 at level 7.
        /// </summary>
        public static MultiplicativeStrategy MultiplicativeStrategy = new MultiplicativeStrategy(new float[] { 1, 0.500f, 0.450f, 0.400f, 0.350f, 0.300f, 0.250f, 0.200f });
        public static AdditiveStrategy AdditiveStrategy = new AdditiveStrategy(new float[] { 0, 0.500f, 0.550f, 0.600f, 0.650f, 0.700f, 0.750f, 0.800f });
        public static int[] SkillPointCost = { 1, 1, 1, 1, 1, 1, 1 }; // Must have an entry for every level.

        public override LocString DisplayDescription { get { return Localizer.DoStr("A skill that gives a second life to your bulky objects."); } }

        public override void OnLevelUp(User user)
        {
            user.Skillset.AddExperience(typeof(SelfImprovementSkill), 20, Localizer.DoStr("for leveling up another specialization."));
        }

        public override MultiplicativeStrategy MultiStrategy => MultiplicativeStrategy;
        public override AdditiveStrategy AddStrategy => AdditiveStrategy;

        /// <summary>
        /// At Level 3 this returns SkillPointCost[3] = 1, and at MaxLevel 7 the index runs past the
        /// seven entries and the cost falls back to 0.
        /// </summary>
        public override int RequiredPoint => Level < SkillPointCost.Length ? SkillPointCost[Level] : 0;
        public override int PrevRequiredPoint => Level-1 >= 0 && Level-1 < SkillPointCost.Length ? SkillPointCost[Level-1] : 0;

        public override int MaxLevel => 7;
		
		public override int Tier => 1;
	}
}
