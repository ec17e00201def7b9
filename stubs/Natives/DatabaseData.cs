// Stand-in for the host CAD program: the native per-database data (its flags, settings and lists),
// the database it belongs to, the filer, and the name translators that the host manages.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;

public unsafe partial struct AcDbDatabase
{
	public GCHandle Handle;

	public static IntPtr Create() => NativeHeap.New("AcDbDatabase");
}

public unsafe partial struct AecDatabaseData
{
	public AcDbDatabase* database() => (AcDbDatabase*)NativeHeap.Of(Handle).Get<IntPtr>("Database");
}

/// <summary>
/// The data of one database. Flags that only the host sets (RecoverActive, DxfInFieldsTriggered,
/// DwgInFieldsTriggered, InitDwgCalled, CloningMixedVersionOfObjects) and the objects that a
/// dictionary merge left to post-process (list "MergeInfo") are kept in its store under those names.
/// </summary>
public unsafe partial struct AecDatabaseDataAecBase
{
	public enum AecXrefSubcommandActivities
	{
		kNoActivity = 0,
		kStarted = 1,
		kEnded = 2,
		kAborted = 3
	}

	public enum XrefSubcommandType
	{
		kNone = 0,
		kAttach = 1,
		kOverlay = 2,
		kBind = 3,
		kDetach = 4,
		kReload = 5,
		kUnload = 6
	}

	public static IntPtr Create(IntPtr database)
	{
		IntPtr p = NativeHeap.New("AecDatabaseDataAecBase");
		NativeHeap.Of(p).Set("Database", database);
		return p;
	}

	private static NativeObject Obj(AecDatabaseDataAecBase* p) => NativeHeap.Of(p);

	private static bool Flag(AecDatabaseDataAecBase* p, string name) => Obj(p).Get(name, false);

	public static bool IsRecoverActive(AecDatabaseDataAecBase* p) => Flag(p, "RecoverActive");

	public static bool DxfInFieldsTriggered(AecDatabaseDataAecBase* p) => Flag(p, "DxfInFieldsTriggered");

	public static bool DwgInFieldsTriggered(AecDatabaseDataAecBase* p) => Flag(p, "DwgInFieldsTriggered");

	public static bool InitDwgCalled(AecDatabaseDataAecBase* p) => Flag(p, "InitDwgCalled");

	public static bool CloningMixedVersionOfObjects(AecDatabaseDataAecBase* p) => Flag(p, "CloningMixedVersionOfObjects");

	public static bool StyleManagerCloningActive(AecDatabaseDataAecBase* p) => Flag(p, "StyleManagerCloningActive");

	public static void SetStyleManagerCloningActive(AecDatabaseDataAecBase* p, bool value) => Obj(p).Set("StyleManagerCloningActive", value);

	public static bool IsGsMarkerHighlightingEnabled(AecDatabaseDataAecBase* p) => Flag(p, "GsMarkerHighlighting");

	public static void SetGsMarkerHighlightingEnabled(AecDatabaseDataAecBase* p, bool value) => Obj(p).Set("GsMarkerHighlighting", value);

	public static bool IsGsMarkerUnhighlightingEnabled(AecDatabaseDataAecBase* p) => Flag(p, "GsMarkerUnhighlighting");

	public static void SetGsMarkerUnhighlightingEnabled(AecDatabaseDataAecBase* p, bool value) => Obj(p).Set("GsMarkerUnhighlighting", value);

	public static bool IsGsMarkerComponentSelectionActive(AecDatabaseDataAecBase* p) => Flag(p, "GsMarkerComponentSelection");

	public static void SetGsMarkerComponentSelectionActive(AecDatabaseDataAecBase* p, bool value) => Obj(p).Set("GsMarkerComponentSelection", value);

	public static AecXrefSubcommandActivities LastXrefSubcommandActivity(AecDatabaseDataAecBase* p) => Obj(p).Get("XrefActivity", AecXrefSubcommandActivities.kNoActivity);

	public static void SetLastXrefSubcommandActivity(AecDatabaseDataAecBase* p, AecXrefSubcommandActivities value) => Obj(p).Set("XrefActivity", value);

	public static XrefSubcommandType GetXrefSubcommandType(AecDatabaseDataAecBase* p) => Obj(p).Get("XrefSubcommand", XrefSubcommandType.kNone);

	public static void SetXrefSubcommandType(AecDatabaseDataAecBase* p, XrefSubcommandType value) => Obj(p).Set("XrefSubcommand", value);

	/// <summary>The map of in-place editors; made on first use and owned by this data.</summary>
	public static AecInplaceEditorMap* InplaceEditorMap(AecDatabaseDataAecBase* p)
	{
		if (!Obj(p).Has("InplaceEditorMap"))
		{
			Obj(p).Set("InplaceEditorMap", NativeHeap.New("AecInplaceEditorMap"));
		}
		return (AecInplaceEditorMap*)Obj(p).Get<IntPtr>("InplaceEditorMap");
	}

	/// <summary>Puts the objects left to post-process after a dictionary merge into the caller's list.</summary>
	public static void PostProcessDictionaryMergeInfo(AecDatabaseDataAecBase* p, void* info)
	{
		NativeHeap.Of(info).List("Items").AddRange(Obj(p).List("MergeInfo"));
	}

	public static void ResetPostProcessDictionaryMergeInfo(AecDatabaseDataAecBase* p) => Obj(p).List("MergeInfo").Clear();

	public static void ResetEndDeepCloneMvBlockProcessingArray(AecDatabaseDataAecBase* p) => Obj(p).List("EndDeepCloneMvBlockProcessing").Clear();

	public static void ResetEndDeepCloneUpdateViewBlockArray(AecDatabaseDataAecBase* p) => Obj(p).List("EndDeepCloneUpdateViewBlock").Clear();

	public static void RemoveAllKyotoSectionElevationLinesRequiringUpdate(AecDatabaseDataAecBase* p) => Obj(p).List("SectionElevationLinesRequiringUpdate").Clear();

	public static void PopAnnotationScaleFromStream(AecDatabaseDataAecBase* p)
	{
		List<IntPtr> scales = Obj(p).List("AnnotationScaleStream");
		if (scales.Count > 0)
		{
			scales.RemoveAt(scales.Count - 1);
		}
	}

	/// <summary>The audit steps and notifications are counted, so the host can see that they ran.</summary>
	public static void ResetAuditFlags(AecDatabaseDataAecBase* p) => Obj(p).Set("DictionaryAudits", 0);

	public static void DoDictionaryAuditHack(AecDatabaseDataAecBase* p, AcDbAuditInfo* info) => Obj(p).Set("DictionaryAudits", Obj(p).Get("DictionaryAudits", 0) + 1);

	public static void LayoutCopyDoPostPurge(AecDatabaseDataAecBase* p) => Obj(p).Set("LayoutCopyPostPurges", Obj(p).Get("LayoutCopyPostPurges", 0) + 1);

	public static void NotifySpatialTreeMessageObject(AecDatabaseDataAecBase* p) => Obj(p).Set("SpatialTreeNotifications", Obj(p).Get("SpatialTreeNotifications", 0) + 1);
}

/// <summary>A filer over a queue of values; reading past what was written fails the filer.</summary>
public unsafe partial struct AcDbDwgFiler
{
	public static IntPtr Create()
	{
		IntPtr p = NativeHeap.New("AcDbDwgFiler");
		NativeHeap.Of(p).Set("Data", new Queue<short>());
		return p;
	}

	private NativeObject Obj => NativeHeap.Of(Handle);

	public int filerStatus() => Obj.Get("Status", (int)ErrorStatus.OK);

	public int writeInt16(short value)
	{
		Obj.Get<Queue<short>>("Data").Enqueue(value);
		return filerStatus();
	}

	public int readInt16(short* value)
	{
		if (!Obj.Get<Queue<short>>("Data").TryDequeue(out *value))
		{
			Obj.Set("Status", (int)ErrorStatus.InvalidFiler);
		}
		return filerStatus();
	}
}

/// <summary>
/// An application version is a plain value: the major and minor numbers as two shorts at the start
/// of its own small block (the library reads the major number there directly), with no handle.
/// </summary>
public unsafe partial struct AecAppVersion
{
	public static IntPtr Create(short major, short minor)
	{
		IntPtr p = Marshal.AllocHGlobal(sizeof(AecAppVersion));
		((short*)p)[0] = major;
		((short*)p)[1] = minor;
		return p;
	}
}

/// <summary>The host keeps the translators handed to it in one registry.</summary>
public unsafe partial struct AecNameTranslator
{
	private static readonly HashSet<IntPtr> s_managed = new HashSet<IntPtr>();

	/// <summary>False when the translator is managed already.</summary>
	public bool manageTranslator()
	{
		lock (s_managed)
		{
			return s_managed.Add(NativeHeap.Of(Handle).Address);
		}
	}

	public bool isTranslatorManaged()
	{
		lock (s_managed)
		{
			return s_managed.Contains(NativeHeap.Of(Handle).Address);
		}
	}
}
