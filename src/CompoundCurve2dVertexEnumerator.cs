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
    /// <summary>
    /// Starts at -1, before the first vertex; Reset puts it back there.
    /// </summary>
    public CompoundCurve2dVertexEnumerator(Autodesk.Aec.Geometry.CompoundCurve2dVertexCollection col)
    {
        this.m_col = col;
        this.m_i = -1;
    }

    public virtual void Reset()
    {
        this.m_i = -1;
    }
}
