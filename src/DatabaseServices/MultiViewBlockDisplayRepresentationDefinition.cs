/*
 * Wraps a native display-representation definition of a multi-view block and hands out its view
 * definitions through a collection built on this wrapper.
 */
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// What a multi-view block definition shows under one display representation: its view
	/// definitions.
	/// </summary>
	[Wrapper("AecMvBlockDispRepDef")]
	public class MultiViewBlockDisplayRepresentationDefinition : RXObject
	{
		internal unsafe AecMvBlockDispRepDef* GetImpObj()
		{
			AecMvBlockDispRepDef* result = (AecMvBlockDispRepDef*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal MultiViewBlockDisplayRepresentationDefinition(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public MultiViewBlockViewDefinitionCollection ViewDefinitions
		{
			get
			{
				// Each read builds a new collection over this wrapper, so two reads give different
				// collection objects.
				return new MultiViewBlockViewDefinitionCollection(this);
			}
		}
	}
}
