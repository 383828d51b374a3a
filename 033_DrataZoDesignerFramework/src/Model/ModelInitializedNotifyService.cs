/*
 * Raises ModelInitialized with one reused event-arguments object whose Imp holds the action name
 * and the requested model ID. ModelRender.Render sets RequestedModelID and notifies this service
 * right after the model-added notification, so handlers see a model that is already in the view
 * model.
 */
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Framework.Model
{
    internal class ModelInitializedNotifyService : IModelChangeNotifyService
    {
        /// <summary>
        /// 模型更新代理
        /// </summary>
        public event ModelInitializedEventHandler ModelInitialized;
        public ModelInitializedNotifyService(string actionName):base(actionName)
        {
            m_eventArgsImp = new ModelInitializedEventArgs.ModelInitializedEventArgsImp();
            m_eventArgsImp.ActionName = actionName;
            m_eventArgs = new ModelInitializedEventArgs(m_eventArgsImp);
        }

        protected override void OnApplyChange()
        {
            if (ModelInitialized != null)
            {
                ModelInitialized(m_eventArgs);
            }
        }

        public string RequestedModelID
        {
            set
            {
                // Overwrites the ID in the shared Imp; it stays set until the next assignment.
                m_eventArgsImp.ID = value;
            }
        }

        private ModelInitializedEventArgs.ModelInitializedEventArgsImp m_eventArgsImp;
        private ModelInitializedEventArgs m_eventArgs;
    }
}
