using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// A multi-view block definition: the style that says, per display representation, which
	/// views a multi-view block shows.
	/// </summary>
	[Wrapper("AecDbMvBlockDef")]
	public class MultiViewBlockDefinition : DictionaryRecord
	{
		internal unsafe AecDbMvBlockDef* GetImpObj()
		{
			AecDbMvBlockDef* result = (AecDbMvBlockDef*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal MultiViewBlockDefinition(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public MultiViewBlockDisplayRepresentationDefinitionCollection DisplayRepresentationDefinitions
		{
			get
			{
				return new MultiViewBlockDisplayRepresentationDefinitionCollection(this);
			}
		}
	}
}
