/*
 * Announces re-parenting. Callers set the new parent ID, the moved child IDs and the drop
 * position, which are written into an Imp shared with a single ModelParentChangeEventArgs.
 * OnApplyChange raises ModelParentChanged with that object, and earlier values remain until
 * overwritten.
 */
using DrataZo.Designer.Core.Interface;
using System.Drawing;

namespace DrataZo.Designer.Framework.Model
{
    /// <summary>
    /// 父模型更改服务，负责托管的ModelModel拖放到不同的父模型中后，发出的通知
    /// </summary>
    internal class ModelParentChangeNotifyService : IModelChangeNotifyService
    {
        /// <summary>
        /// 模型更新代理
        /// </summary>
        public event ModelParentChangeEventHandler ModelParentChanged;

        public ModelParentChangeNotifyService(string actionName)
            : base(actionName)
        {
            m_eventArgsImp = new ModelParentChangeEventArgs.ModelParentChangeEventArgsImp();
            m_eventArgsImp.ActionName = actionName;
            m_eventArgs = new ModelParentChangeEventArgs(m_eventArgsImp);
        }

        protected override void OnApplyChange()
        {
            if (ModelParentChanged != null)
            {
                ModelParentChanged(m_eventArgs);
            }
        }

        /// <summary>
        /// 父模型ID
        /// </summary>
        public string ParentID
        {
            set
            {
                // Write-only here; the value can only be read back through
                // ModelParentChangeEventArgs.ParentID.
                m_eventArgsImp.ParentID = value;

            }
        }

        /// <summary>
        /// 被移动到新的父模型下的子模型ID集合
        /// </summary>
        public ModelIDCollection ChildIDs
        {
            set
            {
                // Stores the caller's collection itself, not a copy, so changing it before the
                // event is raised changes what handlers receive.
                m_eventArgsImp.ChildIDs = value;

            }
        }

        public Point DropPos
        {
            set
            {
                m_eventArgsImp.DropPos = value;
            }
        }

        private ModelParentChangeEventArgs.ModelParentChangeEventArgsImp m_eventArgsImp;
        private ModelParentChangeEventArgs m_eventArgs;
    }
}
