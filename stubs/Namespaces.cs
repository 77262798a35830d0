// Stand-in: namespaces of the engine and the platform that src/ names in a using directive and
// uses nothing from.
namespace UnityEngine.UIElements { }
namespace UnityEngine.EventSystems { }
namespace UnityEngine.Events { }
namespace Evvavo.Public { }
namespace Evvavo.PUN { }
namespace Evvavo.Data.ServerData { }
namespace Evvavo.WWW { }
namespace Evvavo.Types.Enums { }
namespace Evvavo.Wrappers { }
