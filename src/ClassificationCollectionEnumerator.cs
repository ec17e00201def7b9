/*
 * Steps through a ClassificationCollection by index so it can be walked with foreach, returning
 * each ObjectId from index 0 to Count - 1.
 */
using System;
using System.Collections;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Aec.DatabaseServices;
using System.ComponentModel;
using System.Runtime.InteropServices;

internal class ClassificationCollectionEnumerator : IEnumerator
{
	public ClassificationCollectionEnumerator(ClassificationCollection col)
	{
		m_col = col;
		m_i = -1;
	}

	[Category("Miscellaneous")]
	public virtual Autodesk.AutoCAD.DatabaseServices.ObjectId Current 
	{ 
		get 
		{
			var result = m_col[m_i];
			GC.KeepAlive(this);
			return result;
		} 
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual bool MoveNext()
	{
		// The cursor starts at -1, so the first call moves to 0; an empty collection gives 0 < 0
		// and returns false.
		m_i = m_i + 1; 
		bool result = m_i < m_col.Count;
		GC.KeepAlive(this);
		return result;
	}

	public virtual void Reset()
	{
		m_i = -1;
	}

	object IEnumerator.Current
	{
		get
		{
			return this.Current;
		}
	}

	#region Private/protected members

	private ClassificationCollection m_col;
	private int m_i;

	#endregion
}
