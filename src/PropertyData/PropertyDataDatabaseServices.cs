// The namespace of the property data's database services; ClipVolumeResult.cs imports it, and
// nothing in it is used yet.
namespace Autodesk.Aec.PropertyData.DatabaseServices
{
}
