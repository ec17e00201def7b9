// Stand-in for the host CAD program: the parts of its database API that the library uses
// (object ids and id collections, the database object base class, the unit-type attribute).
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.DatabaseServices
{
	/// <summary>The host's object id: a value naming one object of a database.</summary>
	public struct ObjectId : IEquatable<ObjectId>
	{
		private readonly IntPtr m_id;

		public ObjectId(IntPtr id)
		{
			m_id = id;
		}

		public static ObjectId Null => default;

		public bool IsNull => m_id == IntPtr.Zero;

		public IntPtr OldIdPtr => m_id;

		public static bool operator ==(ObjectId a, ObjectId b) => a.m_id == b.m_id;

		public static bool operator !=(ObjectId a, ObjectId b) => a.m_id != b.m_id;

		public bool Equals(ObjectId other) => m_id == other.m_id;

		public override bool Equals(object obj) => obj is ObjectId other && Equals(other);

		public override int GetHashCode() => m_id.GetHashCode();

		public override string ToString() => ToString(null);

		public string ToString(IFormatProvider provider) => "(" + m_id.ToInt64().ToString(provider) + ")";
	}

	/// <summary>The host's ordered collection of object ids.</summary>
	public class ObjectIdCollection
	{
		private readonly List<ObjectId> m_ids = new List<ObjectId>();

		public ObjectIdCollection()
		{
		}

		public ObjectIdCollection(ObjectId[] ids)
		{
			m_ids.AddRange(ids);
		}

		public int Count => m_ids.Count;

		public ObjectId this[int index] => m_ids[index];

		public int Add(ObjectId id)
		{
			m_ids.Add(id);
			return m_ids.Count - 1;
		}
	}

	/// <summary>The host's base class of the objects that a database holds.</summary>
	public class DBObject : RXObject
	{
		protected internal DBObject(IntPtr unmanagedObject, bool autoDelete) : base(unmanagedObject, autoDelete)
		{
		}

		public unsafe void* GetImpObj()
		{
			return UnmanagedObject.ToPointer();
		}
	}

	public enum UnitType
	{
		Unitless = 0,
		Distance = 1,
		Angle = 2,
		Area = 3,
		Volume = 4
	}

	/// <summary>Tags a property with the kind of quantity that its value measures.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
	public sealed class UnitTypeAttribute : Attribute
	{
		public UnitTypeAttribute(UnitType unitType)
		{
			UnitType = unitType;
		}

		public UnitType UnitType { get; }
	}
}
