using System;
using System.Collections.Generic;

using CrystalDecisions.Enterprise;

namespace B1CrystalServerBridge
{
    /// <summary>
    /// Info Object Tree
    /// </summary>
    internal class B1InfoObjectTree
    {
        // Root nodes
        private List<B1InfoObjectTreeNode> rootList = new List<B1InfoObjectTreeNode>();
        /// <summary>
        /// This returns the live list, and builders add roots to it directly.
        /// </summary>
        public List<B1InfoObjectTreeNode> Roots
        {
            get
            {
                return rootList;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public B1InfoObjectTree()
        {
        }
    }

    /// <summary>
    /// Info Object Tree Node
    /// </summary>
    internal class B1InfoObjectTreeNode
    {
        /// <summary>
        /// Entity
        /// </summary>
        private InfoObject infoObject;

        /// <summary>
        /// Parent node
        /// </summary>
        private B1InfoObjectTreeNode parent = null;
        /// <summary>
        /// Child nodes
        /// </summary>
        private List<B1InfoObjectTreeNode> childs = new List<B1InfoObjectTreeNode>();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="obj">entity</param>
        public B1InfoObjectTreeNode(InfoObject obj)
        {
            // obj may hold only the properties its query selected, such as SI_NAME and SI_ID for
            // folder trees.
            this.infoObject = obj;
        }

        /// <summary>
        /// Entity
        /// </summary>
        public InfoObject InfoObj
        {
            get
            {
                return infoObject;
            }
        }

        /// <summary>
        /// Parent node
        /// </summary>
        public B1InfoObjectTreeNode Parent
        {
            get
            {
                return parent;
            }
            // Tree building in this code never sets the parent, so it stays null.
            set
            {
                parent = value;
            }
        }

        /// <summary>
        /// Child nodes
        /// </summary>
        public List<B1InfoObjectTreeNode> Children
        {
            // This returns the live list, which GetSubInfoObjectTree fills.
            get
            {
                return childs;
            }
        }
    }
}
