/// <summary>
/// Walks an ImpObjectCollection by index for non-generic foreach. The index starts at -1. MoveNext
/// increments it and compares it against the collection's Count, which is read anew on each call.
/// Current returns the element only while the index lies within 0 to Count-1, and throws
/// InvalidOperationException otherwise. Reset returns the index to -1.
/// </summary>
internal class ImpObjectEnumerator : System.Collections.IEnumerator
{

    private Autodesk.Aec.DatabaseServices.ImpObjectCollection m_col;
    private int m_i;

    object System.Collections.IEnumerator.Current
    {
        get
        {
            return this.Current;
        }
    }

    public ImpObjectEnumerator(Autodesk.Aec.DatabaseServices.ImpObjectCollection col)
    {
        this.m_col = col;
        this.m_i = -1;
    }

    [System.ComponentModel.Category("Miscellaneous")]
    public Autodesk.Aec.DatabaseServices.ImpObject Current
    {
        get
        {
            if((this.m_i >= 0) && (this.m_i < this.m_col.Count))
            {
                Autodesk.Aec.DatabaseServices.ImpObject result = this.m_col[this.m_i];
                System.GC.KeepAlive(this);
                return result;
            }
            throw new System.InvalidOperationException();
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual System.Boolean MoveNext()
    {
        this.m_i++;

        bool result = this.m_i < this.m_col.Count;
        System.GC.KeepAlive(this);
        return result;
    }

    public virtual void Reset()
    {
        this.m_i = -1;
    }
}
