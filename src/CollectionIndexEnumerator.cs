/*
 * Walks an IList by index: the cursor starts at -1, MoveNext advances it and reports whether it is
 * below Count, and Current casts the item there.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Steps by index over a collection's list view; Reset returns it to before the first item.
/// </summary>
internal class CollectionIndexEnumerator<T> : IEnumerator
{
    private IList m_col;

    private int m_i;

    object IEnumerator.Current => Current;

    public CollectionIndexEnumerator(IList col)
    {
        m_col = col;
        m_i = -1;
    }

    [Category("Miscellaneous")]
    public T Current
    {
        get
        {
            // Before the first MoveNext (-1) or past the end, Current throws.
            if (m_i >= 0 && m_i < m_col.Count)
            {
                T result = (T)m_col[m_i];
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
        // On an empty list the first call gives 0 < 0, false.
        bool result = m_i < m_col.Count;
        GC.KeepAlive(this);
        return result;
    }

    public virtual void Reset()
    {
        m_i = -1;
    }
}
