/*
 * Walks an RXClassToObjectIdCollection by index, reading its Count and indexer on every step
 * rather than copying it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Autodesk.Aec.DatabaseServices;

internal class RXClassToObjectIdCollectionEnumerator : IEnumerator
{
    #region Constructor

    public RXClassToObjectIdCollectionEnumerator(RXClassToObjectIdCollection col)
    {
        m_col = col;
        // Starting at -1 puts the cursor before the first item, so Current throws until MoveNext
        // is first called.
        m_i = -1;
    }

    #endregion Constructor

    #region Methods

    [Category("Miscellaneous")]
    public RXClassToObjectId Current
    {
        get
        {
            if (m_i >= 0 && m_i < m_col.Count)
                return m_col[m_i];
            else
                throw new InvalidOperationException();
        }
    }
    object IEnumerator.Current { get { return Current; } }

    public virtual bool MoveNext()
    {
        ++m_i;
        // An empty collection returns false at once.
        return (m_i < m_col.Count);
    }

    public virtual void Reset()
    {
        m_i = -1;
    }

    #endregion Methods

    #region Fields

    RXClassToObjectIdCollection m_col;
    int m_i;

    #endregion Fields
}
