// Stand-in for the host CAD program: namespaces of its managed API that the library imports
// but uses nothing from; each needs only to exist.
namespace Autodesk.AutoCAD.ApplicationServices { internal static class NamespaceMarker { } }
namespace Autodesk.AutoCAD.EditorInput { internal static class NamespaceMarker { } }
namespace Autodesk.AutoCAD.GraphicsInterface { internal static class NamespaceMarker { } }
namespace Autodesk.AutoCAD.GraphicsSystem { internal static class NamespaceMarker { } }
namespace Autodesk.AutoCAD.PlottingServices { internal static class NamespaceMarker { } }
namespace Autodesk.AutoCAD.Windows { internal static class NamespaceMarker { } }
namespace Autodesk.AutoCAD.Colors { internal static class NamespaceMarker { } }
namespace Aec { internal static class NamespaceMarker { } }
