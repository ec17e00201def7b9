/*
 * Wraps a single native two-dimensional segment, one element of a compound curve. Each member
 * fetches the native pointer and makes one native call. Each then calls GC.KeepAlive(this) so that
 * the wrapper outlives the call. Setters convert managed values to native ones by cast or by
 * pointer, and a null Interval becomes a null pointer. The bounding-box getter allocates and
 * constructs a native box, lets the segment fill it, and hands it to an owning wrapper. The
 * attribute getter and setter follow the same ownership rules as CompoundCurve2d.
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
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Geometry;
using System.Runtime.CompilerServices;

namespace Autodesk.Aec.Geometry
{
	[Wrapper("AecGeSegment2d")]
	public unsafe class Segment2d : ImpObject
	{
		internal unsafe AecGeSegment2d* GetImpObj() 
		{ 
			return (AecGeSegment2d*)base.GetImpObj(); 
		}

        protected internal Segment2d( System.IntPtr unmanagedPointer, bool autoDelete ) : base( unmanagedPointer, autoDelete )
		{}


		/// <summary>
		/// Calls the constructor directly, so the result is always a Segment2d, whatever the native
		/// object's runtime class. bAutoDelete decides whether the wrapper frees the native
		/// segment.
		/// </summary>
		public static Segment2d Create (IntPtr unmanagedPointer, bool bAutoDelete)
		{
			return new Segment2d(unmanagedPointer, bAutoDelete);
		}

		[Category("Location")]
		public Autodesk.Aec.Geometry.SegmentPosition SegmentPosition
		{
			set
			{
				AecGeSegment2d* pThis = this.GetImpObj();
				// The managed SegmentPosition is cast to the native enum, so both must keep
				// matching numeric values. A failing status raises an exception through
				// Interop.Check.
				Interop.Check(AECGEMGD.AecGeSegment2d_setSegmentPosition (pThis, (AecGeSegment2d.SegmentPosition)value));GC.KeepAlive(this);
			}
			
		}

		[Category("Geometry")]
		unsafe public BoundBox2d BoundBox2d
		{
			get
			{
				AecGeSegment2d* pThis = this.GetImpObj();
				AecGeBoundBox2d* pAecGeBoundBox2d1;
				// Raw native memory of 32 bytes is allocated for the box. The try/finally releases
				// it only if the constructor throws, because after a successful construction the
				// memory belongs to the box.
				AecGeBoundBox2d* pMemory = (AecGeBoundBox2d*)AECGEMGD.operator_new(32);
				bool constructed = false;
				try
				{
					pAecGeBoundBox2d1 = (pMemory == (AecGeBoundBox2d*)0) ? (AecGeBoundBox2d*)0 : AECGEMGD.AecGeBoundBox2d_construct(pMemory);
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						AECGEMGD.operator_delete(pMemory, 32);
					}
				}
				// The native segment writes its bounds into the freshly constructed box. The box
				// is then wrapped with autoDelete true, so the returned BoundBox2d frees it.
				AECGEMGD.AecGeSegment2d_getBoundBox2d (pThis, pAecGeBoundBox2d1);
				IntPtr aecGeBoundBox2dPtr = new IntPtr(pAecGeBoundBox2d1);
				BoundBox2d retValue = new BoundBox2d(aecGeBoundBox2dPtr, true);GC.KeepAlive(this);
				return retValue;
			}
			
		}

		[Category("Geometry")]
		unsafe public Autodesk.AutoCAD.Geometry.Interval Interval
		{
			set
			{
				AecGeSegment2d* pThis = this.GetImpObj();
				// A null interval is passed as a null native pointer; the setter does no status
				// check.
				AcGeInterval* pAcGeInterval1 = (value != null) ? (AcGeInterval*)value.UnmanagedObject.ToPointer() : (AcGeInterval*)0;
				AECGEMGD.AecGeSegment2d_setInterval (pThis, pAcGeInterval1);GC.KeepAlive(this);
			}
			
		}

		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Unitless)]
		[Category("General")]
		unsafe public double StartParameter
		{
			get
			{
				AecGeSegment2d* pThis = this.GetImpObj();
				double retValue = AECGEMGD.AecGeSegment2d_getStartParameter (pThis);GC.KeepAlive(this);
				return retValue;
			}
			
		}

		[Category("General")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Unitless)]
		unsafe public double EndParameter
		{
			get
			{
				AecGeSegment2d* pThis = this.GetImpObj();
				double retValue = AECGEMGD.AecGeSegment2d_getEndParameter (pThis);GC.KeepAlive(this);
				return retValue;
			}
			
		}

		unsafe public double GetCurvature (double parameter)
		{
			AecGeSegment2d* pThis = this.GetImpObj();
			double retValue = AECGEMGD.AecGeSegment2d_getCurvature (pThis, parameter);GC.KeepAlive(this);
			return retValue;
		}

		[Category("General")]
		unsafe public bool IsClosed
		{
			get
			{
				AecGeSegment2d* pThis = this.GetImpObj();
				bool retValue = AECGEMGD.AecGeSegment2d_isClosed (pThis);GC.KeepAlive(this);
				return retValue;
			}
			
		}

		/// <summary>
		/// A null segment throws NullReferenceException at GetImpObj before the native comparison
		/// runs.
		/// </summary>
		unsafe public bool IsOnSameUnboundedCurveAs (Autodesk.Aec.Geometry.Segment2d segment)
		{
			AecGeSegment2d* pThis = this.GetImpObj();
			AecGeSegment2d* pSegment2d1 = segment.GetImpObj();
			bool retValue = AECGEMGD.AecGeSegment2d_isOnSameUnboundedCurveAs (pThis, pSegment2d1);GC.KeepAlive(this);
			return retValue;
		}

		[Category("General")]
		unsafe public bool CurveDirectionPositive
		{
			get
			{
				AecGeSegment2d* pThis = this.GetImpObj();
				bool retValue = AECGEMGD.AecGeSegment2d_curveDirectionPositive (pThis);GC.KeepAlive(this);
				return retValue;
			}
			
		}

        [Category( "Miscellaneous" )]
		unsafe public Autodesk.Aec.DatabaseServices.Attribute Attribute
		{
			get
			{
				AecGeSegment2d* pThis = this.GetImpObj();
				AecAttribute* aecAttribute1 = AECGEMGD.AecGeSegment2d_getAttribute (pThis);
				if (aecAttribute1 != null)
				{
					IntPtr aecAttributePtr = new IntPtr(aecAttribute1);
					// The attribute stays owned by the segment, so the wrapper is created with
					// autoDelete false.
					Autodesk.Aec.DatabaseServices.Attribute retValue = (Autodesk.Aec.DatabaseServices.Attribute)Autodesk.AutoCAD.Runtime.RXObject.Create(aecAttributePtr, false);GC.KeepAlive(this);
				return retValue;
				}
				GC.KeepAlive(this);
				return null;
			}
			set
			{
				AecGeSegment2d* pThis = this.GetImpObj();
				// A null value throws here. Otherwise the segment takes ownership, and the
				// wrapper's auto-delete is switched off after the native set.
				AecAttribute* pAecAttribute1 = value.GetImpObj();
				AECGEMGD.AecGeSegment2d_setAttribute (pThis, pAecAttribute1);
				Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);GC.KeepAlive(this);
			}
			
		}


	}
}
