/*
 * Exposes one node of a Crystal Server object tree to COM callers, through ICSInfoObj with a fixed
 * class ID and ProgId. Each member reads from the wrapped B1InfoObjectTreeNode and its InfoObject.
 * A null node yields defaults instead of throwing: an empty string, -1 for ids, 0 children or a
 * null child. Children are wrapped only when asked for, so a caller walks the tree with ChildCount
 * and GetChild.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalServerBridge
{
    /// <summary>
    /// Info Object Wrapper
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("924DB054-D121-4209-8B44-432EF18D430B")]
    [ProgId("B1CrystalServerBridge.CSInfoObj")]
    internal class CSInfoObj : ICSInfoObj
    {
        #region Private Member
        /// <summary>
        /// Object node
        /// </summary>
        private B1InfoObjectTreeNode node = null;
        #endregion Private Member

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node">node</param>
        internal CSInfoObj(B1InfoObjectTreeNode node)
        {
            // The node may be null, so every member below checks it before touching InfoObj.
            this.node = node;
        }
        #endregion Constructor

        #region ICSInfoObj Members
        /// <summary>
        /// object title
        /// </summary>
        string ICSInfoObj.Title
        {
            get
            {
                // A wrapper without a node reports an empty title rather than failing on the COM
                // side.
                if (node == null)
                {
                    return string.Empty;
                }

                return node.InfoObj.Title;
            }
        }

        /// <summary>
        /// object kind
        /// </summary>
        string ICSInfoObj.Kind
        {
            get
            {
                if (node == null)
                {
                    return string.Empty;
                }

                return node.InfoObj.Kind;
            }
        }

        /// <summary>
        /// report cuid
        /// </summary>
        string ICSInfoObj.CUID
        {
            get
            {
                if (node == null)
                {
                    return string.Empty;
                }

                // Starts empty so a failed read still returns a usable value.
                string cuid = string.Empty;

                // Any exception while reading the CUID is swallowed, and the caller gets an empty
                // string, as if no node were present.
                try
                {
                    cuid = node.InfoObj.CUID;
                }
                catch (Exception)
                { 
                
                }

                return cuid;
            }
        }

        /// <summary>
        /// object id
        /// </summary>
        int ICSInfoObj.ID
        {
            get
            {
                if (node == null)
                {
                    // -1 means no object, the same value B1CrystalServerSystem returns when an id
                    // is not found.
                    return -1;
                }

                return node.InfoObj.ID;
            }
        }

        /// <summary>
        /// parent object id
        /// </summary>
        int ICSInfoObj.ParentID
        {
            get
            {
                if (node == null)
                {
                    return -1;
                }

                return node.InfoObj.ParentID;
            }
        }

        /// <summary>
        /// child count
        /// </summary>
        int ICSInfoObj.ChildCount
        {
            get
            {
                if (node == null)
                {
                    // With no node there are no children, so a caller loop over ChildCount runs
                    // zero times.
                    return 0;
                }

                return node.Children.Count;
            }
        }

        /// <summary>
        /// child getter
        /// </summary>
        /// <param name="index">child index</param>
        /// <returns>node</returns>
        ICSInfoObj ICSInfoObj.GetChild(int index)
        {
            if (node == null)
            {
                return null;
            }

            // Indexes are zero-based and checked against the list. With 3 children, 0 to 2 are
            // valid, and 3 or -1 return null.
            if (index < 0 || index >= node.Children.Count)
            {
                return null;
            }

            // A fresh wrapper is built on each call, so two calls with the same index return
            // different objects over the same node.
            return new CSInfoObj(node.Children[index]);
        }
        #endregion ICSInfoObj Members
    }
}
