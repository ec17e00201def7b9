// Stand-in for the host CAD program: the namespaces of its property data API, which several
// library files import but use nothing from; they need only to exist.
namespace Autodesk.Aec.PropertyData.DatabaseServices { internal static class NamespaceMarker { } }
