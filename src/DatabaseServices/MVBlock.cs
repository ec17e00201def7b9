/*
 * Exposes three native lists belonging to a multi-view block as non-generic IList collections:
 * display representation definitions held by a block definition, view definitions held by a
 * display representation definition, and attribute references held by a view instance. Each
 * collection stores its owner wrapper. On each operation it asks the owner for its native object
 * through GetImpObj, fetches the matching function table, and calls that table's insert, count,
 * item or remove-at entry. Inserting hands the item's native object to the owner and then switches
 * off automatic deletion on the item's wrapper.
 */
namespace Autodesk.Aec.DatabaseServices
{
	using System;
	using System.ComponentModel;
	using System.Collections;
	using Autodesk.AutoCAD.Runtime;

	public sealed partial class MultiViewBlockDisplayRepresentationDefinitionCollection : IList 
	{
		/// <summary>
		/// Keeps the owning block definition. Members call GetImpObj on it every time instead of
		/// holding a native pointer.
		/// </summary>
		internal MultiViewBlockDisplayRepresentationDefinitionCollection(MultiViewBlockDefinition pDefinition) 
		{
			m_pDefinition = pDefinition;
		}

		/// <summary>
		/// Forwards to this collection's non-generic ICollection.CopyTo. The typed parameter only
		/// narrows what callers can pass.
		/// </summary>
		public void CopyTo(MultiViewBlockDisplayRepresentationDefinition[] array, int start)
		{
			((ICollection)this).CopyTo(array, start);
		}

		/// <summary>
		/// Returns the collection itself as the lock object. Because IsSynchronized is false,
		/// callers sharing the collection between threads must lock on it themselves.
		/// </summary>
		object System.Collections.ICollection.SyncRoot 
		{
			get 
			{
				return this;
			}
		}

		bool System.Collections.ICollection.IsSynchronized
		{
			get 
			{
				return false;
			}
		}

		/// <summary>
		/// Reports a growable, writable list, which matches the native insert and remove entries
		/// used below.
		/// </summary>
		bool System.Collections.IList.IsFixedSize
		{
			get 
			{
				return false;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get 
			{
				return false;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException for any other type before the native list is
		/// touched.
		/// </summary>
		int System.Collections.IList.Add(object value) 
		{
			return Add((MultiViewBlockDisplayRepresentationDefinition)value);
		}

		int System.Collections.IList.IndexOf(object value) 
		{
			return IndexOf((MultiViewBlockDisplayRepresentationDefinition)value);
		}

		public void Insert(int index, MultiViewBlockDisplayRepresentationDefinition item)
		{
			unsafe
			{
				// Interop.Check is applied to the wrapped insert result. If it throws,
				// SetAutoDelete is never reached, so the item's wrapper keeps automatic deletion.
				Interop.Check(AecMarshalling.Wrap(aecMvBlockDefGetDefinitionsVtable(m_pDefinition.GetImpObj())
				  .pfnInsert(m_pDefinition.GetImpObj(), index, item.GetImpObj())));
			}

			// If inserted correctly, set auto delete to false
			// because the entity will no be garbage collected.
			Interop.SetAutoDelete(item, false);
		}

		/// <summary>
		/// Runs the same steps as the typed Insert after casting value. A wrong type fails at the
		/// cast, before any native call.
		/// </summary>
		void System.Collections.IList.Insert(int index, object value)
		{
			unsafe
			{
				MultiViewBlockDisplayRepresentationDefinition pItem = (MultiViewBlockDisplayRepresentationDefinition)value;
				Interop.Check(AecMarshalling.Wrap(aecMvBlockDefGetDefinitionsVtable(m_pDefinition.GetImpObj())
				  .pfnInsert(m_pDefinition.GetImpObj(), index, pItem.GetImpObj())));

				// If inserted correctly, set auto delete to false
				// because the entity will no be garbage collected.
				Interop.SetAutoDelete(pItem, false);
			}
		}

		public void Remove(MultiViewBlockDisplayRepresentationDefinition item)
		{
			unsafe
			{
				// The native list only removes by position, so the item is located first. An index
				// of -1 throws ArgumentException and leaves the native list unchanged.
				int nIndex = IndexOf(item) ;
				if( -1 == nIndex)
					throw new ArgumentException(null, "item");

				AecMarshalling.Wrap(aecMvBlockDefGetDefinitionsVtable(m_pDefinition.GetImpObj()).pfnRemoveAt(m_pDefinition.GetImpObj(), nIndex));
			}
		}

		/// <summary>
		/// Repeats the typed Remove logic after casting value to a display representation
		/// definition.
		/// </summary>
		void System.Collections.IList.Remove(object value)
		{
			unsafe
			{
				int nIndex;
				MultiViewBlockDisplayRepresentationDefinition pItem = (MultiViewBlockDisplayRepresentationDefinition)value;

				nIndex = IndexOf(pItem) ;
				if( -1 == nIndex)
					throw new ArgumentException(null, "item");

				AecMarshalling.Wrap(aecMvBlockDefGetDefinitionsVtable(m_pDefinition.GetImpObj()).pfnRemoveAt(m_pDefinition.GetImpObj(), nIndex));
			}
		}

		/// <summary>
		/// Both accessors forward to the typed indexer. The setter casts first, so values of other
		/// types throw InvalidCastException.
		/// </summary>
		object System.Collections.IList.this[int a] 
		{
			get
			{
				return this[a];
			}
			set
			{
				this[a] = (MultiViewBlockDisplayRepresentationDefinition)value;
			}
		}

		/// <summary>
		/// Each call creates a new enumerator bound to this collection.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MultiViewBlockDisplayRepresentationDefinitionCollectionEnumerator(this);
		}

		[Category("General")]
		public int Count 
		{
			get
			{
				unsafe
				{		
					// Queried from the native list on every read, so the value reflects changes
					// made directly on the block definition as well.
					return AecMarshalling.Wrap(aecMvBlockDefGetDefinitionsVtable(m_pDefinition.GetImpObj()).pfnCount(m_pDefinition.GetImpObj()));
				}
			}
		}

		[Category("General")]
		public MultiViewBlockDisplayRepresentationDefinition this [int index] { 
			get { 
				unsafe
				{
					// Example: with Count 3, an index of -1 or 3 throws
					// ArgumentOutOfRangeException, and only indexes 0 to 2 reach the native item
					// call.
					int count = Count;
					if( (index < 0) || (index >= count))
						throw new ArgumentOutOfRangeException("index");
					AecMvBlockDispRepDef* mvr = aecMvBlockDefGetDefinitionsVtable(m_pDefinition.GetImpObj()).pfnItem(m_pDefinition.GetImpObj(), index); 
					// A null pointer from the native list yields null instead of a wrapper.
					if (mvr != (AecMvBlockDispRepDef*)0)
						return (MultiViewBlockDisplayRepresentationDefinition)RXObject.Create((IntPtr)mvr, false);
					return null;
				}
				
			} 
		}

		public void RemoveAt(int index)
		{
			unsafe
			{
			
				// Uses the same bounds check as the indexer, so an out-of-range index never
				// reaches the native remove.
				int count = Count;
				if( (index < 0) || (index >= count))
					throw new ArgumentOutOfRangeException("index");

				AecMarshalling.Wrap(aecMvBlockDefGetDefinitionsVtable(m_pDefinition.GetImpObj()).pfnRemoveAt(m_pDefinition.GetImpObj(), index));
			}
		}

		public void Clear()
		{
			// Count is read once, when the loop starts. With Count 3, positions 2, 1 and 0 are
			// removed in that order, and each index is still valid when used. An empty list runs
			// no iterations.
			unsafe
			{
				// Fast and eficient way to clearing the collection:
				// remove the definitions from the end
				for(int i = Count - 1; i > -1; --i)
					AecMarshalling.Wrap(aecMvBlockDefGetDefinitionsVtable(m_pDefinition.GetImpObj()).pfnRemoveAt(m_pDefinition.GetImpObj(), i));
			}
		}
	}

	public sealed partial class MultiViewBlockViewDefinitionCollection : IList 
	{
		/// <summary>
		/// Same pattern as the display representation collection. Here the owner is a display
		/// representation definition, and the native calls go through its views function table.
		/// </summary>
		internal MultiViewBlockViewDefinitionCollection(MultiViewBlockDisplayRepresentationDefinition pDefinition) 
		{
			m_pDefinition = pDefinition;
		}

		public void CopyTo(MultiViewBlockViewDefinition[] array, int start)
		{
			((ICollection)this).CopyTo(array, start);
		}

		object System.Collections.ICollection.SyncRoot 
		{
			get 
			{
				return this;
			}
		}

		bool System.Collections.ICollection.IsSynchronized
		{
			get 
			{
				return false;
			}
		}

		bool System.Collections.IList.IsFixedSize
		{
			get 
			{
				return false;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get 
			{
				return false;
			}
		}

		int System.Collections.IList.Add(object value) 
		{
			return Add((MultiViewBlockViewDefinition)value);
		}

		public void Insert(int index, MultiViewBlockViewDefinition item)
		{
			unsafe
			{
				// On success the owner takes over the item's native object. This is why automatic
				// deletion is switched off only after Check returns.
				Interop.Check(AecMarshalling.Wrap(aecMvBlockDispRepDefGetViewsVtable(m_pDefinition.GetImpObj())
				  .pfnInsert(m_pDefinition.GetImpObj(), index, item.GetImpObj())));
			}

			// If inserted correctly, set auto delete to false
			// because the entity will no be garbage collected.
			Interop.SetAutoDelete(item, false);
		}

		void System.Collections.IList.Insert(int index, object value)
		{
			unsafe
			{
				MultiViewBlockViewDefinition pItem = (MultiViewBlockViewDefinition)value;
				Interop.Check(AecMarshalling.Wrap(aecMvBlockDispRepDefGetViewsVtable(m_pDefinition.GetImpObj())
					.pfnInsert(m_pDefinition.GetImpObj(), index, pItem.GetImpObj())));

				// If inserted correctly, set auto delete to false
				// because the entity will no be garbage collected.
				Interop.SetAutoDelete(pItem, false);
			}
		}

		/// <summary>
		/// Casts value and delegates to the typed Remove, so both paths share one implementation.
		/// </summary>
		void System.Collections.IList.Remove(object value)
		{
			Remove((MultiViewBlockViewDefinition)value);
		}

		object System.Collections.IList.this[int a] 
		{
			get
			{
				return this[a];
			}
			set
			{
				this[a] = (MultiViewBlockViewDefinition)value;
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MultiViewBlockViewDefinitionCollectionEnumerator(this);
		}

		public void RemoveAt(int index)
		{
			unsafe
			{
			
				// Example: with Count 2, index 2 throws ArgumentOutOfRangeException, while 0 and 1
				// are passed to the native remove.
				int count = Count;
				if( (index < 0) || (index >= count))
					throw new ArgumentOutOfRangeException("index");

				AecMarshalling.Wrap(aecMvBlockDispRepDefGetViewsVtable(m_pDefinition.GetImpObj()).pfnRemoveAt(m_pDefinition.GetImpObj(), index));
			}
		}

		public void Clear()
		{
			// Count is evaluated once. Removing from the highest index down keeps each lower index
			// pointing at an existing view until its turn.
			unsafe
			{
				// Fast and eficient way to clearing the collection:
				// remove the definitions from the end
				for(int i = Count - 1; i > -1; --i)
					AecMarshalling.Wrap(aecMvBlockDispRepDefGetViewsVtable(m_pDefinition.GetImpObj()).pfnRemoveAt(m_pDefinition.GetImpObj(), i));
			}
		}
	}

		public sealed partial class MultiViewBlockAttributeReferenceCollection : IList 
	{
		/// <summary>
		/// The owner here is a view instance. Its attributes function table supplies the native
		/// count, item, insert and remove-at operations.
		/// </summary>
		internal MultiViewBlockAttributeReferenceCollection(MultiViewBlockViewInstance pInstance) 
		{
			m_pInstance = pInstance;
		}

		public void CopyTo(MultiViewBlockAttributeReference[] array, int start)
		{
			((ICollection)this).CopyTo(array, start);
		}

		object System.Collections.ICollection.SyncRoot 
		{
			get 
			{
				return this;
			}
		}

		bool System.Collections.ICollection.IsSynchronized
		{
			get 
			{
				return false;
			}
		}

		bool System.Collections.IList.IsFixedSize
		{
			get 
			{
				return false;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get 
			{
				return false;
			}
		}

		int System.Collections.IList.Add(object value) 
		{
			return Add((MultiViewBlockAttributeReference)value);
		}


		public void Insert(int index, MultiViewBlockAttributeReference item)
		{
			unsafe
			{
				// If Check throws for the native insert, the item keeps automatic deletion,
				// because SetAutoDelete is never reached.
				Interop.Check(AecMarshalling.Wrap(aecMvBlockViewInstGetAttributesVtable(m_pInstance.GetImpObj())
				  .pfnInsert(m_pInstance.GetImpObj(), index, item.GetImpObj())));
			}

			// If inserted correctly, set auto delete to false
			// because the entity will no be garbage collected.
			Interop.SetAutoDelete(item, false);
		}

		void System.Collections.IList.Insert(int index, object value)
		{
			unsafe
			{
				MultiViewBlockAttributeReference pItem = (MultiViewBlockAttributeReference)value;
				Interop.Check(AecMarshalling.Wrap(aecMvBlockViewInstGetAttributesVtable(m_pInstance.GetImpObj())
					.pfnInsert(m_pInstance.GetImpObj(), index, pItem.GetImpObj())));

				// If inserted correctly, set auto delete to false
				// because the entity will no be garbage collected.
				Interop.SetAutoDelete(pItem, false);
			}
		}

		/// <summary>
		/// Casts value and delegates to the typed Remove.
		/// </summary>
		void System.Collections.IList.Remove(object value)
		{
			Remove((MultiViewBlockAttributeReference)value);
		}

		object System.Collections.IList.this[int a] 
		{
			get
			{
				return this[a];
			}
			set
			{
				this[a] = (MultiViewBlockAttributeReference)value;
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MultiViewBlockAttributeReferenceCollectionEnumerator(this);
		}

		[Category("General")]
		public int Count 
		{
			get
			{
				unsafe
				{		
					// Read from the native attribute list on every access, never cached.
					return AecMarshalling.Wrap(aecMvBlockViewInstGetAttributesVtable(m_pInstance.GetImpObj()).pfnCount(m_pInstance.GetImpObj()));
				}
			}
		}

		[Category("General")]
		public MultiViewBlockAttributeReference this [int index] { 
			get { 
				unsafe
				{
					// Example: with Count 0, every index throws ArgumentOutOfRangeException, so an
					// empty attribute list is never asked for an item.
					int count = Count;
					if( (index < 0) || (index >= count))
						throw new ArgumentOutOfRangeException("index");
					// Unlike the display representation indexer, this builds the wrapper by
					// constructing MultiViewBlockAttributeReference directly, passing false as the
					// second argument.
					AecMvBlockAttribute* attref = aecMvBlockViewInstGetAttributesVtable(m_pInstance.GetImpObj()).pfnItem(m_pInstance.GetImpObj(), index); 
					if (attref != (AecMvBlockAttribute*)0)
						return new MultiViewBlockAttributeReference((IntPtr)attref, false);
					return null;
				}
				
			} 
		}

		public void RemoveAt(int index)
		{
			unsafe
			{
			
				// Bounds are checked against a fresh Count, so a negative or too-large index
				// throws before the native remove.
				int count = Count;
				if( (index < 0) || (index >= count))
					throw new ArgumentOutOfRangeException("index");

				AecMarshalling.Wrap(aecMvBlockViewInstGetAttributesVtable(m_pInstance.GetImpObj()).pfnRemoveAt(m_pInstance.GetImpObj(), index));
			}
		}

		public void Clear()
		{
			// Iterates from Count minus one down to zero, so each removal leaves the remaining
			// lower positions valid. With no attributes, nothing is called.
			unsafe
			{
				// Fast and eficient way to clearing the collection:
				// remove the attributes from the end
				for(int i = Count - 1; i > -1; --i)
					AecMarshalling.Wrap(aecMvBlockViewInstGetAttributesVtable(m_pInstance.GetImpObj()).pfnRemoveAt(m_pInstance.GetImpObj(), i));
			}
		}
	}
}
