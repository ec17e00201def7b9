/*
 * Index-based enumerator over an ObjectIdCollection; MoveNext must be called before Current, which
 * throws outside the valid range, and Reset returns to the start position.
 */
using Autodesk.Aec.DatabaseServices;
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

internal class ObjectIdEnumerator : IEnumerator
{
    private ObjectIdCollection m_col;

    private int m_i;

    object IEnumerator.Current => Current;

    public ObjectIdEnumerator(ObjectIdCollection col)
    {
        m_col = col;
        m_i = -1;
    }

    [Category("Miscellaneous")]
    public ObjectId Current
    {
        get
        {
            // Rejects both the before-first position and the past-end position; with Count 2,
            // after three MoveNext calls m_i is 2 and this throws InvalidOperationException.
            if (m_i >= 0 && m_i < m_col.Count)
            {
                ObjectId result = m_col[m_i];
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
        bool result = m_i < m_col.Count;
        GC.KeepAlive(this);
        return result;
    }

    public virtual void Reset()
    {
        m_i = -1;
    }
}
