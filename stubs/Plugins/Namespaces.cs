// Empty namespaces that the game's scripts import (`using X;`) but take no type from: plug-in and helper packages
// (Prime31 REST kit, Samsung IAP library, JSON helpers) and namespaces of other projects. An empty namespace
// declared in another assembly does not exist for the compiler, so this file is compiled into the game project.
namespace P31 { }
namespace P31RestKit { }
namespace SamsungIAPLib { }
namespace MiniJSON { }
namespace SimpleJSON { }
namespace Rubik { }
namespace InGameObjects { }
namespace Assets.Scripts.Models { }
