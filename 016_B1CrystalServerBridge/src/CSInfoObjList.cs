using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace B1CrystalServerBridge
{
    /// <summary>
    /// Info Object List Wrapper
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("6A96FDFF-773B-4C7C-ADB6-16B375E0C589")]
    [ProgId("B1CrystalServerBridge.CSInfoObjList")]
    internal class CSInfoObjList : ICSInfoObjList
    {
        #region Private Member
        /// <summary>
        /// Info Object List
        /// </summary>
        private List<ICSInfoObj> objList = new List<ICSInfoObj>();
        #endregion Private Member

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="nodeList">object list from Crystal Server side</param>
        internal CSInfoObjList(List<B1InfoObjectTreeNode> nodeList)
        {
            // nodeList must not be null, because foreach throws on null. Every caller shown passes
            // a list built by the system object.
            foreach (B1InfoObjectTreeNode node in nodeList)
            {
                objList.Add(new CSInfoObj(node));
            }
        }
        #endregion Constructors

        #region ICSInfoObjList Members
        /// <summary>
        /// object count
        /// </summary>
        int ICSInfoObjList.Count
        {
            get
            {
                return objList.Count;
            }
        }

        /// <summary>
        /// object getter
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>info object</returns>
        ICSInfoObj ICSInfoObjList.GetInfoObject(int index)
        {
            // Indices are zero-based. An out-of-range index returns null instead of throwing.
            if (index < 0 || index >= objList.Count)
            {
                return null;
            }

            return objList[index];
        }
        #endregion ICSInfoObjList Members
    }
}
