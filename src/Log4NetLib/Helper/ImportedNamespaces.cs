// Namespaces that files of this part import but whose content is not in the repository: the vendor's Log4NetLib
// (its logUtil stands in ValvaTia/Util/logUtil.cs), the agent's and icHelper utilities, and the tool's own
// DataAccess, Forms and Grid folders. Nothing the files call is taken from them; a namespace needs a type to exist.
namespace Log4NetLib.Helper { internal static class NamespaceMarker { } }
namespace NavSmartAgent.Utils { internal static class NamespaceMarker { } }
namespace icHelper { internal static class NamespaceMarker { } }
namespace ValvaTia.DataAccess { internal static class NamespaceMarker { } }
namespace ValvaTia.Forms { internal static class NamespaceMarker { } }
namespace ValvaTia.Grid { internal static class NamespaceMarker { } }
