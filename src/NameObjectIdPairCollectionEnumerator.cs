/*
 * Walks a NameObjectIdPairCollection by index: the position starts before the first item, MoveNext
 * advances it and compares it with the live Count, and Current reads the item at that position.
 */
using Autodesk.Aec.DatabaseServices;
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class NameObjectIdPairCollectionEnumerator : IEnumerator
{
    private NameObjectIdPairCollection m_col;

    private int m_i;

    object IEnumerator.Current => Current;

    public NameObjectIdPairCollectionEnumerator(NameObjectIdPairCollection col)
    {
        m_col = col;
        // -1 means before the first item, so the first MoveNext call lands on index 0.
        m_i = -1;
    }

    [Category("Miscellaneous")]
    public NameObjectIdPair Current
    {
        get
        {
            NameObjectIdPair result = m_col[m_i];
            GC.KeepAlive(this);
            return result;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
        m_i++;
        bool result = m_i < m_col.Count;
        GC.KeepAlive(this);
        return result;
    }

    public virtual void Reset()
    {
        m_i = -1;
    }
}
