using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Steps by index over the vectors of a leader-to-node anchor; Reset returns it to before the
/// first vector.
/// </summary>
internal class AnchorLeaderToNodeVectorEnumerator : IEnumerator
{
    private AnchorLeaderToNodeVectorCollection m_col;

    private int m_i;

    object IEnumerator.Current => Current;

    public AnchorLeaderToNodeVectorEnumerator(AnchorLeaderToNodeVectorCollection col)
    {
        m_col = col;
        m_i = -1;
    }

    [Category("Miscellaneous")]
    public Vector2d Current
    {
        get
        {
            if (m_i >= 0 && m_i < m_col.Count)
            {
                Vector2d result = m_col[m_i];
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
