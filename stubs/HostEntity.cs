// Stand-in for the host CAD program: the entity base class of its database API and the 3d
// matrix and integer collection of its geometry API.
using System;
using System.Collections.ObjectModel;

namespace Autodesk.AutoCAD.DatabaseServices
{
	/// <summary>The host's base class of the database objects that are drawn.</summary>
	public class Entity : DBObject
	{
		protected internal Entity(IntPtr unmanagedObject, bool autoDelete) : base(unmanagedObject, autoDelete)
		{
		}
	}
}

namespace Autodesk.AutoCAD.Geometry
{
	/// <summary>The host's 3d transformation matrix, kept as its 16 entries row by row.</summary>
	public struct Matrix3d
	{
		private readonly double[] m_entries;

		private Matrix3d(double[] entries)
		{
			m_entries = entries;
		}

		public static Matrix3d Identity => new Matrix3d(new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 });
	}

	/// <summary>The host's ordered collection of integers.</summary>
	public class IntegerCollection : Collection<int>
	{
	}
}
