// Stand-in of the game server: namespaces that the mod's files name in their using lines and take nothing from.
// The mod's project compiles this file, since an empty namespace exists only in the compilation that declares it.
namespace Eco.Core.Controller { }
namespace Eco.Core.Utils { }
namespace Eco.Gameplay.Blocks { }
namespace Eco.Gameplay.Civics.Elections { }
namespace Eco.Gameplay.Economy { }
namespace Eco.Gameplay.Gameplay.Systems.TextLinks.TextLinkConverters { }
namespace Eco.Gameplay.Interactions { }
namespace Eco.Gameplay.Minimap { }
namespace Eco.Gameplay.Modules { }
namespace Eco.Gameplay.Pipes.Gases { }
namespace Eco.Gameplay.Pipes.LiquidComponents.LandLRU { }
namespace Eco.Gameplay.Property { }
namespace Eco.Gameplay.Systems.Chat { }
namespace Eco.Gameplay.Utils { }
namespace Eco.Shared.Items { }
namespace Eco.Shared.Networking { }
namespace Eco.Shared.View { }
namespace Eco.Simulation.Time { }
namespace Eco.World.Config { }
