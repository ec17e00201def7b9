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
		internal static int ihd(AecDbDispRepConfig* pThis) => pThis->detachDisplayTheme();

		internal static double ihg(AecDbDispRepConfig* pThis) => pThis->cutPlaneBelowRange();

		internal static int ihh(AecDbDispRepConfig* pThis, double value) => pThis->setCutPlaneBelowRange(value);

		internal static double ihi(AecDbDispRepConfig* pThis) => pThis->cutPlaneAboveRange();

		internal static int ihj(AecDbDispRepConfig* pThis, double value) => pThis->setCutPlaneAboveRange(value);

		internal static double ihk(AecDbDispRepConfig* pThis) => pThis->cutPlaneOffsetFromWcsZero();

		internal static int ihl(AecDbDispRepConfig* pThis, double value) => pThis->setCutPlaneOffsetFromWcsZero(value);

		internal static AecDbDispRepConfig.ImageIndex ihn(AecDbDispRepConfig* pThis) => pThis->imageIndex();

		internal static int ihp(AecDbDispRepConfig* pThis, global::Aec.ViewDirection value) => pThis->setHardViewDirection(value);

		internal static global::Aec.ViewDirection ihq(AecDbDispRepConfig* pThis) => pThis->hardViewDirection();

		internal static int iht(AecDbDispRepConfig* pThis, byte value) => pThis->setUseViewportViewDirection(value);

		internal static bool ihu(AecDbDispRepConfig* pThis) => pThis->useViewportViewDirection();

		internal static int iia(AecDbDispRepConfig* pThis, byte value) => pThis->setIsViewDependent(value);

		internal static bool iib(AecDbDispRepConfig* pThis) => pThis->isViewDependent();

		internal static void iie(AecDbDispRepConfig* pThis, int index) => pThis->removeViewDependentCombinationAt(index);

		internal static int iig(AecDbDispRepConfig* pThis) => pThis->viewDependentCombinationCount();

		internal static int insertViewDependentCombinationAt(AecDbDispRepConfig* pThis, int index, global::Aec.ViewDirection viewDirection, Autodesk.AutoCAD.DatabaseServices.ObjectId displaySetId) => pThis->insertViewDependentCombinationAt(index, viewDirection, displaySetId);

		internal static int getViewDependentCombinationAt(AecDbDispRepConfig* pThis, int index, out global::Aec.ViewDirection viewDirection, out Autodesk.AutoCAD.DatabaseServices.ObjectId displaySetId) => pThis->getViewDependentCombinationAt(index, out viewDirection, out displaySetId);
	}

	/// <summary>
	/// Each member fetches the native pointer on every call and ends with GC.KeepAlive, so the
	/// wrapper cannot be finalized while native code is still using that pointer.
	/// </summary>
	[Wrapper("AecDbDispRepConfig")]
	public class DisplayConfiguration : DictionaryRecord, IViewDependentCombinationOperation
	{
		/// <summary>
		/// Created on the first read of ViewDependentCombinations and reused after that, so every
		/// caller gets the same collection instance.
		/// </summary>
		private ViewDependentCombinationCollection m_combs;

		internal unsafe AecDbDispRepConfig* GetImpObj()
		{
			return (AecDbDispRepConfig*)base.GetImpObj();
		}

		internal virtual unsafe void RemoveAll()
		{
			// Deletes from the last index down so the indices still to be removed stay valid. A
			// count of zero gives -1 and nothing is removed.
			int num = Module1.iig(GetImpObj()) - 1;
			if (num >= 0)
			{
				while (true)
				{
					Module1.iie(GetImpObj(), num);
					num--;
					if (num < 0)
					{
						break;
					}
				}
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Explicit interface members forward to the internal virtual methods, so a subclass
		/// override applies through both paths.
		/// </summary>
		void IViewDependentCombinationOperation.RemoveAll()
		{
			RemoveAll();
		}

		internal virtual unsafe void RemoveAt(int index)
		{
			int num = Module1.iig(GetImpObj());
			// Valid indices run from 0 to count - 1. Anything else throws before native code is
			// reached.
			if (index >= 0 && index < num)
			{
				Module1.iie(GetImpObj(), index);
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
			int result = Module1.iig(GetImpObj());
			GC.KeepAlive(this);
			return result;
		}

		int IViewDependentCombinationOperation.GetCount()
		{
			return GetCount();
		}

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
				// Native bools cross as a single byte (U1), so the setter sends exactly 1 or 0.
				int num = (Module1.iib(GetImpObj()) ? 1 : 0);
				GC.KeepAlive(this);
				return (byte)num != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(Module1.iia(GetImpObj(), (byte)(value ? 1 : 0)));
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
				int num = (Module1.ihu(GetImpObj()) ? 1 : 0);
				GC.KeepAlive(this);
				return (byte)num != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Interop.Check(Module1.iht(GetImpObj(), (byte)(value ? 1 : 0)));
				GC.KeepAlive(this);
			}
		}

		[Category("Configurations")]
		public unsafe ViewDirection HardViewDirectionType
		{
			get
			{
				global::Aec.ViewDirection viewDirection = Module1.ihq(GetImpObj());
				GC.KeepAlive(this);
				// The cast is numeric, so managed and native ViewDirection members must keep the
				// same values.
				return (ViewDirection)viewDirection;
			}
			set
			{
				Interop.Check(Module1.ihp(GetImpObj(), (global::Aec.ViewDirection)(int)value));
				GC.KeepAlive(this);
			}
		}

		[Category("Miscellaneous")]
		public unsafe DisplayConfigurationImageIndex StateImageIndex
		{
			get
			{
				AecDbDispRepConfig.ImageIndex imageIndex = Module1.ihn(GetImpObj());
				GC.KeepAlive(this);
				return (DisplayConfigurationImageIndex)imageIndex;
			}
		}

		[Category("Cut Plane Heights")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
		public unsafe double CutPlaneOffsetFromWcsZero
		{
			get
			{
				double result = Module1.ihk(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check(Module1.ihl(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Cut Plane Heights")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
		public unsafe double CutPlaneAboveRange
		{
			get
			{
				double result = Module1.ihi(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// Interop.Check turns a non-OK native status into an exception, so a rejected
				// height is reported to the caller.
				Interop.Check(Module1.ihj(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Cut Plane Heights")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
		public unsafe double CutPlaneBelowRange
		{
			get
			{
				double result = Module1.ihg(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check(Module1.ihh(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		public unsafe void DetachDisplayTheme()
		{
			Interop.Check(Module1.ihd(GetImpObj()));
			GC.KeepAlive(this);
		}
	}
}
