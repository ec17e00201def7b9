/*
 * Holds the result of picking a face: a material id, the picked face, a face coordinate system and
 * whether the hit was exact. Only internal constructors set the fields, and the public properties
 * just read them back. The first two constructors leave the coordinate system at identity, and
 * only the first can set the exact-hit flag. The third takes a coordinate system but always
 * records an inexact hit.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.Modeler;
using System.ComponentModel;
namespace Autodesk.Aec.DatabaseServices;

#pragma warning disable 1591, 1573, 1570, 1587, 1584, 1658, 1710, 1711, 1712

public class FaceScanResults
{

    internal FaceScanResults(ObjectId materialId, Face pickedFace, bool exactHit)
    {
        m_MaterialId = materialId;
        m_PickedFace = pickedFace;
        m_FaceCoordinateSystem = Matrix3d.Identity;
        m_exactHit = exactHit;
    }

    /// <summary>
    /// Equivalent to the three-argument constructor with exactHit set to false.
    /// </summary>
    internal FaceScanResults(ObjectId materialId, Face pickedFace)
    {
        m_MaterialId = materialId;
        m_PickedFace = pickedFace;
        m_FaceCoordinateSystem = Matrix3d.Identity;
        m_exactHit = false;
    }

    internal FaceScanResults(ObjectId materialId, Face pickedFace, Matrix3d faceCoordinateSystem)
    {
        m_MaterialId = materialId;
        m_PickedFace = pickedFace;
        m_FaceCoordinateSystem = faceCoordinateSystem;
        m_exactHit = false;
    }

    [Category("Miscellaneous")]
    public ObjectId MaterialId { get { return m_MaterialId; } }

    [Category("Miscellaneous")]
    public Face PickedFace { get { return m_PickedFace; } }

    [Category("Miscellaneous")]
    public Matrix3d FaceCoordinateSystem { get { return m_FaceCoordinateSystem; } }

    [Category("Miscellaneous")]
    public bool ExactHit { get { return m_exactHit; } }

    private ObjectId m_MaterialId;
    private Face m_PickedFace;
    private Matrix3d m_FaceCoordinateSystem;
    private bool m_exactHit;
}
