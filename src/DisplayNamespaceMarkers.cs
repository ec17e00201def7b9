// Library namespaces that the display files import and use nothing from; each needs only to
// exist until the files that declare its types come into the build.
namespace Autodesk.Aec.ApplicationServices { internal static class DisplayNamespaceMarker { } }
