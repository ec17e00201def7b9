using Autodesk.AutoCAD.Runtime;
using System;
namespace Autodesk.Aec.DatabaseServices;
internal unsafe partial struct AecStorageShell
{
}
/// <summary>
/// Maps the native shell storage class to this wrapper, so native shells come back to managed code
/// as this type.
/// </summary>
[global::Autodesk.AutoCAD.Runtime.WrapperAttribute("AecStorageShell")]
public sealed class GraphicsStorageShell : GraphicsStorage
{
    /// <summary>
    /// Reuses the base pointer lookup and only narrows its type; the cast holds because this
    /// wrapper is only ever built over that native class.
    /// </summary>
    internal unsafe AecStorageShell* GetImpObj()
    {
        return (AecStorageShell*)base.GetImpObj();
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
    protected internal GraphicsStorageShell(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion
}
