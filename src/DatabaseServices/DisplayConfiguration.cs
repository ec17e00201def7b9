/*
 * Wraps a native display configuration: a dictionary record holding view-dependence settings, a
 * fixed view direction, cut plane heights and an ordered list of view-dependent combinations. Each
 * combination pairs a view direction with a display set id. The list is edited through internal
 * virtual methods, which the explicit IViewDependentCombinationOperation members forward to. The
 * ViewDependentCombinations property hands this object to a lazily created collection. Count,
 * remove, insert and get each go straight to the native list, so only the collection wrapper
 * itself is cached.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Aec;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		internal static int detachDisplayTheme(AecDbDispRepConfig* pThis) => pThis->detachDisplayTheme();

		internal static double cutPlaneBelowRange(AecDbDispRepConfig* pThis) => pThis->cutPlaneBelowRange();

		internal static int setCutPlaneBelowRange(AecDbDispRepConfig* pThis, double value) => pThis->setCutPlaneBelowRange(value);

		internal static double cutPlaneAboveRange(AecDbDispRepConfig* pThis) => pThis->cutPlaneAboveRange();

		internal static int setCutPlaneAboveRange(AecDbDispRepConfig* pThis, double value) => pThis->setCutPlaneAboveRange(value);

		internal static double cutPlaneOffsetFromWcsZero(AecDbDispRepConfig* pThis) => pThis->cutPlaneOffsetFromWcsZero();

		internal static int setCutPlaneOffsetFromWcsZero(AecDbDispRepConfig* pThis, double value) => pThis->setCutPlaneOffsetFromWcsZero(value);

		internal static AecDbDispRepConfig.ImageIndex imageIndex(AecDbDispRepConfig* pThis) => pThis->imageIndex();

		internal static int setHardViewDirection(AecDbDispRepConfig* pThis, global::Aec.ViewDirection value) => pThis->setHardViewDirection(value);

		internal static global::Aec.ViewDirection hardViewDirection(AecDbDispRepConfig* pThis) => pThis->hardViewDirection();

		internal static int setUseViewportViewDirection(AecDbDispRepConfig* pThis, byte value) => pThis->setUseViewportViewDirection(value);

		internal static bool useViewportViewDirection(AecDbDispRepConfig* pThis) => pThis->useViewportViewDirection();

		internal static int setIsViewDependent(AecDbDispRepConfig* pThis, byte value) => pThis->setIsViewDependent(value);

		internal static bool isViewDependent(AecDbDispRepConfig* pThis) => pThis->isViewDependent();

		internal static void removeViewDependentCombinationAt(AecDbDispRepConfig* pThis, int index) => pThis->removeViewDependentCombinationAt(index);

		internal static int viewDependentCombinationCount(AecDbDispRepConfig* pThis) => pThis->viewDependentCombinationCount();

		internal static int insertViewDependentCombinationAt(AecDbDispRepConfig* pThis, int index, global::Aec.ViewDirection viewDirection, Autodesk.AutoCAD.DatabaseServices.ObjectId displaySetId) => pThis->insertViewDependentCombinationAt(index, viewDirection, displaySetId);

		internal static int getViewDependentCombinationAt(AecDbDispRepConfig* pThis, int index, out global::Aec.ViewDirection viewDirection, out Autodesk.AutoCAD.DatabaseServices.ObjectId displaySetId) => pThis->getViewDependentCombinationAt(index, out viewDirection, out displaySetId);
	}

	[Wrapper("AecDbDispRepConfig")]
	public class DisplayConfiguration : DictionaryRecord, IViewDependentCombinationOperation
	{
		/// <summary>
		/// Cached collection over this configuration; it stays null until ViewDependentCombinations
		/// is first read and is then reused for every later read.
		/// </summary>
		private ViewDependentCombinationCollection m_combs;

		internal unsafe AecDbDispRepConfig* GetImpObj()
		{
			return (AecDbDispRepConfig*)base.GetImpObj();
		}

		/// <summary>
		/// Removes from the last index down to 0, so each removal leaves the indices still to be
		/// removed unchanged; with a count of 3 it removes 2, then 1, then 0. A count of 0 gives a
		/// start index of -1, and nothing is removed.
		/// </summary>
		internal virtual unsafe void RemoveAll()
		{
			int index = Module1.viewDependentCombinationCount(GetImpObj()) - 1;
			if (index >= 0)
			{
				while (true)
				{
					// The native remove returns no status, so nothing is checked after each
					// removal.
					Module1.removeViewDependentCombinationAt(GetImpObj(), index);
					index--;
					if (index < 0)
					{
						break;
					}
				}
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The explicit interface members only forward to the internal virtual methods, so callers
		/// going through the interface also get any subclass override.
		/// </summary>
		void IViewDependentCombinationOperation.RemoveAll()
		{
			RemoveAll();
		}

		/// <summary>
		/// Checks the range on the managed side before calling native. With a count of 3, indexes 0
		/// to 2 are removed, while 3 or -1 throw ArgumentOutOfRangeException.
		/// </summary>
		internal virtual unsafe void RemoveAt(int index)
		{
			int count = Module1.viewDependentCombinationCount(GetImpObj());
			if (index >= 0 && index < count)
			{
				Module1.removeViewDependentCombinationAt(GetImpObj(), index);
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		void IViewDependentCombinationOperation.RemoveAt(int index)
		{
			RemoveAt(index);
		}

		internal virtual unsafe int GetCount()
		{
			int result = Module1.viewDependentCombinationCount(GetImpObj());
			GC.KeepAlive(this);
			return result;
		}

		int IViewDependentCombinationOperation.GetCount()
		{
			return GetCount();
		}

		/// <summary>
		/// Appends by inserting at the current count and returns that position; with 2 combinations
		/// the new one goes to index 2 and 2 is returned.
		/// </summary>
		internal virtual int Add(ViewDependentCombination item)
		{
			int index = GetCount();
			Insert(index, item);
			return index;
		}

		int IViewDependentCombinationOperation.Add(ViewDependentCombination item)
		{
			return Add(item);
		}

		/// <summary>
		/// Unlike RemoveAt, this makes no managed range check. An out-of-range index is left to the
		/// native status passed to Interop.Check, and the result is a new ViewDependentCombination
		/// built from the two out values.
		/// </summary>
		internal virtual unsafe ViewDependentCombination GetAt(int index)
		{
			Interop.Check(Module1.getViewDependentCombinationAt(GetImpObj(), index, out global::Aec.ViewDirection viewDirection, out Autodesk.AutoCAD.DatabaseServices.ObjectId displaySetId));
			GC.KeepAlive(this);
			return new ViewDependentCombination((ViewDirection)viewDirection, displaySetId);
		}

		ViewDependentCombination IViewDependentCombinationOperation.GetAt(int index)
		{
			return GetAt(index);
		}

		internal virtual unsafe void Insert(int index, ViewDependentCombination item)
		{
			// The managed view direction is converted to the native enum through its integer
			// value.
			Interop.Check(Module1.insertViewDependentCombinationAt(GetImpObj(), index, (global::Aec.ViewDirection)(int)item.ViewDirection, item.DisplaySetId));
			GC.KeepAlive(this);
		}

		void IViewDependentCombinationOperation.Insert(int index, ViewDependentCombination item)
		{
			Insert(index, item);
		}

		protected internal DisplayConfiguration(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
			m_combs = null;
		}

		[Category("Configurations")]
		public unsafe bool IsViewDependent
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.isViewDependent(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(Module1.setIsViewDependent(GetImpObj(), (byte)(value ? 1 : 0)));
				GC.KeepAlive(this);
			}
		}

		[Category("Configurations")]
		public ViewDependentCombinationCollection ViewDependentCombinations
		{
			get
			{
				if (m_combs == null)
				{
					m_combs = new ViewDependentCombinationCollection(this);
				}
				return m_combs;
			}
		}

		[Category("Configurations")]
		public unsafe bool UseViewportViewDirection
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.useViewportViewDirection(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(Module1.setUseViewportViewDirection(GetImpObj(), (byte)(value ? 1 : 0)));
				GC.KeepAlive(this);
			}
		}

		[Category("Configurations")]
		public unsafe ViewDirection HardViewDirectionType
		{
			get
			{
				global::Aec.ViewDirection viewDirection = Module1.hardViewDirection(GetImpObj());
				GC.KeepAlive(this);
				return (ViewDirection)viewDirection;
			}
			set
			{
				Interop.Check(Module1.setHardViewDirection(GetImpObj(), (global::Aec.ViewDirection)(int)value));
				GC.KeepAlive(this);
			}
		}

		[Category("Miscellaneous")]
		public unsafe DisplayConfigurationImageIndex StateImageIndex
		{
			// Read-only; the native image index is cast by value to
			// DisplayConfigurationImageIndex.
			get
			{
				AecDbDispRepConfig.ImageIndex imageIndex = Module1.imageIndex(GetImpObj());
				GC.KeepAlive(this);
				return (DisplayConfigurationImageIndex)imageIndex;
			}
		}

		/// <summary>
		/// The three cut plane values are separate native fields, each tagged as a distance. No
		/// relation between them is enforced on the managed side.
		/// </summary>
		[Category("Cut Plane Heights")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
		public unsafe double CutPlaneOffsetFromWcsZero
		{
			get
			{
				double result = Module1.cutPlaneOffsetFromWcsZero(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check(Module1.setCutPlaneOffsetFromWcsZero(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Cut Plane Heights")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
		public unsafe double CutPlaneAboveRange
		{
			get
			{
				double result = Module1.cutPlaneAboveRange(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check(Module1.setCutPlaneAboveRange(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Cut Plane Heights")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
		public unsafe double CutPlaneBelowRange
		{
			get
			{
				double result = Module1.cutPlaneBelowRange(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check(Module1.setCutPlaneBelowRange(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		public unsafe void DetachDisplayTheme()
		{
			// Unlike the list removals, this native call returns a status, which goes to
			// Interop.Check.
			Interop.Check(Module1.detachDisplayTheme(GetImpObj()));
			GC.KeepAlive(this);
		}
	}
}
