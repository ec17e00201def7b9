using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// An interference of a grid assembly, held in its GridAssemblyInterferenceCollection.
	/// </summary>
	[Wrapper("AecGridAssemblyInterference")]
	public class GridAssemblyInterference : RXObject
	{
		internal unsafe AecGridAssemblyInterference* GetImpObj()
		{
			AecGridAssemblyInterference* result = (AecGridAssemblyInterference*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal GridAssemblyInterference(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

	/// <summary>
	/// Cell merge data of a grid assembly or its style, held in a NestedGridCellMergeDataCollection.
	/// </summary>
	[Wrapper("AecGeNgCellMergeData")]
	public class NestedGridCellMergeData : RXObject
	{
		internal unsafe AecGeNgCellMergeData* GetImpObj()
		{
			AecGeNgCellMergeData* result = (AecGeNgCellMergeData*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal NestedGridCellMergeData(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

	/// <summary>
	/// A cell override of a grid assembly or its style, held in a NestedGridCellOverrideCollection.
	/// </summary>
	[Wrapper("AecGeNgCellOverride")]
	public class NestedGridCellOverride : RXObject
	{
		internal unsafe AecGeNgCellOverride* GetImpObj()
		{
			AecGeNgCellOverride* result = (AecGeNgCellOverride*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal NestedGridCellOverride(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

	/// <summary>
	/// A division override of a grid assembly or its style, held in a NestedGridDivisionOverrideCollection.
	/// </summary>
	[Wrapper("AecGeNgDivisionOverride")]
	public class NestedGridDivisionOverride : RXObject
	{
		internal unsafe AecGeNgDivisionOverride* GetImpObj()
		{
			AecGeNgDivisionOverride* result = (AecGeNgDivisionOverride*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal NestedGridDivisionOverride(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

	/// <summary>
	/// An edge override of a grid assembly or its style, held in a NestedGridEdgeOverrideCollection.
	/// </summary>
	[Wrapper("AecGeNgEdgeOverride")]
	public class NestedGridEdgeOverride : RXObject
	{
		internal unsafe AecGeNgEdgeOverride* GetImpObj()
		{
			AecGeNgEdgeOverride* result = (AecGeNgEdgeOverride*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal NestedGridEdgeOverride(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

	/// <summary>
	/// An edge profile override of a grid assembly or its style, held in a NestedGridEdgeProfileOverrideCollection.
	/// </summary>
	[Wrapper("AecGeNgEdgeProfileOverride")]
	public class NestedGridEdgeProfileOverride : RXObject
	{
		internal unsafe AecGeNgEdgeProfileOverride* GetImpObj()
		{
			AecGeNgEdgeProfileOverride* result = (AecGeNgEdgeProfileOverride*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal NestedGridEdgeProfileOverride(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

	/// <summary>
	/// A boundary or interior edge assignment of a grid assembly definition.
	/// </summary>
	[Wrapper("AecGeNgEdgeAssignment")]
	public class NestedGridEdgeAssignment : RXObject
	{
		internal unsafe AecGeNgEdgeAssignment* GetImpObj()
		{
			AecGeNgEdgeAssignment* result = (AecGeNgEdgeAssignment*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal NestedGridEdgeAssignment(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

	/// <summary>
	/// A cell assignment of a grid assembly definition.
	/// </summary>
	[Wrapper("AecGeNgCellAssignment")]
	public class NestedGridCellAssignment : RXObject
	{
		internal unsafe AecGeNgCellAssignment* GetImpObj()
		{
			AecGeNgCellAssignment* result = (AecGeNgCellAssignment*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal NestedGridCellAssignment(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

	/// <summary>
	/// A boundary or interior edge component of a grid assembly component set.
	/// </summary>
	[Wrapper("AecGeNestedGridEdgeDef")]
	public class NestedGridEdgeDefinition : RXObject
	{
		internal unsafe AecGeNestedGridEdgeDef* GetImpObj()
		{
			AecGeNestedGridEdgeDef* result = (AecGeNestedGridEdgeDef*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal NestedGridEdgeDefinition(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

	/// <summary>
	/// A division component of a grid assembly component set.
	/// </summary>
	[Wrapper("AecGeNgDivision")]
	public class NestedGridDivision : RXObject
	{
		internal unsafe AecGeNgDivision* GetImpObj()
		{
			AecGeNgDivision* result = (AecGeNgDivision*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal NestedGridDivision(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

	/// <summary>
	/// An infill component of a grid assembly component set.
	/// </summary>
	[Wrapper("AecGeNestedGridInfillDef")]
	public class NestedGridInfillDefinition : RXObject
	{
		internal unsafe AecGeNestedGridInfillDef* GetImpObj()
		{
			AecGeNestedGridInfillDef* result = (AecGeNestedGridInfillDef*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal NestedGridInfillDefinition(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
