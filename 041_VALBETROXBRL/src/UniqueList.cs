using System;
using System.Collections.Generic;
using System.Linq;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// Enumerable collection with unique items.
    /// </summary>
    /// <typeparam name="T">Type</typeparam>
    public class UniqueList<T> : IList<T>
    {
        /// <summary>
        /// Uniqueness is checked by a linear Contains, so Add and Insert are O(n) each and use the
        /// item's Equals.
        /// </summary>
        private List<T> m_innerList = new List<T>();

        /// <summary>
        /// Add an item into collection if it doesn't exist yet.
        /// </summary>
        /// <param name="value">The item to add.</param>
        public void Add(T value)
        {
            // Duplicates are silently ignored here, while Insert throws on them.
            if (!m_innerList.Contains(value))
            {
                m_innerList.Add(value);
            }
        }

        /// <summary>
        /// Search the specified Object and returns the zero-based index of the first occurrence within the entire Collection of items.
        /// </summary>
        /// <param name="item">Object to locate in the collection</param>
        /// <returns>The zero-based index of the first occurrence of the item within the entire collection, if found; otherwise, –1.</returns>
        public int IndexOf(T item)
        {
            return m_innerList.IndexOf(item);
        }

        /// <summary>
        /// Insert a specified item at the specified index position.
        /// </summary>
        /// <param name="index">Index position to insert</param>
        /// <param name="item">The item to insert.</param>
        public void Insert(int index, T item)
        {
            if (!m_innerList.Contains(item))
            {
                m_innerList.Insert(index, item);
            }
            else
            {
                throw new Exception("Duplicated item found");
            }
        }

        /// <summary>
        /// Delete an item at the given index position.
        /// </summary>
        /// <param name="index">The index position.</param>
        public void RemoveAt(int index)
        {
            m_innerList.RemoveAt(index);
        }

        /// <summary>
        /// Get or set an item at the given index.
        /// </summary>
        /// <param name="index">The index position.</param>
        /// <returns>The item at the given index position.</returns>
        public T this[int index]
        {
            get
            {
                return m_innerList[index];
            }
            // The indexer setter does not check for duplicates, so assigning an existing value
            // here can break uniqueness.
            set
            {
                m_innerList[index] = value;
            }
        }

        /// <summary>
        /// Remove all items in the enumerable collection.
        /// </summary>
        public void Clear()
        {
            m_innerList.Clear();
        }

        /// <summary>
        /// Determines whether an item is in the collection.
        /// </summary>
        /// <param name="item">The obejct to locate in the collection.</param>
        /// <returns>The return value is true if item is found in the collection; otherwise, false.</returns>
        public bool Contains(T item)
        {
            return m_innerList.Contains(item);
        }

        /// <summary>
        /// Copies the entire collection to a compatible one-dimensional array, starting at the specified index of the target array.
        /// </summary>
        /// <param name="array">The destination one-dimensional array that is the target of the copy operation.</param>
        /// <param name="arrayIndex">A 32-bit integer that represents the index in array at which copying begins.</param>
        public void CopyTo(T[] array, int arrayIndex)
        {
            m_innerList.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Gets the number of items contained in the collection.
        /// </summary>
        public int Count
        {
            get { return m_innerList.Count; }
        }

        /// <summary>
        /// Gets a Boolean value indicating the collection is read only or not.
        /// </summary>
        public bool IsReadOnly
        {
            get { return ((ICollection<T>)m_innerList).IsReadOnly; }
        }

        /// <summary>
        /// Remove a specified item from the collection.
        /// </summary>
        /// <param name="item">The object to remove from the collection.</param>
        /// <returns>The return value is true if item is successfully removed from the collection; false, otherwise. </returns>
        public bool Remove(T item)
        {
            return m_innerList.Remove(item);
        }

        /// <summary>
        /// Return the enumrator.
        /// </summary>
        /// <returns>Enumrator</returns>
        public IEnumerator<T> GetEnumerator()
        {
            return m_innerList.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.IEnumerable)m_innerList).GetEnumerator();
        }
    }
}
