/*
 * Announces model removal. Callers set the removed model's ID and its container's ID, which go
 * into an Imp shared with one reused ModelRemovedEventArgs. OnApplyChange then raises ModelRemoved
 * with that object.
 */
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Framework.Model
{
    internal class ModelRemovedNotifyService : IModelChangeNotifyService
    {
        /// <summary>
        /// 模型更新代理
        /// </summary>
        public event ModelRemovedEventHandler  ModelRemoved;

        public ModelRemovedNotifyService(string actionName):base(actionName)
        {
            m_eventArgsImp = new ModelRemovedEventArgs.ModelRemovedEventArgsImp();
            m_eventArgsImp.ActionName = actionName;
            m_eventArgs = new ModelRemovedEventArgs(m_eventArgsImp);
        }

        protected override void OnApplyChange()
        {
            if (ModelRemoved != null)
            {
                ModelRemoved(m_eventArgs);
            }
        }

        public string CurrentModelID
        {
            set
            {
                m_eventArgsImp.ChildID = value;
            }
        }

        public string ContainerModelID
        {
            set
            {
                // Persists until overwritten, so a caller that skips this setter sends the
                // previous removal's parent ID.
                m_eventArgsImp.ParentID = value;
            }
        }

        private ModelRemovedEventArgs.ModelRemovedEventArgsImp m_eventArgsImp;
        private ModelRemovedEventArgs m_eventArgs;
    }
}
