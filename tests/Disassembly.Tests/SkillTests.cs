/*
 * Tests learning DisassemblingSkill by using the scroll, and raising it with skill points. Each
 * check reads the user's skill level, points, inventory and experience. The refusal tests expect
 * nothing to change.
 */
namespace Disassembly.Tests
{
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Skills;
    using Eco.Mods.TechTree;
    using Xunit;

    public class SkillTests
    {
        private readonly User user = new User();

        public SkillTests()
        {
            Server.Start();
        }

        [Fact]
        public void TheScrollTeachesDisassemblingAndPointsLevelIt()
        {
            // EngineerSkill is what lets the scroll be used; the test at 722 shows that level 0 is
            // enough.
            this.user.Skillset.Set(typeof(EngineerSkill), 1);
            this.user.Inventory.Add(typeof(MelranorDisassemblySkillScroll), 1);

            Assert.True(this.user.Use(typeof(MelranorDisassemblySkillScroll)).Success);
            // Learning gives level 0, and the scroll is used up.
            Assert.Equal(0, this.user.Skillset.Get(typeof(DisassemblingSkill)).Level);
            Assert.Equal(0, this.user.Inventory.Count(typeof(MelranorDisassemblySkillScroll)));

            // Three points pay for exactly three levels, from 0 to 3, leaving none.
            this.user.SkillPoints = 3;
            for (int level = 1; level <= 3; level++)
            {
                Assert.True(this.user.Skillset.LevelUp(typeof(DisassemblingSkill)).Success);
            }

            Assert.Equal(3, this.user.Skillset.Get(typeof(DisassemblingSkill)).Level);
            Assert.Equal(0, this.user.SkillPoints);
            // The three level-ups together give 60 SelfImprovement experience.
            Assert.Equal(60, this.user.Experience[typeof(SelfImprovementSkill)]);
        }

        [Fact]
        public void LearningAndLevellingRefuseAndChangeNothing()
        {
            this.user.Inventory.Add(typeof(MelranorDisassemblySkillScroll), 1);
            this.user.Inventory.Add(typeof(MelranorDisassemblySkillBook), 1);
            this.user.SkillPoints = 1;

            // Not an engineer yet, then the skill is known already.
            Assert.False(this.user.Use(typeof(MelranorDisassemblySkillScroll)).Success);
            // The failed use leaves the skill unknown, so Get gives null and levelling up is
            // refused.
            Assert.Null(this.user.Skillset.Get(typeof(DisassemblingSkill)));
            Assert.False(this.user.Skillset.LevelUp(typeof(DisassemblingSkill)).Success);
            this.user.Skillset.Set(typeof(EngineerSkill), 0);
            Assert.True(this.user.Use(typeof(MelranorDisassemblySkillScroll)).Success);
            // The skill is known by now, so the book is refused and stays in the inventory.
            Assert.False(this.user.Use(typeof(MelranorDisassemblySkillBook)).Success);
            Assert.Equal(1, this.user.Inventory.Count(typeof(MelranorDisassemblySkillBook)));

            // Too few points, then the top level.
            this.user.SkillPoints = 0;
            Assert.False(this.user.Skillset.LevelUp(typeof(DisassemblingSkill)).Success);
            // Level 7 is the top level, so even 5 points cannot raise it.
            this.user.Skillset.Set(typeof(DisassemblingSkill), 7);
            this.user.SkillPoints = 5;
            Assert.False(this.user.Skillset.LevelUp(typeof(DisassemblingSkill)).Success);
            Assert.Equal(7, this.user.Skillset.Get(typeof(DisassemblingSkill)).Level);
            Assert.Equal(5, this.user.SkillPoints);
            Assert.Empty(this.user.Experience);
        }

        [Fact]
        public void PointCostsStayInsideTheTableAtItsBounds()
        {
            this.user.Skillset.Set(typeof(DisassemblingSkill), 0);
            // The skill is read once, before the Set at 746, so the checks at 747 expect Set to
            // change this same object.
            Skill skill = this.user.Skillset.Get(typeof(DisassemblingSkill));
            Assert.Equal(1, skill.RequiredPoint);
            // At level 0 there is no level below, so the previous cost is 0.
            Assert.Equal(0, skill.PrevRequiredPoint);

            this.user.Skillset.Set(typeof(DisassemblingSkill), 7);
            // At the top level there is no next level to pay for, so the cost is 0.
            Assert.Equal(0, skill.RequiredPoint);
            Assert.Equal(1, skill.PrevRequiredPoint);
        }
    }
}
