// The library's property-data namespaces: some files import them and take nothing from them.
namespace Autodesk.Aec.PropertyData
{
}

namespace Autodesk.Aec.PropertyData.DatabaseServices
{
}
