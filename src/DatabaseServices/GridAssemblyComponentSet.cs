using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// A grid assembly component set. It hands on its edge, division and infill components.
	/// </summary>
	[Wrapper("AecGridAssemblyComponentSet")]
	public class GridAssemblyComponentSet : RXObject
	{
		internal unsafe AecGridAssemblyComponentSet* GetImpObj()
		{
			AecGridAssemblyComponentSet* result = (AecGridAssemblyComponentSet*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal GridAssemblyComponentSet(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// The boundary edge components of this set.
		/// </summary>
		public NestedGridBoundaryEdgeComponentCollection BoundaryEdgeComponents
		{
			get { return new NestedGridBoundaryEdgeComponentCollection(this); }
		}

		/// <summary>
		/// The division components of this set.
		/// </summary>
		public NestedGridDivisionComponentCollection DivisionComponents
		{
			get { return new NestedGridDivisionComponentCollection(this); }
		}

		/// <summary>
		/// The infill components of this set.
		/// </summary>
		public NestedGridInfillComponentCollection InfillComponents
		{
			get { return new NestedGridInfillComponentCollection(this); }
		}

		/// <summary>
		/// The interior edge components of this set.
		/// </summary>
		public NestedGridInteriorEdgeComponentCollection InteriorEdgeComponents
		{
			get { return new NestedGridInteriorEdgeComponentCollection(this); }
		}
	}
}
