/*
 * Managed wrappers expose a native per-database data object and three smaller native objects to
 * .NET callers. DatabaseDataAecBase turns each property or method into one call on the native
 * object, reached through GetImpObj. It then calls GC.KeepAlive(this), so the wrapper cannot be
 * collected while native code is still using its pointer. Some values are only read, such as the
 * recover, DXF/DWG-in and GS-marker flags; others can be set, such as the style manager cloning
 * flag and the xref subcommand state. The other three classes only hold a native pointer and build
 * wrappers around an existing one through a static Create factory.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.PlottingServices;
using Autodesk.AutoCAD.Windows;

namespace Autodesk.Aec.DatabaseServices
{
    // -------------------------------------------------------------------
    // 1. DatabaseDataAecBase  (wraps AecDatabaseDataAecBase)
    // -------------------------------------------------------------------
    [Wrapper("AecDatabaseDataAecBase")]
    public class DatabaseDataAecBase : DatabaseData
    {
        // --- Core data accessors ---

        internal unsafe AecDatabaseDataAecBase* GetImpObj()
        {
            // Reads the raw native pointer from the base wrapper's UnmanagedObject handle and
            // casts it to the native type; every member below gets its native target this way.
            void* ptr = UnmanagedObject.ToPointer();
            // Keeps the wrapper reachable only until the pointer is read, so callers still call
            // KeepAlive again after their own native call to cover that call too.
            GC.KeepAlive(this);
            return (AecDatabaseDataAecBase*)ptr;
        }

        /// <summary>
        /// Wraps an existing native pointer and passes autoDelete through unchanged to the base
        /// DatabaseData wrapper, which decides what happens to the native object when the wrapper
        /// is released.
        /// </summary>
        protected internal DatabaseDataAecBase(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        // --- Public properties ---

        [Category("Miscellaneous")]
        public DBObjectRelationshipManager ObjectRelationGraph
        {
            // Each read builds a new manager for the owning Database, with no caching, so two
            // reads give two distinct manager objects.
            get { return new DBObjectRelationshipManager(Database); }
        }

        [Category("Miscellaneous")]
        public DisplayRepresentationManager DisplayRepresentationManager
        {
            // Like ObjectRelationGraph, each read builds a fresh manager over the same Database
            // rather than returning a stored one.
            get { return new DisplayRepresentationManager(Database); }
        }

        public unsafe void LayoutCopyDoPostPurge()
        {
            // The native pointer is fetched inside the argument list, and the KeepAlive that
            // follows keeps the wrapper alive until the native purge returns.
            AecDatabaseDataAecBase.LayoutCopyDoPostPurge(GetImpObj());
            GC.KeepAlive(this);
        }

        [Category("Miscellaneous")]
        public unsafe bool CloningMixedVersionOfObjects
        {
        // The result is stored before KeepAlive so the wrapper stays reachable until the native
        // read has finished.
        get { bool result = AecDatabaseDataAecBase.CloningMixedVersionOfObjects(GetImpObj()); GC.KeepAlive(this); return result; }
        }

        [Category("Miscellaneous")]
        public unsafe bool RecoverActive
        {
            get
            {
                // The native result is held in a local before KeepAlive, so
                // the wrapper stays alive for the whole native call.
                bool result = AecDatabaseDataAecBase.IsRecoverActive(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe void ResetAuditFlags()
        {
            // Clears the native audit flags; any state shown by the read-only properties of this
            // class may change after this call.
            AecDatabaseDataAecBase.ResetAuditFlags(GetImpObj());
            GC.KeepAlive(this);
        }

        public unsafe void DoDictionaryAuditHack(Autodesk.AutoCAD.DatabaseServices.AuditInfo info)
        {
            // A null AuditInfo becomes a null native pointer instead of throwing, so the native
            // routine gets null and must handle it; otherwise the pointer is taken from the
            // AuditInfo wrapper's handle.
            AcDbAuditInfo* auditInfo = (info != null ? (AcDbAuditInfo*)info.UnmanagedObject.ToPointer() : null);
            AecDatabaseDataAecBase.DoDictionaryAuditHack(GetImpObj(), auditInfo);
            GC.KeepAlive(this);
        }

        [Category("Miscellaneous")]
        public unsafe bool DxfInFieldsTriggered
        {
            get
            {
                // Each of the flag getters from here on follows one pattern: read the native bool,
                // keep the wrapper alive, then return the stored value.
                bool result = AecDatabaseDataAecBase.DxfInFieldsTriggered(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe bool DwgInFieldsTriggered
        {
            get
            {
                bool result = AecDatabaseDataAecBase.DwgInFieldsTriggered(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe bool InitDwgCalled
        {
            get
            {
                bool result = AecDatabaseDataAecBase.InitDwgCalled(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe Autodesk.AutoCAD.DatabaseServices.DBObjectCollection PostProcessDictionaryMergeInfo
        {
            // The returned collection is a new one that the native call fills with the merge entries.
            get
            {
                // Each read creates a fresh collection, so repeated reads do not share one object
                // and the caller owns each result.
                Autodesk.AutoCAD.DatabaseServices.DBObjectCollection info = new Autodesk.AutoCAD.DatabaseServices.DBObjectCollection();
                void* ptr = null;
                if (info != null)
                {
                    ptr = info.UnmanagedObject.ToPointer();
                }
                // The native side receives the collection's raw pointer and adds the merge entries
                // into it before the filled managed collection is returned.
                AecDatabaseDataAecBase.PostProcessDictionaryMergeInfo(GetImpObj(), ptr);
                GC.KeepAlive(this);
                return info;
            }
        }

        public unsafe void ResetPostProcessDictionaryMergeInfo()
        {
            // Clears the native merge info; a later read of PostProcessDictionaryMergeInfo
            // reflects the state after this reset.
            AecDatabaseDataAecBase.ResetPostProcessDictionaryMergeInfo(GetImpObj());
            GC.KeepAlive(this);
        }

        [Category("Miscellaneous")]
        public unsafe bool StyleManagerCloningActive
        {
            get
            {
                bool result = AecDatabaseDataAecBase.StyleManagerCloningActive(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // The setter forwards the value straight to native code with no check, so the next
                // read of the getter returns whatever the native side stored.
                AecDatabaseDataAecBase.SetStyleManagerCloningActive(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        public unsafe InplaceEditorMap InplaceEditorMap
        {
            get
            {
                // Gets a pointer to the native map owned by this data object rather than a copy.
                AecInplaceEditorMap* imp = AecDatabaseDataAecBase.InplaceEditorMap(GetImpObj());
                // Passes false for autoDelete, so the returned wrapper does not delete the native
                // map; the map's lifetime stays tied to the native database data.
                InplaceEditorMap map = Autodesk.Aec.DatabaseServices.InplaceEditorMap.Create(new IntPtr(imp), false);
                GC.KeepAlive(this);
                return map;
            }
        }

        public unsafe void ResetEndDeepCloneMvBlockProcessingArray()
        {
            // Empties a native array that is used at the end of deep cloning for multi-view block
            // processing; this wrapper holds no copy of it.
            AecDatabaseDataAecBase.ResetEndDeepCloneMvBlockProcessingArray(GetImpObj());
            GC.KeepAlive(this);
        }

        public unsafe void ResetEndDeepCloneUpdateViewBlockArray()
        {
            AecDatabaseDataAecBase.ResetEndDeepCloneUpdateViewBlockArray(GetImpObj());
            GC.KeepAlive(this);
        }

        [Category("Miscellaneous")]
        public unsafe AecXReferenceSubcommandActivities LastXrefSubcommandActivity
        {
            get
            {
                // The native enum value is read first and then cast by its number to the managed
                // enum.
                AecDatabaseDataAecBase.AecXrefSubcommandActivities activities = AecDatabaseDataAecBase.LastXrefSubcommandActivity(GetImpObj());
                GC.KeepAlive(this);
                // The cast keeps the numeric value, so the managed and native enums must use the
                // same numbers for each member, or values will map to the wrong names.
                return (AecXReferenceSubcommandActivities)activities;
            }
            set
            {
                // The setter does the reverse cast by number, so a managed value with no native
                // match is passed on unchecked.
                AecDatabaseDataAecBase.SetLastXrefSubcommandActivity(GetImpObj(), (AecDatabaseDataAecBase.AecXrefSubcommandActivities)value);
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        public unsafe XReferenceSubCommandType XrefSubcommandType
        {
            get
            {
                // Uses the same numeric cast between the native and managed subcommand type enums
                // as LastXrefSubcommandActivity.
                AecDatabaseDataAecBase.XrefSubcommandType type = AecDatabaseDataAecBase.GetXrefSubcommandType(GetImpObj());
                GC.KeepAlive(this);
                return (XReferenceSubCommandType)type;
            }
            set
            {
                // Casts the managed value to the native enum by number before storing it; no range
                // check is done here.
                AecDatabaseDataAecBase.SetXrefSubcommandType(GetImpObj(), (AecDatabaseDataAecBase.XrefSubcommandType)value);
                GC.KeepAlive(this);
            }
        }

        public unsafe void RemoveAllKyotoSectionElevationLinesRequiringUpdate()
        {
            // Clears the native set of section and elevation lines queued for update in a single
            // call.
            AecDatabaseDataAecBase.RemoveAllKyotoSectionElevationLinesRequiringUpdate(GetImpObj());
            GC.KeepAlive(this);
        }

        [Category("Miscellaneous")]
        public unsafe bool IsGsMarkerHighlightingEnabled
        {
            get
            {
                // This getter and the two after it read GS-marker selection flags; each has a
                // matching Set method further down rather than a property setter.
                bool result = AecDatabaseDataAecBase.IsGsMarkerHighlightingEnabled(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe bool IsGsMarkerUnhighlightingEnabled
        {
            get
            {
                bool result = AecDatabaseDataAecBase.IsGsMarkerUnhighlightingEnabled(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe bool IsGsMarkerComponentSelectionActive
        {
            get
            {
                bool result = AecDatabaseDataAecBase.IsGsMarkerComponentSelectionActive(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe void SetGsMarkerHighlightingEnabled(bool enableHighlighting)
        {
            // Writes the flag that IsGsMarkerHighlightingEnabled reads back.
            AecDatabaseDataAecBase.SetGsMarkerHighlightingEnabled(GetImpObj(), enableHighlighting);
            GC.KeepAlive(this);
        }

        public unsafe void SetGsMarkerUnhighlightingEnabled(bool enableUnhighlighting)
        {
            // Writes the flag that IsGsMarkerUnhighlightingEnabled reads back.
            AecDatabaseDataAecBase.SetGsMarkerUnhighlightingEnabled(GetImpObj(), enableUnhighlighting);
            GC.KeepAlive(this);
        }

        public unsafe void SetGsMarkerComponentSelectionActive(bool componentSelectionActive)
        {
            // Writes the flag that IsGsMarkerComponentSelectionActive reads back.
            AecDatabaseDataAecBase.SetGsMarkerComponentSelectionActive(GetImpObj(), componentSelectionActive);
            GC.KeepAlive(this);
        }

        public unsafe void PopAnnotationScaleFromStream()
        {
            // Forwards a pop of the native annotation scale stream; the managed side neither
            // checks nor returns what was popped.
            AecDatabaseDataAecBase.PopAnnotationScaleFromStream(GetImpObj());
            GC.KeepAlive(this);
        }

        public unsafe void NotifySpatialTreeMessageObject()
        {
            // Sends the native spatial tree notification and returns nothing to the caller.
            AecDatabaseDataAecBase.NotifySpatialTreeMessageObject(GetImpObj());
            GC.KeepAlive(this);
        }
    }

    // -------------------------------------------------------------------
    // 2. EntityCollectorData  (wraps AecEntityCollectorData)
    // -------------------------------------------------------------------
    [Wrapper("AecEntityCollectorData")]
    public class EntityCollectorData : Autodesk.AutoCAD.Runtime.DisposableWrapper
    {
        internal unsafe AecEntityCollectorData* GetImpObj()
        {
            // Same pointer pattern as DatabaseDataAecBase.GetImpObj; no member of this class calls
            // it here.
            void* ptr = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AecEntityCollectorData*)ptr;
        }

        /// <summary>
        /// Takes an existing native pointer; the constructor allocates no native object.
        /// </summary>
        protected internal EntityCollectorData(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// The public factory that other code uses, because the constructor is protected internal;
        /// it only wraps the given pointer and passes autoDelete through.
        /// </summary>
        public static EntityCollectorData Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new EntityCollectorData(unmanagedPointer, autoDelete);
        }
    }

    // -------------------------------------------------------------------
    // 3. EntityCollectorFilter  (wraps AecEntityCollectorFilter)
    // -------------------------------------------------------------------
    [Wrapper("AecEntityCollectorFilter")]
    public class EntityCollectorFilter : Autodesk.AutoCAD.Runtime.DisposableWrapper
    {
        internal unsafe AecEntityCollectorFilter* GetImpObj()
        {
            // Casts the stored handle to the native filter type, keeping the wrapper alive while
            // the pointer is read.
            void* ptr = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AecEntityCollectorFilter*)ptr;
        }

        protected internal EntityCollectorFilter(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Wraps an existing native filter pointer; passing IntPtr.Zero is not checked here.
        /// </summary>
        public static EntityCollectorFilter Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new EntityCollectorFilter(unmanagedPointer, autoDelete);
        }
    }

    // -------------------------------------------------------------------
    // 4. DictionaryRecordAlternateNameTranslator (wraps AecNameTranslatorDictRecordAlternateName)
    // -------------------------------------------------------------------
    [Wrapper("AecNameTranslatorDictRecordAlternateName")]
    public class DictionaryRecordAlternateNameTranslator : DictionaryRecordNameTranslator
    {
        internal unsafe AecNameTranslatorDictRecordAlternateName* GetImpObj()
        {
            // Casts the handle to the native alternate-name translator type; the base class
            // DictionaryRecordNameTranslator holds the handle.
            void* ptr = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AecNameTranslatorDictRecordAlternateName*)ptr;
        }

        protected internal DictionaryRecordAlternateNameTranslator(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        public static DictionaryRecordAlternateNameTranslator Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            // Builds the wrapper around the given pointer through the base translator constructor,
            // with autoDelete passed through unchanged.
            return new DictionaryRecordAlternateNameTranslator(unmanagedPointer, autoDelete);
        }
    }
}
