/*
 * Three enumerators walk the multi-view block view definition, attribute reference and view
 * instance collections through the non-generic IEnumerator interface. Each one keeps the
 * collection it was given and an integer cursor. MoveNext advances the cursor and reports whether
 * it is still below the collection's Count. Current reads the collection's indexer at that cursor,
 * and Reset returns the cursor to its start so the collection can be walked again.
 */
using System;
using System.ComponentModel;
using System.Collections;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.DatabaseServices
{
    internal partial class MultiViewBlockViewDefinitionCollectionEnumerator : IEnumerator
    {
        private MultiViewBlockViewDefinitionCollection m_col;
        /// <summary>
        /// The cursor starts at -1, before the first element, so the first MoveNext moves it to
        /// index 0.
        /// </summary>
        private int m_i;
        public MultiViewBlockViewDefinitionCollectionEnumerator(MultiViewBlockViewDefinitionCollection col)
        {
            m_col = col;
            m_i = -1;
        }
        object System.Collections.IEnumerator.Current { get { return Current; } }
        [System.ComponentModel.Category("Miscellaneous")]
        public virtual Autodesk.Aec.DatabaseServices.MultiViewBlockViewDefinition Current { get { Autodesk.Aec.DatabaseServices.MultiViewBlockViewDefinition result = m_col[m_i]; GC.KeepAlive(this); return result; } }
        /// <summary>
        /// With Count 2, successive calls return true (cursor 0), true (cursor 1), then false
        /// (cursor 2). The cursor keeps rising on any further calls.
        /// </summary>
        public virtual bool MoveNext() { m_i++; bool result = (m_i < m_col.Count); GC.KeepAlive(this); return result; }
        public virtual void Reset() { m_i = -1; }
    }
    internal partial class MultiViewBlockAttributeReferenceCollectionEnumerator : IEnumerator
    {
        private MultiViewBlockAttributeReferenceCollection m_col;
        private int m_i;
        public MultiViewBlockAttributeReferenceCollectionEnumerator(MultiViewBlockAttributeReferenceCollection col)
        {
            m_col = col;
            m_i = -1;
        }
        object System.Collections.IEnumerator.Current { get { return Current; } }
        [System.ComponentModel.Category("Miscellaneous")]
        public virtual Autodesk.Aec.DatabaseServices.MultiViewBlockAttributeReference Current { get { Autodesk.Aec.DatabaseServices.MultiViewBlockAttributeReference result = m_col[m_i]; GC.KeepAlive(this); return result; } }
        public virtual bool MoveNext() { m_i++; bool result = (m_i < m_col.Count); GC.KeepAlive(this); return result; }
        public virtual void Reset() { m_i = -1; }
    }
    /// <summary>
    /// This class uses the same cursor pattern as the two enumerators above, over view instances.
    /// </summary>
    internal class MultiViewBlockViewInstanceCollectionEnumerator : IEnumerator
    {
        private MultiViewBlockViewInstanceCollection m_col;
        private int m_i;
        public MultiViewBlockViewInstanceCollectionEnumerator(MultiViewBlockViewInstanceCollection col)
        {
            m_col = col;
            m_i = -1;
        }
        object System.Collections.IEnumerator.Current { get { return Current; } }
        [System.ComponentModel.Category("Miscellaneous")]
        public virtual Autodesk.Aec.DatabaseServices.MultiViewBlockViewInstance Current { get { Autodesk.Aec.DatabaseServices.MultiViewBlockViewInstance result = m_col[m_i]; GC.KeepAlive(this); return result; } }
        public virtual bool MoveNext() { m_i++; bool result = (m_i < m_col.Count); GC.KeepAlive(this); return result; }
        public virtual void Reset() { m_i = -1; }
    }
}
