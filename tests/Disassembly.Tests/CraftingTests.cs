/*
 * Tests that recipe families run through CraftingComponent.Craft at a table placed in the world
 * behave as the tests expect, judged by the user's inventory, labour spent and experience
 * afterwards. Each test sets skills with Skillset.Set, fills the inventory with Give and places a
 * table with Place. It then crafts and compares the results. Tests of refused crafts first copy
 * the inventory and check the results with AssertRefused. xUnit builds a new instance for each
 * test, so every test starts with its own empty user and empty world.
 */
namespace Disassembly.Tests
{
    using System;
    using System.Collections.Generic;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Mods.TechTree;
    using Eco.Shared.Math;
    using Eco.Shared.Utils;
    using Xunit;

    public class CraftingTests
    {
        /// <summary>
        /// Enclosed, volume 40 and wall tier 1. The test at 466 lowers each value by one step in
        /// turn (open, 39, tier 0), and every one of those rooms is refused at the disassembly
        /// table, while tables placed in this room craft.
        /// </summary>
        private static readonly Room Workshop = new Room(true, 40, 1);

        private readonly User user = new User();
        private readonly WorldObjectManager world = new WorldObjectManager();

        public CraftingTests()
        {
            // Server.Family calls Start again, so a test run calls it many times.
            Server.Start();
        }

        [Fact]
        public void BuildingTheTableAtACarpentryTableTakesTaggedMaterialsInAnyMix()
        {
            // Level 1 logging is the only skill set, and the test expects 1 experience in it after
            // the craft.
            this.user.Skillset.Set(typeof(LoggingSkill), 1);
            // The family asks for 30 Wood, 30 Rock and 30 WoodBoard by tag. Here 20 oak plus 10
            // spruce make the 30 Wood, and 15 granite plus 15 sandstone make the 30 Rock. The
            // check at 402 shows that every one of them is used.
            this.Give(typeof(OakLogItem), 20, typeof(SpruceLogItem), 10, typeof(GraniteItem), 15, typeof(SandstoneItem), 15, typeof(BoardItem), 30);

            Result result = CraftingComponent.Craft(this.user, this.Place(typeof(CarpentryTableObject)), Server.Family<MelranorDisassemblyTableRecipe>());

            Assert.True(result.Success, result.Message);
            Assert.Equal(new Dictionary<Type, int> { [typeof(MelranorDisassemblyTableItem)] = 1 }, this.user.Inventory.Stacks);
            Assert.Equal(500, this.user.LaborSpent);
            Assert.Equal(1, this.user.Experience[typeof(LoggingSkill)]);
        }

        [Fact]
        public void TheScrollIsCraftedAtTheDisassemblyTable()
        {
            this.user.Skillset.Set(typeof(BasicEngineeringSkill), 1);
            // These are exactly the 1 Basic Research, 15 HewnLog and 15 Rock that the scroll
            // recipe lists.
            this.Give(typeof(BasicResearchPaperItem), 1, typeof(HewnLogItem), 15, typeof(GraniteItem), 15);

            Result result = CraftingComponent.Craft(this.user, this.Place(typeof(MelranorDisassemblyTableObject)), Server.Family<MelranorDisassemblySkillScrollRecipe>());

            Assert.True(result.Success, result.Message);
            Assert.Equal(new Dictionary<Type, int> { [typeof(MelranorDisassemblySkillScroll)] = 1 }, this.user.Inventory.Stacks);
            Assert.Equal(10000, this.user.LaborSpent);
        }

        [Fact]
        public void DismantlingCostsLabourScaledByTheDisassemblingLevel()
        {
            // Level 3 is the level that the expected 4 cloth and 120 calories of labour belong to.
            this.user.Skillset.Set(typeof(DisassemblingSkill), 3);
            this.Give(typeof(BandanaItem), 1, typeof(SoilSamplerItem), 1);
            WorldObject table = this.Place(typeof(MelranorDisassemblyTableObject));

            Result result = CraftingComponent.Craft(this.user, table, Server.Family<DisassemblyBandanaRecipe>());

            Assert.True(result.Success, result.Message);
            Assert.Equal(4, this.user.Inventory.Count(typeof(ClothItem)));
            Assert.Equal(0, this.user.Inventory.Count(typeof(BandanaItem)));
            Assert.Equal(120, this.user.LaborSpent);
            Assert.Equal(1, this.user.Experience[typeof(DisassemblingSkill)]);

            // The soil sampler's family sets no labour.
            Assert.True(CraftingComponent.Craft(this.user, table, Server.Family<DisassemblySoilSamplerRecipe>()).Success);
            // The one soil sampler becomes one spruce log.
            Assert.Equal(1, this.user.Inventory.Count(typeof(SpruceLogItem)));
            // The labour is still 120, so this craft added none.
            Assert.Equal(120, this.user.LaborSpent);

            // The tiny stockpile's family takes two tiny stockpiles.
            this.Give(typeof(TinyStockpileItem), 2);
            // Two are needed because the family takes two tiny stockpiles as one input, and the
            // check at 443 expects both to be used.
            Assert.True(CraftingComponent.Craft(this.user, table, Server.Family<DisassemblyTinyStockpileRecipe>()).Success);
            Assert.Equal(0, this.user.Inventory.Count(typeof(TinyStockpileItem)));
        }

        [Fact]
        public void TheDirtRampIsTransformedWithFertilizersAndNoDisassembling()
        {
            // Level 3 crafts this family. The test at 487 shows that level 2 is refused.
            this.user.Skillset.Set(typeof(FertilizersSkill), 3);
            this.Give(typeof(DirtRampItem), 1, typeof(WoodPulpItem), 30);

            Result result = CraftingComponent.Craft(this.user, this.Place(typeof(MelranorDisassemblyTableObject)), Server.Family<DisassemblyDirtRampRecipe>());

            Assert.True(result.Success, result.Message);
            // The dirt ramp and all 30 wood pulp are used, leaving only the filler.
            Assert.Equal(new Dictionary<Type, int> { [typeof(PulpFillerItem)] = 1 }, this.user.Inventory.Stacks);
            Assert.Equal(100, this.user.LaborSpent);
        }

        [Fact]
        public void ATableOutsideTheRoomThatItAsksForRefusesAndChangesNothing()
        {
            // Level 0 is set so that the skill passes and only the room can cause the refusal.
            this.user.Skillset.Set(typeof(DisassemblingSkill), 0);
            this.Give(typeof(BandanaItem), 1);
            RecipeFamily bandana = Server.Family<DisassemblyBandanaRecipe>();

            // Each room falls short in one value compared with Workshop: it is not enclosed, its
            // volume is 39, or its wall tier is 0.
            Room[] poorRooms = { new Room(false, 40, 1), new Room(true, 39, 1), new Room(true, 40, 0) };
            for (int i = 0; i < poorRooms.Length; i++)
            {
                // The positions are 10 apart on x, so the tables' cells never overlap and each
                // Place succeeds.
                WorldObject table = this.Place(typeof(MelranorDisassemblyTableObject), new Vector3i(10 * i, 0, 0), poorRooms[i]);
                this.AssertRefused(CraftingComponent.Craft(this.user, table, bandana), new Dictionary<Type, int> { [typeof(BandanaItem)] = 1 });
            }

            // The carpentry table asks for no room.
            this.Give(typeof(OakLogItem), 30, typeof(GraniteItem), 30, typeof(BoardItem), 30);
            this.user.Skillset.Set(typeof(LoggingSkill), 1);
            // The room is open, has no volume and has wall tier 0.
            WorldObject carpentry = this.Place(typeof(CarpentryTableObject), new Vector3i(50, 0, 0), new Room(false, 0, 0));
            Assert.True(CraftingComponent.Craft(this.user, carpentry, Server.Family<MelranorDisassemblyTableRecipe>()).Success);
            // This craft fails because the bandana family is registered only on the disassembly
            // table.
            Assert.False(CraftingComponent.Craft(this.user, carpentry, bandana).Success);
        }

        [Fact]
        public void AMissingOrLowSkillRefusesAndChangesNothing()
        {
            this.Give(typeof(BandanaItem), 1, typeof(DirtRampItem), 1, typeof(WoodPulpItem), 30, typeof(BasicResearchPaperItem), 1, typeof(HewnLogItem), 15, typeof(GraniteItem), 15);
            // The copy is a snapshot; without it, `before` would follow the live stacks and the
            // check could never fail.
            Dictionary<Type, int> before = new Dictionary<Type, int>(this.user.Inventory.Stacks);
            WorldObject table = this.Place(typeof(MelranorDisassemblyTableObject));
            // No Disassembling or BasicEngineering skill is set, and Fertilizers is one level
            // short of the 3 used at 449. Each of the three crafts below fails on skill.
            this.user.Skillset.Set(typeof(FertilizersSkill), 2);

            this.AssertRefused(CraftingComponent.Craft(this.user, table, Server.Family<DisassemblyBandanaRecipe>()), before);
            this.AssertRefused(CraftingComponent.Craft(this.user, table, Server.Family<DisassemblyDirtRampRecipe>()), before);
            this.AssertRefused(CraftingComponent.Craft(this.user, table, Server.Family<MelranorDisassemblySkillScrollRecipe>()), before);
        }

        [Fact]
        public void AShortIngredientRefusesAndChangesNothing()
        {
            this.user.Skillset.Set(typeof(DisassemblingSkill), 0);
            this.user.Skillset.Set(typeof(FertilizersSkill), 3);
            this.user.Skillset.Set(typeof(LoggingSkill), 1);
            // The torch family takes 2 torches and gets 1. The dirt ramp gets 29 pulp of the 30 it
            // needs. Oak plus spruce make 29 Wood of 30, even though Rock and WoodBoard are
            // enough.
            this.Give(typeof(TorchItem), 1, typeof(DirtRampItem), 1, typeof(WoodPulpItem), 29, typeof(OakLogItem), 20, typeof(SpruceLogItem), 9, typeof(GraniteItem), 30, typeof(BoardItem), 30);
            Dictionary<Type, int> before = new Dictionary<Type, int>(this.user.Inventory.Stacks);
            WorldObject table = this.Place(typeof(MelranorDisassemblyTableObject));

            this.AssertRefused(CraftingComponent.Craft(this.user, table, Server.Family<DisassemblyTorchRecipe>()), before);
            this.AssertRefused(CraftingComponent.Craft(this.user, table, Server.Family<DisassemblyDirtRampRecipe>()), before);
            // The carpentry table goes at x 50, clear of the disassembly table's cells at the
            // origin.
            this.AssertRefused(CraftingComponent.Craft(this.user, this.Place(typeof(CarpentryTableObject), new Vector3i(50, 0, 0), Workshop), Server.Family<MelranorDisassemblyTableRecipe>()), before);
        }

        /// <summary>
        /// The arguments are read as type and count pairs. An odd length throws on the missing
        /// count, and a swapped pair throws on its cast.
        /// </summary>
        private void Give(params object[] typesAndCounts)
        {
            for (int i = 0; i < typesAndCounts.Length; i += 2)
            {
                this.user.Inventory.Add((Type)typesAndCounts[i], (int)typesAndCounts[i + 1]);
            }
        }

        /// <summary>
        /// Every call places at the origin, so a second call in the same test would fail on taken
        /// cells. Later placements in a test therefore give a position of their own.
        /// </summary>
        private WorldObject Place(Type objectType) => this.Place(objectType, new Vector3i(0, 0, 0), Workshop);

        private WorldObject Place(Type objectType, Vector3i position, Room room)
        {
            Assert.True(this.world.PlaceObject(objectType, position, room).Success);
            // CellsAt always includes the position itself, so At finds the object that was just
            // placed.
            return this.world.At(position);
        }

        /// <summary>
        /// This helper holds only before any successful craft in the test, because it expects no
        /// labour and no experience at all.
        /// </summary>
        private void AssertRefused(Result result, Dictionary<Type, int> inventory)
        {
            Assert.False(result.Success, result.Message);
            Assert.Equal(inventory, this.user.Inventory.Stacks);
            Assert.Equal(0, this.user.LaborSpent);
            Assert.Empty(this.user.Experience);
        }
    }
}
