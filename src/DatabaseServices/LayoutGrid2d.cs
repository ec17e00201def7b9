/*
 * Exposes two settings of a native two-dimensional layout grid: its custom grid and its grid type.
 * The custom grid is returned as a wrapper that does not own its native object, or null when the
 * native pointer is null. The grid type is cast between the managed GridType and the native
 * AecGeGridUV.GridType, which relies on both enums sharing numeric values.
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
	[Wrapper("AecDbLayoutGrid2d")]
	public unsafe class LayoutGrid2d : CellLayoutTool
	{
		internal unsafe AecDbLayoutGrid2d* GetImpObj() 
		{ 
			return (AecDbLayoutGrid2d*)base.GetImpObj(); 
		}

        protected internal LayoutGrid2d( System.IntPtr unmanagedPointer, bool autoDelete ) : base( unmanagedPointer, autoDelete )
		{}


		[Category("Dimensions")]
		unsafe public Autodesk.Aec.Geometry.GridCustom CustomGrid
		{
			get
			{
				AecDbLayoutGrid2d* pThis = this.GetImpObj();
				AecGeCustomGrid* pGrid = AECGEMGD.AecDbLayoutGrid2d_customGrid (pThis);
				if (pGrid != null)
				{
					IntPtr unmanagedPointer = new IntPtr(pGrid);
					// The custom grid stays owned by the layout grid, so the wrapper is created
					// with autoDelete false.
					Autodesk.Aec.Geometry.GridCustom retValue = (Autodesk.Aec.Geometry.GridCustom)Autodesk.AutoCAD.Runtime.RXObject.Create(unmanagedPointer, false);GC.KeepAlive(this);
					return retValue;
				}
				GC.KeepAlive(this);
				return null;
			}
			
		}

		[Category("General")]
		unsafe public GridType GridType
		{
			get
			{
				AecDbLayoutGrid2d* pThis = this.GetImpObj();
				GridType retValue = (GridType)AECGEMGD.AecDbLayoutGrid2d_getGridType (pThis);GC.KeepAlive(this);
				return retValue;
			}
			
			set
			{
				AecDbLayoutGrid2d* pThis = this.GetImpObj();
				// The setter's native status goes through Interop.Check, so a rejected grid type
				// raises an exception.
				Interop.Check(AECGEMGD.AecDbLayoutGrid2d_setGridType (pThis, (AecGeGridUV.GridType)value));GC.KeepAlive(this);
			}
			
		}


	}
}
