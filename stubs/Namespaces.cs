// Stand-in for the namespaces of plug-ins and engine modules that the game imports but uses
// nothing from (Unity UI, scene management, EventSystems, Networking, SocialPlatforms,
// ProgressBar, Vexe, NiceVibrations, iOS Native): declared empty so the imports resolve.
namespace UnityEngine.UI { }
namespace UnityEngine.SceneManagement { }
namespace UnityEngine.EventSystems { }
namespace UnityEngine.Networking { }
namespace UnityEngine.SocialPlatforms { }
namespace ProgressBar { }
namespace Vexe.Runtime.Extensions { }
namespace MoreMountains.NiceVibrations { }
namespace SA.IOSNative.AppTrackingTransparency { }
namespace SA.IOSNative.StoreKit { }
