/*
 * Index-based enumerator over an OverrideCollection whose Current throws unless MoveNext has
 * placed the index inside the collection, with Reset returning to the start.
 */
using Autodesk.Aec.DatabaseServices;
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

internal class OverrideCollectionEnumerator : IEnumerator
{
    private OverrideCollection m_col;

    private int m_i;

    object IEnumerator.Current => Current;

    public OverrideCollectionEnumerator(OverrideCollection col)
    {
        m_col = col;
        m_i = -1;
    }

    [Category("Miscellaneous")]
    public virtual Override Current
    {
        get
        {
            if (m_i >= 0 && m_i < m_col.Count)
            {
                Override result = m_col[m_i];
                GC.KeepAlive(this);
                return result;
            }
            throw new InvalidOperationException();
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
        m_i++;
        // Count is read on each call, so items added or removed during enumeration change where
        // iteration stops, and the index keeps growing past the end on repeated calls.
        bool result = m_i < m_col.Count;
        GC.KeepAlive(this);
        return result;
    }

    public virtual void Reset()
    {
        m_i = -1;
    }
}
