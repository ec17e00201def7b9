internal partial class CompoundCurve2dVertexEnumerator : System.Collections.IEnumerator
{
    private Autodesk.Aec.Geometry.CompoundCurve2dVertexCollection m_col;
    private int m_i;
    object System.Collections.IEnumerator.Current
    {
        get
        {
            return this.Current;
        }
    }
    public CompoundCurve2dVertexEnumerator(Autodesk.Aec.Geometry.CompoundCurve2dVertexCollection col)
    {
        this.m_col = col;
        // Starts before the first vertex, so the first MoveNext moves to index 0.
        this.m_i = -1;
    }

    [System.ComponentModel.Category("Miscellaneous")]
    public Autodesk.Aec.Geometry.CompoundCurve2dVertex Current
    {
        get
        {
            // Valid only between a successful MoveNext and the end; anything else throws.
            if (this.m_i >= 0 && this.m_i < this.m_col.Count)
            {
                return this.m_col[this.m_i];
            }
            throw new System.InvalidOperationException();
        }
    }

    public virtual bool MoveNext()
    {
        // Increments even past the end; with Count 2, successive calls give 0 true, 1 true, 2
        // false, 3 false.
        this.m_i = this.m_i + 1;
        return this.m_i < this.m_col.Count;
    }

    public virtual void Reset()
    {
        this.m_i = -1;
    }
}
