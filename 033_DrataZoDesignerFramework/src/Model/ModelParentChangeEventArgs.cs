/*
 * Read-only event arguments for models moving to a new parent, wrapping a mutable Imp passed by
 * reference so each getter reports the Imp's current value. The child and selected ID collections
 * are returned as the very objects held in the Imp, so a handler that changes them changes what
 * later readers see.
 */
using System;
using System.Drawing;

namespace DrataZo.Designer.Framework.Model
{
    internal class ModelParentChangeEventArgs : EventArgs
    {
        internal class ModelParentChangeEventArgsImp
        {
            //子模型ID集合
            public ModelIDCollection ChildIDs;
            //父模型ID
            public string ParentID;
            //引起父模型变化的操作名
            public string ActionName;
            //拖放的目标位置
            public Point DropPos;
            //选中的模型ID集合
            public ModelIDCollection SelectedModelIDs;
        }    

        private ModelParentChangeEventArgsImp m_eventArgsImp;
        public ModelParentChangeEventArgs(ModelParentChangeEventArgsImp eventArgsImp)
        {
            m_eventArgsImp = eventArgsImp;
        }
        public ModelIDCollection ChildIDs
        {
            get
            {
                return m_eventArgsImp.ChildIDs;
            }
        }
        public string ParentID
        {
            get
            {
                return m_eventArgsImp.ParentID;
            }
        }
        public string ActionName
        {
            get
            {
                return m_eventArgsImp.ActionName;
            }
        }
        /// <summary>
        /// Point is a struct, so the getter returns a copy, and changing it does not alter the
        /// stored drop position.
        /// </summary>
        public Point DropPos
        {
            get
            {
                return m_eventArgsImp.DropPos;
            }
        }
        public ModelIDCollection SelectedModelIDs
        {
            get
            {
                return m_eventArgsImp.SelectedModelIDs;
            }
        }
    }           
}
