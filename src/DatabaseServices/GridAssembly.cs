using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// A grid assembly. It hands on its interferences, cell merge data and overrides.
	/// </summary>
	[Wrapper("AecDbGridAssembly")]
	public class GridAssembly : Autodesk.AutoCAD.DatabaseServices.DBObject
	{
		internal unsafe AecDbGridAssembly* GetImpObj()
		{
			AecDbGridAssembly* result = (AecDbGridAssembly*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal GridAssembly(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// The interferences of this grid assembly.
		/// </summary>
		public GridAssemblyInterferenceCollection Interferences
		{
			get { return new GridAssemblyInterferenceCollection(this); }
		}

		/// <summary>
		/// The cell merge data of this grid assembly.
		/// </summary>
		public NestedGridCellMergeDataCollection CellMergeData
		{
			get { return new NestedGridCellMergeDataCollection(this); }
		}

		/// <summary>
		/// The cell overrides of this grid assembly.
		/// </summary>
		public NestedGridCellOverrideCollection CellOverrides
		{
			get { return new NestedGridCellOverrideCollection(this); }
		}

		/// <summary>
		/// The division overrides of this grid assembly.
		/// </summary>
		public NestedGridDivisionOverrideCollection DivisionOverrides
		{
			get { return new NestedGridDivisionOverrideCollection(this); }
		}

		/// <summary>
		/// The edge overrides of this grid assembly.
		/// </summary>
		public NestedGridEdgeOverrideCollection EdgeOverrides
		{
			get { return new NestedGridEdgeOverrideCollection(this); }
		}

		/// <summary>
		/// The edge profile overrides of this grid assembly.
		/// </summary>
		public NestedGridEdgeProfileOverrideCollection EdgeProfileOverrides
		{
			get { return new NestedGridEdgeProfileOverrideCollection(this); }
		}
	}
}
