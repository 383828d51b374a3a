/*
 * Wraps collections so they can sit in a tree of IRelationProperty parents. WFCollection<T> is an
 * observable list that records its owner. When an item is added through its own Add and also
 * implements IRelationProperty, the list makes itself that item's parent. WFSortedCollection<T>
 * keeps the owner link on a sorted set but never touches its items. Both take the owner in the
 * constructor and let it be replaced later through ParentProperty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow.Collections
{
    /// <summary>
    /// Event data that carries only the kind of change, fixed at construction.
    /// </summary>
    public class WFCollectionChangedEventArgs : EventArgs
    {
        private CollectionChangeType m_collectionChangeType;

        public WFCollectionChangedEventArgs(CollectionChangeType changeType)
        {
            m_collectionChangeType = changeType;
        }

        public CollectionChangeType CollectionChangeType
        {
            get { return m_collectionChangeType; }
        }
    }

    public class WFCollection<T> : ObservableCollection<T>, IList, ICollection, IEnumerable, IRelationProperty
    {
        private IRelationProperty m_ParentProperty;

        public WFCollection(IRelationProperty parent)
        {
            m_ParentProperty = parent;
        }

        #region ObservableCollection<T>

        /// <summary>
        /// This hides the base Add rather than overriding it, so it runs only when the call is made
        /// on a WFCollection&lt;T&gt; reference. Adds through ObservableCollection&lt;T&gt;,
        /// Collection&lt;T&gt;, IList or Insert skip the parent assignment. The parent is set after
        /// base.Add, so CollectionChanged handlers see the item before its ParentProperty points
        /// here.
        /// </summary>
        public new void Add(T item)
        {
            base.Add(item);
            if (item is IRelationProperty)
            {
                (item as IRelationProperty).ParentProperty = this;
            }
        }

        #endregion

        #region IRelationProperty Members

        public IRelationProperty ParentProperty
        {
            get
            {
                return m_ParentProperty;
            }
            set
            {
                m_ParentProperty = value;
            }
        }

        #endregion

    }

    /// <summary>
    /// Ordering and duplicate rejection come from SortedSet&lt;T&gt; with the default comparer;
    /// adding an equal item returns false and leaves the set unchanged.
    /// </summary>
    public class WFSortedCollection<T> : SortedSet<T>, IRelationProperty
    {
        private IRelationProperty m_ParentProperty;

        public WFSortedCollection(IRelationProperty parent)
        {
            m_ParentProperty = parent;
        }

        #region IRelationProperty Members

        public IRelationProperty ParentProperty
        {
            get
            {
                return m_ParentProperty;
            }
            set
            {
                m_ParentProperty = value;
            }
        }

        #endregion
    }
}
