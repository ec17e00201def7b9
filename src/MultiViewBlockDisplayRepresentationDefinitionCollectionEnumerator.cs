/*
 * Walks a MultiViewBlockDisplayRepresentationDefinitionCollection by index. The cursor starts at
 * -1, MoveNext advances it and reports whether it is still below Count, and Current reads the
 * collection's indexer at the cursor. Reset goes back to -1, so Current should be read only after
 * MoveNext has returned true.
 */
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

internal partial class MultiViewBlockDisplayRepresentationDefinitionCollectionEnumerator : IEnumerator
{
    private MultiViewBlockDisplayRepresentationDefinitionCollection m_col;

    private int m_i;

    public MultiViewBlockDisplayRepresentationDefinitionCollectionEnumerator(MultiViewBlockDisplayRepresentationDefinitionCollection col)
    {
        this.m_col = col;
        this.m_i = -1;
    }

    [Category("Miscellaneous")]
    public virtual MultiViewBlockDisplayRepresentationDefinition Current
    {
        get
        {
            // Count is checked again on every MoveNext and never saved, so adding or removing
            // items mid-walk changes what later steps see.
            MultiViewBlockDisplayRepresentationDefinition definition = this.m_col[this.m_i];
            GC.KeepAlive(this);
            return definition;
        }
    }

    object IEnumerator.Current
    {
        get
        {
            return this.Current;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
        // With Count 2, successive calls move the cursor to 0, 1 and 2 and return true, true,
        // false. The cursor keeps rising on any further calls.
        this.m_i++;
        bool result = this.m_i < this.m_col.Count;
        GC.KeepAlive(this);
        return result;
    }

    public virtual void Reset()
    {
        this.m_i = -1;
    }
}
