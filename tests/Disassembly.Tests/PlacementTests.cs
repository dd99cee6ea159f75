/*
 * Places a disassembly table from the inventory and checks that it fills twelve cells (2 by 2 by
 * 3), blocks anything that overlaps them and frees them once it is picked up.
 */
namespace Disassembly.Tests
{
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Mods.TechTree;
    using Eco.Shared.Math;
    using Xunit;

    public class PlacementTests
    {
        [Fact]
        public void TheTableFillsItsTwelveCellsUntilItIsPickedUp()
        {
            Server.Start();
            User user = new User();
            WorldObjectManager world = new WorldObjectManager();
            Room room = new Room(true, 40, 1);
            user.Inventory.Add(typeof(MelranorDisassemblyTableItem), 2);

            Assert.True(world.Place(user, typeof(MelranorDisassemblyTableItem), new Vector3i(10, 0, 10), room).Success);
            Assert.Equal(1, user.Inventory.Count(typeof(MelranorDisassemblyTableItem)));

            // The table's cells run from x 9 to 10, y 0 to 1 and z 9 to 11.
            Assert.False(world.Place(user, typeof(MelranorDisassemblyTableItem), new Vector3i(11, 1, 11), room).Success);
            Assert.False(world.PlaceObject(typeof(CarpentryTableObject), new Vector3i(9, 1, 11), room).Success);
            Assert.Equal(1, user.Inventory.Count(typeof(MelranorDisassemblyTableItem)));
            // x 11 lies just past the table's cells.
            Assert.True(world.PlaceObject(typeof(CarpentryTableObject), new Vector3i(11, 0, 10), room).Success);

            // Any of the table's cells picks it up. The item returns because the object represents
            // MelranorDisassemblyTableItem.
            Assert.True(world.PickUp(user, new Vector3i(9, 1, 9)).Success);
            Assert.Equal(2, user.Inventory.Count(typeof(MelranorDisassemblyTableItem)));
            Assert.True(world.PlaceObject(typeof(CarpentryTableObject), new Vector3i(9, 1, 11), room).Success);
            Assert.Null(world.At(new Vector3i(10, 0, 10)));
        }
    }
}
