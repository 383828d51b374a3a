/*
 * Base for link and unlink notifications. The constructor creates one ModelRelationData inside a
 * shared Imp, and callers fill that object in place through RelationData. OnApplyChange raises
 * ModelRelationChanged with the reused event arguments. ModelRender.UpdateLink overwrites all four
 * fields before each notification.
 */
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Framework.Model
{
    /// <summary>
    /// 连线变更服务
    /// </summary>
    internal abstract class ModelRelationChangeNotifyService : IModelChangeNotifyService
    {
        /// <summary>
        /// 模型更新代理
        /// </summary>
        public event ModelRelationChangedEventHandler ModelRelationChanged;

        public ModelRelationChangeNotifyService(string actionName)
            : base(actionName)
        {
            m_eventArgsImp = new ModelRelationChangedEventArgs.ModelRelationChangedEventArgsImp();
            m_eventArgsImp.RelationData = new ModelRelationData();
            m_eventArgsImp.ActionName = actionName;
            m_eventArgs = new ModelRelationChangedEventArgs(m_eventArgsImp);
        }

        protected override void OnApplyChange()
        {
            if (ModelRelationChanged != null)
            {
                ModelRelationChanged(m_eventArgs);
            }

        }

        /// <summary>
        /// 连线关系数据
        /// </summary>
        public ModelRelationData RelationData
        {
            get
            {
                // Returns the live object, not a copy, so the next caller's writes replace the
                // values that a retained ModelRelationChangedEventArgs reports.
                return m_eventArgsImp.RelationData;
            }
        }

        private ModelRelationChangedEventArgs.ModelRelationChangedEventArgsImp m_eventArgsImp;
        private ModelRelationChangedEventArgs m_eventArgs;
    }
}
