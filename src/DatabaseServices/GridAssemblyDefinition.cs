using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// A grid assembly definition. It hands on its cell, boundary edge and interior edge assignments.
	/// </summary>
	[Wrapper("AecGridAssemblyDefinition")]
	public class GridAssemblyDefinition : RXObject
	{
		internal unsafe AecGridAssemblyDefinition* GetImpObj()
		{
			AecGridAssemblyDefinition* result = (AecGridAssemblyDefinition*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal GridAssemblyDefinition(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// The boundary edge assignments of this definition.
		/// </summary>
		public NestedGridBoundaryEdgeAssignmentCollection BoundaryEdgeAssignments
		{
			get { return new NestedGridBoundaryEdgeAssignmentCollection(this); }
		}

		/// <summary>
		/// The cell assignments of this definition.
		/// </summary>
		public NestedGridCellAssignmentCollection CellAssignments
		{
			get { return new NestedGridCellAssignmentCollection(this); }
		}

		/// <summary>
		/// The interior edge assignments of this definition.
		/// </summary>
		public NestedGridInteriorEdgeAssignmentCollection InteriorEdgeAssignments
		{
			get { return new NestedGridInteriorEdgeAssignmentCollection(this); }
		}
	}
}
