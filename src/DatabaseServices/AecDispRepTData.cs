using Autodesk.AutoCAD.Runtime;
using System;
namespace Autodesk.Aec.DatabaseServices;
internal unsafe partial struct AecDispRepTData
{
}
/// <summary>
/// Binds this managed class to the native class of the given name, so the runtime can choose this
/// wrapper when it meets such an object.
/// </summary>
[global::Autodesk.AutoCAD.Runtime.WrapperAttribute("AecDispRepTData")]
public class DisplayRepresentationTData : global::Autodesk.AutoCAD.Runtime.RXObject
{
    /// <summary>
    /// Returns the native object this wrapper holds; callers must not keep the pointer beyond the
    /// wrapper's own lifetime.
    /// </summary>
    internal unsafe AecDispRepTData* GetImpObj()
    {
        var ret = UnmanagedObject.ToPointer();
        // Keeps this wrapper reachable until the pointer is read, so finalization cannot release
        // the native object mid-call.
        GC.KeepAlive(this);
        return (AecDispRepTData*)ret;
    }

    #region Constructors

    /// <summary>
    /// This constructor is called when an already unmanaged object must be wrapped.
    /// </summary>
    /// <param name="unmanagedPointer">The native object pointer which is to be wrapped.</param>
    /// <param name="autoDelete">not used</param>
    /// <alert class="warning"> For internal use only<para>Using this constructor requires extensive knowledge about internal AutoCAD implementation and the ObjectARX run time system. This constructor should be used only if equivalent constructor is unavailable. Also it must be public to be accessible from other wrappers.
    /// However, while it's technically accessible, it's strictly not for customer consumption. Under no circumstances should this be called by applications.  And if it is, there is no guarantee the code will work correctly.  We also strongly discourage anyone from ever trying to use this in sample code posted publically.  Doing so greatly increases the potential for other people to attempt to use this unsupported feature.</para>
    ///</alert>
    protected internal DisplayRepresentationTData(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion
}
