/*
 * Wraps a native map from integer keys to display component entities, with a setter for one key
 * and a call that deletes every entry.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		/// <summary>
		/// deleteExisting crosses as byte 1 or 0 and is passed on unchanged.
		/// </summary>
		internal static void setAt(AecStreamColorToPropsMap* pThis, int key, AecDispCompEnt* value, byte deleteExisting) => pThis->setAt(key, value, deleteExisting);

		internal static void deleteAll(AecStreamColorToPropsMap* pThis) => pThis->deleteAll();
	}

	[Wrapper("AecStreamColorToPropsMap")]
	public class StreamColorToPropertiesMap : DisposableWrapper
	{
		internal unsafe AecStreamColorToPropsMap* GetImpObj()
		{
			AecStreamColorToPropsMap* result = (AecStreamColorToPropsMap*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		internal static StreamColorToPropertiesMap Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
		{
			return new StreamColorToPropertiesMap(unmanagedPointer, autoDelete);
		}

		protected internal StreamColorToPropertiesMap(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe void SetAt(int key, DisplayComponentEntity value, [MarshalAs(UnmanagedType.U1)] bool deleteExisting)
		{
			// Switches off the entity wrapper's auto-delete before its native pointer is handed to
			// the map, even when deleteExisting is false. This call comes before the null check,
			// so it runs for a null value too.
			Interop.SetAutoDelete(value, false);
			AecStreamColorToPropsMap* impObj = GetImpObj();
			AecDispCompEnt* valueImpObj;
			if (value != null)
			{
				IntPtr unmanagedObject = value.UnmanagedObject;
				valueImpObj = (AecDispCompEnt*)unmanagedObject.ToPointer();
			}
			else
			{
				valueImpObj = null;
			}
			Module1.setAt(impObj, key, valueImpObj, (byte)(deleteExisting ? 1 : 0));
			GC.KeepAlive(this);
		}

		public unsafe void DeleteAll()
		{
			Module1.deleteAll(GetImpObj());
			GC.KeepAlive(this);
		}
	}
}
