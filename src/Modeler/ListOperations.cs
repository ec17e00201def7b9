/*
 * Declares pointer accessor interfaces for five AModeler element types, and a set of value types
 * marked as native C++ classes, each with a fixed byte size. Each interface pairs one getter that
 * returns a raw pointer with one setter that takes a pointer of the same type. An implementer can
 * therefore hand a pointer out and accept a replacement. The structs carry no behaviour. Their
 * Size attribute alone fixes how much memory each value takes when it is embedded in another
 * layout or passed by value.
 */
namespace Autodesk.Aec.Modeler
{
    /// <summary>
    /// Exposes an AModeler.Curve pointer through a get and a set call. Both members are unsafe, so
    /// every implementer and caller needs an unsafe context. Nothing declared here checks the
    /// pointer, and a null value is not rejected by the signature.
    /// </summary>
    internal interface ICurveListOperation
    {
        unsafe AModeler.Curve* GetCurveList();

        unsafe void SetCurveList(AModeler.Curve* head);
    }
}
namespace Autodesk.Aec.Modeler
{
    /// <summary>
    /// Follows the same get/set pattern as the curve interface, but for AModeler.Face pointers. A
    /// pointer returned by GetFaceList has exactly the type SetFaceList accepts.
    /// </summary>
    internal interface IFaceListOperation
    {
        unsafe AModeler.Face* GetFaceList();

        unsafe void SetFaceList(AModeler.Face* head);
    }
}
namespace Autodesk.Aec.Modeler
{
    internal interface ISurfaceListOperation
    {
        unsafe AModeler.Surface* GetSurfaceList();

        unsafe void SetSurfaceList(AModeler.Surface* head);
    }
}
namespace Autodesk.Aec.Modeler
{
    internal interface IVertexListOperation
    {
        unsafe AModeler.Vertex* GetVertexList();

        unsafe void SetVertexList(AModeler.Vertex* head);
    }
}
namespace Autodesk.Aec.Modeler
{
    /// <summary>
    /// The pointer type here is AModeler.VertexSurfaceData, which is distinct from the plain vertex
    /// pointer in IVertexListOperation. The two interfaces cannot exchange pointers without a cast.
    /// </summary>
    internal interface IVertexSurfaceDataListOperation
    {
        unsafe AModeler.VertexSurfaceData* GetVertexSurfaceDataList();

        unsafe void SetVertexSurfaceDataList(AModeler.VertexSurfaceData* head);
    }
}
namespace Autodesk.AutoCAD.PAL
{
    /// <summary>
    /// Each value spans 16 bytes because Size overrides the 8 bytes the single long field would
    /// give. Changing Size alters every layout that embeds this struct.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct ManageMFCAppState
    {
        /// <summary>
        /// The private long is the only declared member. It gives the struct 8-byte alignment and
        /// leaves the remaining bytes as padding that managed code never names.
        /// </summary>
        private long storage;
    }
}

/// <summary>
/// Follows the same pattern at 32 bytes: 8 bytes come from the field and 24 are reserved space.
/// Copying a value copies all 32 bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ControlBlock32
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock40
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock16A
{
    private long storage;
}

/// <summary>
/// UnsafeValueType tells the runtime that this 80-byte value may hold a native buffer, so overrun
/// checks are added around locals of this type. Removing the attribute drops those checks.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 80)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock80
{
    private long storage;
}

/// <summary>
/// At Size 8 the long field fills the whole value, so there is no padding.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock8A
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 64)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock64
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock16B
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock32A
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock32B
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock8B
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock24A
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock24B
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock24C
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock32C
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock24D
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock24E
{
    private long storage;
}

namespace std
{
    /// <summary>
    /// Declared in namespace std with a 24-byte size. Managed code can hold or pass a value of the
    /// native type of this name without knowing its fields.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct bad_alloc
    {
        private long storage;
    }
}
namespace std
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct bad_array_new_length
    {
        private long storage;
    }
}

/// <summary>
/// Like OpaqueBlock64, this struct carries UnsafeValueType, so its 64 bytes get the same overrun
/// checks. The other sized structs here without that attribute do not get them.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 64)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock64B
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock8C
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock16C
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock8D
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock8E
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock8F
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock8G
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock8H
{
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock8I
{
    private long storage;
}

/// <summary>
/// This is the last of the 24-byte group. Like every struct here, it has one private long and
/// sequential layout, so it is byte-for-byte identical in layout to OpaqueBlock24A through
/// OpaqueBlock24E. Only its type identity keeps values from being mixed.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OpaqueBlock24F
{
    private long storage;
}
