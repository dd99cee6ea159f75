// Stand-in of the game server's own content that the mod's recipes name: items, skills and the carpentry table.
namespace Eco.Mods.TechTree
{
    using Eco.Core.Items;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Skills;

    public class BandanaItem : Item { }

    public class BasicBackpackItem : Item { }

    public class BasicCircuitItem : Item { }

    [Tag("Basic Research")]
    public class BasicResearchPaperItem : Item { }

    [Tag("Wood")]
    public class BirchLogItem : Item { }

    [Tag("WoodBoard")]
    public class BoardItem : Item { }

    public class CampfireItem : Item { }

    public class CampsiteItem : Item { }

    public class CaprisItem : Item { }

    [Tag("Wood")]
    public class CeibaLogItem : Item { }

    public class ClothBeltItem : Item { }

    public class ClothItem : Item { }

    public class DerpyHatItem : Item { }

    public class DirtRampItem : Item { }

    public class FiberFillerItem : Item { }

    public class FurPeltItem : Item { }

    public class GarbageItem : Item { }

    public class GardenBootsItem : Item { }

    public class GigotSleeveShirtItem : Item { }

    [Tag("Rock")]
    public class GraniteItem : Item { }

    public class HandPlowItem : Item { }

    public class HenleyItem : Item { }

    [Tag("HewnLog")]
    public class HewnLogItem : Item { }

    public class IronBarItem : Item { }

    public class LeatherHideItem : Item { }

    public class LowTopShoesItem : Item { }

    public class LumberItem : Item { }

    [Tag("Wood")]
    public class OakLogItem : Item { }

    [Tag("Wood")]
    public class PalmLogItem : Item { }

    public class PlantFibersItem : Item { }

    public class PoweredCartItem : Item { }

    public class PropertyToolItem : Item { }

    public class PulpFillerItem : Item { }

    [Tag("Wood")]
    public class RedwoodLogItem : Item { }

    [Tag("Rock")]
    public class SandstoneItem : Item { }

    public class SmallStockpileItem : Item { }

    public class SmallWoodCartItem : Item { }

    public class SoilSamplerItem : Item { }

    public class SolarGeneratorItem : Item { }

    [Tag("Wood")]
    public class SpruceLogItem : Item { }

    public class SteamEngineItem : Item { }

    public class SteamTruckItem : Item { }

    public class SteelBarItem : Item { }

    public class StockpileItem : Item { }

    public class StoneRampItem : Item { }

    public class StoneRoadItem : Item { }

    public class StorageChestItem : Item { }

    public class TallBootsItem : Item { }

    public class TinyStockpileItem : Item { }

    public class TorchItem : Item { }

    public class TorchStandItem : Item { }

    public class TrousersItem : Item { }

    public class WaterwheelItem : Item { }

    public class WetTailingsItem : Item { }

    public class WheelbarrowItem : Item { }

    public class WindmillItem : Item { }

    public class WoodCartItem : Item { }

    public class WoodPulpItem : Item { }

    public class BasicEngineeringSkill : Skill { }

    public class EngineerSkill : Skill { }

    public class FertilizersSkill : Skill { }

    public class LoggingSkill : Skill { }

    public class SelfImprovementSkill : Skill { }

    /// <summary>
    /// Its body is empty here, unlike the game's carpentry table, which declares its own components
    /// and the cells that it fills. It registers no occupancy here, so it fills only its own cell.
    /// </summary>
    public class CarpentryTableObject : WorldObject { }
}
