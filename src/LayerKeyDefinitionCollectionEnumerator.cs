using System;
using Autodesk.Aec.DatabaseServices;

/// <summary>
/// Implements support for enumerating AEC LayerKeyDefinition values. Users should not 
/// need to use this class, since GetEnumerator is automatically invoked by the C# foreach keyword.
/// </summary>
internal class
          LayerKeyDefinitionCollectionEnumerator :
          System.Collections.IEnumerator
{
    LayerKeyDefinitionCollection m_col;
    int m_i;

   /// <summary>
   /// Gets the current object in the collection.
   /// </summary>
   System.Object
   System.Collections.IEnumerator.Current
   {
       get
       {
           return Current;
       }
   }

    /// <summary>
    /// Constructs an instance taking a set of LayerKeyDefinition values as input.
    /// </summary>
    /// <param name="col"></param>
    public LayerKeyDefinitionCollectionEnumerator(LayerKeyDefinitionCollection col)
    {
        m_col = col;
        // Starts before the first element, so MoveNext must be called once before Current is read.
        m_i = -1;
    }

    /// <summary>
    /// Gets the current LayerKeyDefinition of the enumeration.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public virtual LayerKeyDefinition Current
    {
        get
        {
            // Index -1 or one past the end means the enumerator is not on an element, so reading
            // Current throws instead of indexing out of range.
            if (m_i >= 0 && m_i < m_col.Count)
                return m_col[m_i];
            throw new System.InvalidOperationException();
        }
    }

    /// <summary>
    /// Increments the current position of the collection enumerator.
    /// </summary>
    /// <returns>true, if there is another element in the enumeration, false, 
    /// if the enumerator is past the end of the collection.</returns>
    public virtual bool MoveNext()
    {
        // Count is read on every call, so items added or removed during enumeration change where
        // it stops; an empty collection returns false on the first call.
        m_i++;
        return m_i < m_col.Count;
    }

    /// <summary>
    /// Resets the current position of the enumerator back to the start of the collection.
    /// </summary>
    public virtual void Reset()
    {
        // Returns to the pre-start position, matching the constructor.
        m_i = -1;
    }
}
