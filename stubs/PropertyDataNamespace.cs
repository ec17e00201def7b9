// Stand-in for the host CAD program: the namespace of its property data API, which ListItem.cs and
// ClipVolumeResult.cs import but use nothing from; it needs only to exist.
namespace Autodesk.Aec.PropertyData.DatabaseServices { internal static class NamespaceMarker { } }
