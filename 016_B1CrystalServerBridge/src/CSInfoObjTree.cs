/*
 * Exposes a B1InfoObjectTree to COM callers as a list of root entries, each handed out as a
 * CSInfoObj through which the caller walks down the children. A null tree behaves like an empty
 * tree.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalServerBridge
{
    /// <summary>
    /// Info Object Tree Wrapper
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("33F3C410-E33C-4458-B454-F0DA52E0F77C")]
    [ProgId( "B1CrystalServerBridge.CSInfoObjTree")]
    internal class CSInfoObjTree : ICSInfoObjTree
    {
        #region Private Member
        /// <summary>
        /// Info Object Tree
        /// </summary>
        private B1InfoObjectTree infoTree = null;
        #endregion Private Member

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="infoTree">info object tree</param>
        internal CSInfoObjTree(B1InfoObjectTree infoTree)
        {
            // The tree can be null, because GetFavoritesFolderTree returns null when the user has
            // no favorites folder.
            this.infoTree = infoTree;
        }
        #endregion Constructors

        #region ICSInfoObjTree Members
        /// <summary>
        /// Root Count
        /// </summary>
        int ICSInfoObjTree.RootCount
        {
            get
            {
                if (infoTree == null)
                {
                    // A null tree reports zero roots, so a caller loop simply does nothing.
                    return 0;
                }

                return infoTree.Roots.Count;
            }
        }

        /// <summary>
        /// Getting root item
        /// </summary>
        /// <param name="index">root index</param>
        /// <returns>InfoObject</returns>
        ICSInfoObj ICSInfoObjTree.GetRoot(int index)
        {
            if (infoTree == null)
            {
                return null;
            }

            // Zero-based bounds check: out-of-range indexes return null instead of throwing.
            if (index < 0 || index >= infoTree.Roots.Count)
            {
                return null;
            }

            // Each call wraps the root in a new CSInfoObj.
            return new CSInfoObj(infoTree.Roots[index]);
        }
        #endregion ICSInfoObjTree Members
    }
}
