/*
 * Wraps a native two-dimensional curve made of a sequence of segments, plus a polyline subtype
 * that can cut off the part before or after a point. Segments are added at either end or at an
 * index, copied or transferred from another curve, removed, replaced or popped. Ownership of
 * native objects moves explicitly through autoDelete. A segment or attribute handed in becomes
 * owned by the curve, and its wrapper stops deleting it. A segment or curve handed back by
 * replace, pop or the sub-curve methods is owned by the new wrapper. Objects that are only
 * borrowed, such as the attribute getter's result, use autoDelete false.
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
using Autodesk.Aec.Geometry;
using System.Runtime.CompilerServices;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Geometry
{
	[Wrapper("AecGeCompCurve2d")]
	public unsafe class CompoundCurve2d : ImpObject
	{
		/// <summary>
		/// Every member calls this first and passes the resulting pointer to one AECGEMGD function.
		/// </summary>
		internal unsafe AecGeCompCurve2d* GetImpObj() 
		{ 
			return (AecGeCompCurve2d*)base.GetImpObj(); 
		}

        protected internal CompoundCurve2d( System.IntPtr unmanagedPointer, bool autoDelete ) : base( unmanagedPointer, autoDelete )
		{}


		/// <summary>
		/// The native curve takes over the passed segment. appendAtEnd picks which end receives it.
		/// A null segment throws NullReferenceException at GetImpObj before any native call.
		/// </summary>
		public void AddSegment (Segment2d segment, bool appendAtEnd)
		{
			AecGeCompCurve2d* pThis = this.GetImpObj();
			AecGeSegment2d* pSegment = segment.GetImpObj();
			// The status is checked before SetAutoDelete. If the native add fails, the exception
			// leaves the segment wrapper still owning its object, so the object is neither leaked
			// nor owned twice.
			Interop.Check(AECGEMGD.AecGeCompCurve2d_addSegment (pThis, pSegment, appendAtEnd));
			Interop.SetAutoDelete(segment, false);GC.KeepAlive(this);
		}

		/// <summary>
		/// Same ownership handover as AddSegment, but the segment is placed at the given index; the
		/// native call decides which indexes are valid.
		/// </summary>
		public void AddSegmentAt (System.Int32 index, Segment2d segment)
		{
			AecGeCompCurve2d* pThis = this.GetImpObj();
			AecGeSegment2d* pSegment = segment.GetImpObj();
			Interop.Check(AECGEMGD.AecGeCompCurve2d_addSegmentAt (pThis, index, pSegment));
			Interop.SetAutoDelete(segment, false);GC.KeepAlive(this);
		}

		unsafe public void AddSegmentsFrom (Autodesk.AutoCAD.DatabaseServices.Polyline polyline, bool appendAtEnd)
		{
			AecGeCompCurve2d* pThis = this.GetImpObj();
			// A null polyline is passed as a null native pointer rather than throwing here, so the
			// native call decides how to handle it.
			AcDbPolyline* pAcDbPolyline1 = (polyline != null) ? (AcDbPolyline*)polyline.UnmanagedObject.ToPointer() : (AcDbPolyline*)0;
			// The segments are copied, so the polyline wrapper keeps its native object.
			Interop.Check(AECGEMGD.AecGeCompCurve2d_addSegmentsFrom (pThis, pAcDbPolyline1, appendAtEnd));GC.KeepAlive(this);
		}

		unsafe public void AddSegmentsFrom (CompoundCurve2d compoundCurve, bool appendAtEnd)
		{
			AecGeCompCurve2d* pThis = this.GetImpObj();
			// Unlike the Polyline overload, a null compoundCurve throws NullReferenceException
			// here, because GetImpObj is called on it directly.
			AecGeCompCurve2d* pAecGeCompCurve2d1 = compoundCurve.GetImpObj();
			// The segments are copied, so the source wrapper keeps its native object.
			Interop.Check(AECGEMGD.AecGeCompCurve2d_addSegmentsFrom (pThis, pAecGeCompCurve2d1, appendAtEnd));GC.KeepAlive(this);
		}

		/// <summary>
		/// Like AddSegmentsFrom, this leaves the source wrapper's auto-delete setting unchanged.
		/// </summary>
		unsafe public void TransferSegmentsFrom (CompoundCurve2d compoundCurve, bool appendAtEnd)
		{
			AecGeCompCurve2d* pThis = this.GetImpObj();
			AecGeCompCurve2d* pAecGeCompCurve2d1 = compoundCurve.GetImpObj();
			Interop.Check(AECGEMGD.AecGeCompCurve2d_transferSegmentsFrom (pThis, pAecGeCompCurve2d1, appendAtEnd));GC.KeepAlive(this);
		}

		public void RemoveAllSegments ()
		{
			AecGeCompCurve2d* pThis = this.GetImpObj();
			AECGEMGD.AecGeCompCurve2d_removeAllSegments (pThis);GC.KeepAlive(this);
		}

		public void RemoveSegment (bool removeFromEnd)
		{
			AecGeCompCurve2d* pThis = this.GetImpObj();
			AECGEMGD.AecGeCompCurve2d_removeSegment (pThis, removeFromEnd);GC.KeepAlive(this);
		}

		public void RemoveSegmentAt (System.Int32 index)
		{
			AecGeCompCurve2d* pThis = this.GetImpObj();
			AECGEMGD.AecGeCompCurve2d_removeSegmentAt (pThis, index);GC.KeepAlive(this);
		}

		/// <summary>
		/// Puts withThis at the given index and returns the segment it displaces. Ownership moves
		/// both ways: the curve takes over withThis, and the caller receives an owning wrapper for
		/// the removed segment.
		/// </summary>
		public Autodesk.Aec.Geometry.Segment2d ReplaceSegmentAt (System.Int32 index, Autodesk.Aec.Geometry.Segment2d withThis)
		{
			AecGeCompCurve2d* pThis = this.GetImpObj();
			AecGeSegment2d* pSegment2d1 = withThis.GetImpObj();
			AecGeSegment2d* aecGeSegment2dPtr1 = AECGEMGD.AecGeCompCurve2d_replaceSegmentAt (pThis, index, pSegment2d1);
			Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(withThis, false);
			IntPtr aecGeSegment2dPtr = new IntPtr(aecGeSegment2dPtr1);
			// autoDelete is true because the displaced segment no longer belongs to the curve;
			// freeing it is now this wrapper's job.
			Segment2d retValue = (Segment2d)Autodesk.AutoCAD.Runtime.RXObject.Create(aecGeSegment2dPtr, true);GC.KeepAlive(this);
			return retValue;
		}

		/// <summary>
		/// Detaches one segment from the start or the end, as chosen by removeFromEnd. The caller
		/// gets an owning wrapper for it, or null when the native call returns a null pointer.
		/// </summary>
		unsafe public Autodesk.Aec.Geometry.Segment2d PopSegment (bool removeFromEnd)
		{
			AecGeCompCurve2d* pThis = this.GetImpObj();
			AecGeSegment2d* aecGeSegment2dPtr1 = AECGEMGD.AecGeCompCurve2d_popSegment (pThis, removeFromEnd);
			if (aecGeSegment2dPtr1 == ((AecGeSegment2d*)0))
			{GC.KeepAlive(this);
				return null;
			}IntPtr aecGeSegment2dPtr = new IntPtr(aecGeSegment2dPtr1);
			Autodesk.Aec.Geometry.Segment2d retValue = (Autodesk.Aec.Geometry.Segment2d)Autodesk.AutoCAD.Runtime.RXObject.Create(aecGeSegment2dPtr, true);GC.KeepAlive(this);
			return retValue;
		}

		public void OrientAboutTopLeftCorner ()
		{
			AecGeCompCurve2d* pThis = this.GetImpObj();
			AECGEMGD.AecGeCompCurve2d_orientAboutTopLeftCorner (pThis);GC.KeepAlive(this);
		}

		[Category("General")]
		unsafe public bool IsClosed
		{
			get
			{
				AecGeCompCurve2d* pThis = this.GetImpObj();
				bool retValue = AECGEMGD.AecGeCompCurve2d_isClosed (pThis);GC.KeepAlive(this);
				return retValue;
			}
			
		}

		[Category("General")]
		unsafe public bool IsContinuous
		{
			get
			{
				AecGeCompCurve2d* pThis = this.GetImpObj();
				bool retValue = AECGEMGD.AecGeCompCurve2d_isContinuous (pThis);GC.KeepAlive(this);
				return retValue;
			}
			
		}

		[Category("General")]
		unsafe public bool IsSelfIntersecting
		{
			get
			{
				AecGeCompCurve2d* pThis = this.GetImpObj();
				bool retValue = AECGEMGD.AecGeCompCurve2d_isSelfIntersecting (pThis);GC.KeepAlive(this);
				return retValue;
			}
			
		}

		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
		[Category("Dimensions")]
		unsafe public double Length
		{
			get
			{
				AecGeCompCurve2d* pThis = this.GetImpObj();
				double retValue = AECGEMGD.AecGeCompCurve2d_getLength (pThis);GC.KeepAlive(this);
				return retValue;
			}
			
		}

		/// <summary>
		/// All three arguments go straight to the native call. The result is the length measured
		/// along the curve up to the point given by a segment index and that segment's own
		/// parameter, counted from the start or, when fromStart is false, from the other end.
		/// </summary>
		public double LengthToParameter (System.Int32 segmentIndex, double segmentParameter, bool fromStart)
		{
			AecGeCompCurve2d* pThis = this.GetImpObj();
			double retValue = AECGEMGD.AecGeCompCurve2d_getLengthToParameter (pThis, segmentIndex, segmentParameter, fromStart);GC.KeepAlive(this);
			return retValue;
		}

		public System.Int32 CleanupVertices (bool doChange)
		{
			AecGeCompCurve2d* pThis = this.GetImpObj();
			// The returned count comes directly from the native call. doChange is forwarded
			// unchanged, and no status check is made.
			System.Int32 retValue = AECGEMGD.AecGeCompCurve2d_cleanupVertices (pThis, doChange);GC.KeepAlive(this);
			return retValue;
		}

		/// <summary>
		/// Write-only: there is no getter, so the flag can be set but not read back through this
		/// wrapper.
		/// </summary>
		[Category("Miscellaneous")]
		unsafe public bool DirtyFlag
		{
			set
			{
				AecGeCompCurve2d* pThis = this.GetImpObj();
				AECGEMGD.AecGeCompCurve2d_setDirtyFlag (pThis, value);GC.KeepAlive(this);
			}
			
		}

		/// <summary>
		/// Three overloads return the part of the curve between two points. The points are given
		/// here by segment index and segment parameter, in the next overload by clipping curves,
		/// and in the third by distances along the curve. Each returns a new curve that the caller
		/// owns (autoDelete true), or null when the native call gives a null pointer.
		/// </summary>
		unsafe public Autodesk.Aec.Geometry.CompoundCurve2d GetBetween (System.Int32 startIndex, double startParameter, System.Int32 endIndex, double endParameter)
		{
			AecGeCompCurve2d* pThis = this.GetImpObj();
			AecGeCompCurve2d* pCurve = AECGEMGD.AecGeCompCurve2d_getBetweenPSI_PDI_I_D (pThis, startIndex, startParameter, endIndex, endParameter);
			if (pCurve == ((AecGeCompCurve2d*)0))
			{GC.KeepAlive(this);
				return null;
			}IntPtr unmanagedPointer = new IntPtr(pCurve);
			Autodesk.Aec.Geometry.CompoundCurve2d retValue = (Autodesk.Aec.Geometry.CompoundCurve2d)Autodesk.AutoCAD.Runtime.RXObject.Create(unmanagedPointer, true);GC.KeepAlive(this);
			return retValue;
		}

		unsafe public Autodesk.Aec.Geometry.CompoundCurve2d GetBetween (Autodesk.AutoCAD.Geometry.Curve2d startClip, Autodesk.AutoCAD.Geometry.Curve2d endClip)
		{
			AecGeCompCurve2d* pThis = this.GetImpObj();
			// A null clipping curve becomes a null native pointer rather than an exception, so
			// either end may be left unspecified as far as this wrapper is concerned.
			AcGeCurve2d* pAcGeCurve2d1 = (startClip != null) ? (AcGeCurve2d*)startClip.UnmanagedObject.ToPointer() : (AcGeCurve2d*)0;
			AcGeCurve2d* pAcGeCurve2d2 = (endClip != null) ? (AcGeCurve2d*)endClip.UnmanagedObject.ToPointer() : (AcGeCurve2d*)0;
			AecGeCompCurve2d* pCurve = AECGEMGD.AecGeCompCurve2d_getBetweenPAcGeCurve2d_PAcGeCurve2d (pThis, pAcGeCurve2d1, pAcGeCurve2d2);
			if (pCurve == ((AecGeCompCurve2d*)0))
			{GC.KeepAlive(this);
				return null;
			}IntPtr unmanagedPointer = new IntPtr(pCurve);
			Autodesk.Aec.Geometry.CompoundCurve2d retValue = (Autodesk.Aec.Geometry.CompoundCurve2d)Autodesk.AutoCAD.Runtime.RXObject.Create(unmanagedPointer, true);GC.KeepAlive(this);
			return retValue;
		}

		unsafe public Autodesk.Aec.Geometry.CompoundCurve2d GetBetween (double startDistanceAlong, double endDistanceAlong)
		{
			AecGeCompCurve2d* pThis = this.GetImpObj();
			// Takes both ends as distances measured along the curve, the same kind of value that
			// Length reports.
			AecGeCompCurve2d* pCurve = AECGEMGD.AecGeCompCurve2d_getBetweenDD (pThis, startDistanceAlong, endDistanceAlong);
			if (pCurve == ((AecGeCompCurve2d*)0))
			{GC.KeepAlive(this);
				return null;
			}IntPtr unmanagedPointer = new IntPtr(pCurve);
			Autodesk.Aec.Geometry.CompoundCurve2d retValue = (Autodesk.Aec.Geometry.CompoundCurve2d)Autodesk.AutoCAD.Runtime.RXObject.Create(unmanagedPointer, true);GC.KeepAlive(this);
			return retValue;
		}

        [Category( "Miscellaneous" )]
		unsafe public Autodesk.Aec.DatabaseServices.Attribute Attribute
		{
			get
			{
				AecGeCompCurve2d* pThis = this.GetImpObj();
				AecAttribute* aecAttribute1 = AECGEMGD.AecGeCompCurve2d_getAttribute (pThis);
				if (aecAttribute1 != null)
				{
					IntPtr aecAttributePtr = new IntPtr(aecAttribute1);
					// The attribute stays attached to the curve, so the wrapper is created with
					// autoDelete false; a null native attribute yields null.
					Autodesk.Aec.DatabaseServices.Attribute retValue = (Autodesk.Aec.DatabaseServices.Attribute)Autodesk.AutoCAD.Runtime.RXObject.Create(aecAttributePtr, false);GC.KeepAlive(this);
				return retValue;
				}
				GC.KeepAlive(this);
				return null;
			}
			set
			{
				AecGeCompCurve2d* pThis = this.GetImpObj();
				// A null value throws NullReferenceException here, before anything reaches the
				// native curve.
				AecAttribute* pAecAttribute1 = value.GetImpObj();
				AECGEMGD.AecGeCompCurve2d_setAttribute (pThis, pAecAttribute1);
				// After the native set, the curve owns the attribute, so the managed wrapper is
				// told not to delete it.
				Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);GC.KeepAlive(this);
			}
			
		}


	}

	/// <summary>
	/// A compound curve subtype whose GetBefore and GetAfter overloads return the part before an
	/// end point or after a start point. The point is given in one of three ways: a segment index
	/// and parameter, a clipping curve, or a distance along the curve. Each result is a new
	/// polyline owned by the caller, or null when the native call returns a null pointer.
	/// </summary>
	[Wrapper("AecGePolyline2d")]
	public unsafe class Polyline2d : CompoundCurve2d
	{
		/// <summary>
		/// Hides the base GetImpObj and reinterprets the same native pointer as the polyline type
		/// needed by the polyline-only calls.
		/// </summary>
		internal unsafe AecGePolyline2d* GetImpObj() 
		{ 
			return (AecGePolyline2d*)base.GetImpObj(); 
		}

        protected internal Polyline2d( System.IntPtr unmanagedPointer, bool autoDelete ) : base( unmanagedPointer, autoDelete )
		{}


		/// <summary>
		/// Returns the piece running from the start up to endIndex at endParameter, wrapped with
		/// autoDelete true.
		/// </summary>
		unsafe public Autodesk.Aec.Geometry.Polyline2d GetBefore (System.Int32 endIndex, double endParameter)
		{
			AecGePolyline2d* pThis = this.GetImpObj();
			AecGePolyline2d* pPolyline = AECGEMGD.AecGePolyline2d_getBeforeII_D (pThis, endIndex, endParameter);
			if (pPolyline != ((AecGePolyline2d*)0))
			{
				IntPtr unmanagedPointer = new IntPtr(pPolyline);
				Autodesk.Aec.Geometry.Polyline2d retValue = (Autodesk.Aec.Geometry.Polyline2d)Autodesk.AutoCAD.Runtime.RXObject.Create(unmanagedPointer, true);GC.KeepAlive(this);
				return retValue;
			}
			GC.KeepAlive(this);
			return null;
		}

		unsafe public Autodesk.Aec.Geometry.Polyline2d GetBefore (Autodesk.AutoCAD.Geometry.Curve2d endClip)
		{
			AecGePolyline2d* pThis = this.GetImpObj();
			// A null endClip becomes a null native pointer instead of throwing.
			AcGeCurve2d* pAcGeCurve2d1 = (endClip != null) ? (AcGeCurve2d*)endClip.UnmanagedObject.ToPointer() : (AcGeCurve2d*)0;
			AecGePolyline2d* pPolyline = AECGEMGD.AecGePolyline2d_getBeforePAcGeCurve2d (pThis, pAcGeCurve2d1);
			if (pPolyline != ((AecGePolyline2d*)0))
			{
				IntPtr unmanagedPointer = new IntPtr(pPolyline);
				Autodesk.Aec.Geometry.Polyline2d retValue = (Autodesk.Aec.Geometry.Polyline2d)Autodesk.AutoCAD.Runtime.RXObject.Create(unmanagedPointer, true);GC.KeepAlive(this);
				return retValue;
			}
			GC.KeepAlive(this);
			return null;
		}

		unsafe public Autodesk.Aec.Geometry.Polyline2d GetBefore (double endDistanceAlong)
		{
			AecGePolyline2d* pThis = this.GetImpObj();
			AecGePolyline2d* pPolyline = AECGEMGD.AecGePolyline2d_getBeforeD (pThis, endDistanceAlong);
			if (pPolyline != ((AecGePolyline2d*)0))
			{
				IntPtr unmanagedPointer = new IntPtr(pPolyline);
				Autodesk.Aec.Geometry.Polyline2d retValue = (Autodesk.Aec.Geometry.Polyline2d)Autodesk.AutoCAD.Runtime.RXObject.Create(unmanagedPointer, true);GC.KeepAlive(this);
				return retValue;
			}
			GC.KeepAlive(this);
			return null;
		}

		/// <summary>
		/// The mirror of GetBefore: it returns the piece from startIndex at startParameter to the
		/// end of the polyline.
		/// </summary>
		public Autodesk.Aec.Geometry.Polyline2d GetAfter (System.Int32 startIndex, double startParameter)
		{
			AecGePolyline2d* pThis = this.GetImpObj();
			AecGePolyline2d* pPolyline = AECGEMGD.AecGePolyline2d_getAfterII_D (pThis, startIndex, startParameter);
			if (pPolyline != ((AecGePolyline2d*)0))
			{
				IntPtr unmanagedPointer = new IntPtr(pPolyline);
				Autodesk.Aec.Geometry.Polyline2d retValue = (Autodesk.Aec.Geometry.Polyline2d)Autodesk.AutoCAD.Runtime.RXObject.Create(unmanagedPointer, true);GC.KeepAlive(this);
				return retValue;
			}
			GC.KeepAlive(this);
			return null;
		}

		unsafe public Autodesk.Aec.Geometry.Polyline2d GetAfter (Autodesk.AutoCAD.Geometry.Curve2d startClip)
		{
			AecGePolyline2d* pThis = this.GetImpObj();
			// A null startClip becomes a null native pointer instead of throwing.
			AcGeCurve2d* pAcGeCurve2d1 = (startClip != null) ? (AcGeCurve2d*)startClip.UnmanagedObject.ToPointer() : (AcGeCurve2d*)0;
			AecGePolyline2d* pPolyline = AECGEMGD.AecGePolyline2d_getAfterPAcGeCurve2d (pThis, pAcGeCurve2d1);
			if (pPolyline != ((AecGePolyline2d*)0))
			{
				IntPtr unmanagedPointer = new IntPtr(pPolyline);
				Autodesk.Aec.Geometry.Polyline2d retValue = (Autodesk.Aec.Geometry.Polyline2d)Autodesk.AutoCAD.Runtime.RXObject.Create(unmanagedPointer, true);GC.KeepAlive(this);
				return retValue;
			}
			GC.KeepAlive(this);
			return null;
		}

		unsafe public Autodesk.Aec.Geometry.Polyline2d GetAfter (double startDistanceAlong)
		{
			AecGePolyline2d* pThis = this.GetImpObj();
			AecGePolyline2d* pPolyline = AECGEMGD.AecGePolyline2d_getAfterD (pThis, startDistanceAlong);
			if (pPolyline != ((AecGePolyline2d*)0))
			{
				IntPtr unmanagedPointer = new IntPtr(pPolyline);
				Autodesk.Aec.Geometry.Polyline2d retValue = (Autodesk.Aec.Geometry.Polyline2d)Autodesk.AutoCAD.Runtime.RXObject.Create(unmanagedPointer, true);GC.KeepAlive(this);
				return retValue;
			}
			GC.KeepAlive(this);
			return null;
		}


	}
}
