/*
 * Wraps a native two-way (U/V) grid. Each member fetches the typed native pointer through
 * GetImpObj and makes one native call. It then calls GC.KeepAlive(this) so that the wrapper cannot
 * be finalized while that raw pointer is still in use. Nodes and cells are read by index after a
 * bounds check against the live native count, and they come back as wrappers that do not own the
 * native object. The U and V layout modes are converted between the managed UVLayoutModeType and
 * the native AecGeGridUV.LayoutMode by a plain cast, so the two enums must keep matching numeric
 * values.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD;
using Autodesk.Aec.PropertyData;
using Autodesk.Aec.PropertyData.DatabaseServices;
using Autodesk.Aec;
using System.Runtime.CompilerServices;
using Autodesk.Aec.Geometry;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.DatabaseServices
{
	[Wrapper("AecGeGridUV")]
	public unsafe class GridUv : ImpObject
	{
		/// <summary>
		/// Reinterprets the pointer held by the base wrapper as the native grid type; every member
		/// below starts from this pointer.
		/// </summary>
		internal unsafe AecGeGridUV* GetImpObj() 
		{ 
			return (AecGeGridUV*)base.GetImpObj(); 
		}

        protected internal GridUv( System.IntPtr unmanagedPointer, bool autoDelete ) : base( unmanagedPointer, autoDelete )
		{}


		[Category("Dimensions")]
		unsafe public System.Int32 NodeCount
		{
			get
			{
				AecGeGridUV* pThis = this.GetImpObj();
				// KeepAlive comes after the native call so that this wrapper stays reachable until
				// that call has returned.
				System.Int32 retValue = AECGEMGD.AecGeGridUV_nodeCount (pThis);GC.KeepAlive(this);
				return retValue;
			}
			
		}

		/// <summary>
		/// The index is checked against the native node count on every call, so it always reflects
		/// the grid's current state. For example, with NodeCount 4, index 3 returns a node, while 4
		/// or -1 throws ArgumentOutOfRangeException. A null native node inside that range returns
		/// null instead of throwing.
		/// </summary>
		unsafe public Autodesk.Aec.DatabaseServices.LayoutGrid2dNode GetLayoutGrid2dNodeAt (System.Int32 index)
		{
			AecGeGridUV* pThis = this.GetImpObj();
			if (index >= 0 && index < AECGEMGD.AecGeGridUV_nodeCount (pThis))
			{
				AecLayoutGrid2dNode* pNode = AECGEMGD.AecGeGridUV_nodeAt (pThis, index);
				if (pNode != null)
				{
					IntPtr unmanagedPointer = new IntPtr(pNode);
					// autoDelete is false because the grid keeps ownership of the node, so
					// dropping the returned wrapper does not free it.
					Autodesk.Aec.DatabaseServices.LayoutGrid2dNode retValue = (Autodesk.Aec.DatabaseServices.LayoutGrid2dNode)Autodesk.AutoCAD.Runtime.RXObject.Create(unmanagedPointer, false);GC.KeepAlive(this);
					return retValue;
				}
				GC.KeepAlive(this);
				return null;
			}
				throw new System.ArgumentOutOfRangeException("index");
			
		}

		[Category("Dimensions")]
		unsafe public System.Int32 CellCount
		{
			get
			{
				AecGeGridUV* pThis = this.GetImpObj();
				System.Int32 retValue = AECGEMGD.AecGeGridUV_cellCount (pThis);GC.KeepAlive(this);
				return retValue;
			}
			
		}

		unsafe public Autodesk.Aec.DatabaseServices.LayoutGrid2dCell GetLayoutGrid2dCellAt (System.Int32 index)
		{
			AecGeGridUV* pThis = this.GetImpObj();
			// Uses the same bounds rule as GetLayoutGrid2dNodeAt, but against the native cell
			// count.
			if (index >= 0 && index < AECGEMGD.AecGeGridUV_cellCount (pThis))
			{
				AecLayoutGrid2dCell* pCell = AECGEMGD.AecGeGridUV_cellAt (pThis, index);
				if (pCell != null)
				{
					IntPtr unmanagedPointer = new IntPtr(pCell);
					Autodesk.Aec.DatabaseServices.LayoutGrid2dCell retValue = (Autodesk.Aec.DatabaseServices.LayoutGrid2dCell)Autodesk.AutoCAD.Runtime.RXObject.Create(unmanagedPointer, false);GC.KeepAlive(this);
					return retValue;
				}
				GC.KeepAlive(this);
				return null;
			}
				throw new System.ArgumentOutOfRangeException("index");
			
		}

		[Category("Dimensions")]
		unsafe public UVLayoutModeType ULayoutMode
		{
			get
			{
				AecGeGridUV* pThis = this.GetImpObj();
				UVLayoutModeType retValue = (UVLayoutModeType)AECGEMGD.AecGeGridUV_getULayoutMode (pThis);GC.KeepAlive(this);
				return retValue;
			}
			
			set
			{
				AecGeGridUV* pThis = this.GetImpObj();
				// Interop.Check raises an exception when the native setter reports a failing
				// status, so an invalid mode does not fail silently.
				Interop.Check(AECGEMGD.AecGeGridUV_setULayoutMode (pThis, (AecGeGridUV.LayoutMode)value));GC.KeepAlive(this);
			}
			
		}

		[Category("Dimensions")]
		unsafe public UVLayoutModeType VLayoutMode
		{
			get
			{
				AecGeGridUV* pThis = this.GetImpObj();
				UVLayoutModeType retValue = (UVLayoutModeType)AECGEMGD.AecGeGridUV_getVLayoutMode (pThis);GC.KeepAlive(this);
				return retValue;
			}
			
			set
			{
				AecGeGridUV* pThis = this.GetImpObj();
				Interop.Check(AECGEMGD.AecGeGridUV_setVLayoutMode (pThis, (AecGeGridUV.LayoutMode)value));GC.KeepAlive(this);
			}
			
		}

		public void AddNode (double parameterU, double parameterV)
		{
			AecGeGridUV* pThis = this.GetImpObj();
			// Both parameters go to the native grid unchanged, and a failing status is raised
			// through Interop.Check.
			Interop.Check(AECGEMGD.AecGeGridUV_addNode (pThis, parameterU, parameterV));GC.KeepAlive(this);
		}


	}
}
