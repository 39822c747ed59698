// Stands in for the commercial DevComponents DotNetBar control library. The parts import these namespaces
// with `using` lines but name nothing in them; a namespace exists only through a type, so each holds one
// internal marker and nothing else.
namespace DevComponents.DotNetBar.Rendering { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid.Style { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Editors { internal static class NamespaceMarker { } }
