using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// A grid assembly style. It hands on its own cell merge data and overrides.
	/// </summary>
	[Wrapper("AecDbGridAssemblyStyle")]
	public class GridAssemblyStyle : DictionaryRecord
	{
		internal unsafe AecDbGridAssemblyStyle* GetImpObj()
		{
			AecDbGridAssemblyStyle* result = (AecDbGridAssemblyStyle*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal GridAssemblyStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// The cell merge data of this style.
		/// </summary>
		public NestedGridCellMergeDataCollection CellMergeData
		{
			get { return new NestedGridCellMergeDataCollection(this); }
		}

		/// <summary>
		/// The cell overrides of this style.
		/// </summary>
		public NestedGridCellOverrideCollection CellOverrides
		{
			get { return new NestedGridCellOverrideCollection(this); }
		}

		/// <summary>
		/// The division overrides of this style.
		/// </summary>
		public NestedGridDivisionOverrideCollection DivisionOverrides
		{
			get { return new NestedGridDivisionOverrideCollection(this); }
		}

		/// <summary>
		/// The edge overrides of this style.
		/// </summary>
		public NestedGridEdgeOverrideCollection EdgeOverrides
		{
			get { return new NestedGridEdgeOverrideCollection(this); }
		}

		/// <summary>
		/// The edge profile overrides of this style.
		/// </summary>
		public NestedGridEdgeProfileOverrideCollection EdgeProfileOverrides
		{
			get { return new NestedGridEdgeProfileOverrideCollection(this); }
		}
	}
}
