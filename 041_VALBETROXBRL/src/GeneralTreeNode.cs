/*
 * A generic tree in which each node holds a value, a parent link and a child collection that knows
 * its owner node. The collection's Add, AddRange, Insert and InsertRange set each child's Parent
 * to the owner, so adding through them keeps the links consistent in both directions. These
 * methods hide the List methods rather than override them, so a call made through a List or IList
 * reference skips setting Parent.
 */
using System;
using System.Collections.Generic;
using VALBETRO.Log;

namespace VALBETRO.XBRL
{
    public class GeneralTreeNode<T>
    {
        public GeneralTreeNode()
        {
            // The collection is created once, with this node as owner, and is never replaced, so
            // ChildNodes is never null.
            m_collection = new GeneralTreeNodeCollection<T>(this);
        }

        public T Value { get; set; }

        /// <summary>
        /// Parent is set by the owning collection when a child is added; setting it directly does
        /// not add the node to any ChildNodes.
        /// </summary>
        public GeneralTreeNode<T> Parent { get; set; }

        public GeneralTreeNodeCollection<T> ChildNodes
        {
            get
            {
                return m_collection;
            }
        }

        /// <summary>
        /// Replaces all children with the given sequence and reparents each one. Assigning the
        /// node's own collection returns early; any other sequence is copied before Clear runs.
        /// Null leaves no children.
        /// </summary>
        public IEnumerable<GeneralTreeNode<T>> ChildNodesForSet
        {
            set
            {
                if (object.ReferenceEquals(value, m_collection))
                {
                    return;
                }
                var items = value != null ? new List<GeneralTreeNode<T>>(value) : null;
                m_collection.Clear();
                if (items != null)
                {
                    m_collection.AddRange(items);
                }
            }
        }

        GeneralTreeNodeCollection<T> m_collection;
    }

    public class GeneralTreeNodeCollection<T> : List<GeneralTreeNode<T>>
    {
        public GeneralTreeNodeCollection(GeneralTreeNode<T> p_owner)
            : base()
        {
            m_owner = p_owner;
        }

        GeneralTreeNode<T> m_owner;

        public GeneralTreeNode<T> Owner
        {
            get
            {
                return m_owner;
            }
        }

        public void Add(GeneralTreeNode<T> child)
        {
            if (child == null)
            {
                // Add rejects a null child before it enters the list.
                throw new Exception("Child can't be null in tree");
            }
            base.Add(child);
            child.Parent = this.Owner;
        }

        public void AddRange(IEnumerable<GeneralTreeNode<T>> children)
        {
            base.AddRange(children);
            foreach (var item in children)
            {
                item.Parent = this.Owner;
            }
        }

        public void Insert(int index, GeneralTreeNode<T> child)
        {
            base.Insert(index, child);
            child.Parent = this.Owner;
        }

        public void InsertRange(int index, IEnumerable<GeneralTreeNode<T>> children)
        {
            base.InsertRange(index, children);
            foreach (var item in children)
            {
                item.Parent = this.Owner;
            }
        }
    }
}
