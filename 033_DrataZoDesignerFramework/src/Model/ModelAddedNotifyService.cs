/*
 * Announces that a model has joined a view model. Callers set the child ID, container ID and drop
 * position through write-only properties, which store into an Imp shared with one reused
 * ModelAddedEventArgs. OnApplyChange then raises ModelAdded with that object. Values persist
 * between notifications until they are overwritten, so callers must set every field the handlers
 * read.
 */
using DrataZo.Designer.Core.Model;
using System.Drawing;
using DrataZo.Designer.Core.Interface;


namespace DrataZo.Designer.Framework.Model
{
    /// <summary>
    /// 模型增加服务，在Model被增加到ViewModel后，向ViewModel发出的通知，负责的Model在加入到ViewModel的过程中
    /// 会产生这个事件
    /// </summary>
    internal class ModelAddedNotifyService : IModelChangeNotifyService
    {
        public ModelAddedNotifyService(string actionName)
            : base(actionName)
        {
            m_eventArgsImp = new ModelAddedEventArgs.ModelAddedEventArgsImp();
            m_eventArgsImp.ActionName = actionName;
            m_eventArgs = new ModelAddedEventArgs(m_eventArgsImp);
        }

        protected override void OnApplyChange()
        {
            if (ModelAdded != null)
            {
                ModelAdded(m_eventArgs);
            }
        }

        /// <summary>
        /// 模型增加角色
        /// </summary>
        public event ModelAddedEventHandler ModelAdded;      

        /// <summary>
        /// 当前模型
        /// </summary>
        public string CurrentModelID
        {
            set
            {
                // Stored as the Imp's ChildID; ModelRender.Render sets it to the ID of each model
                // it adds.
                m_eventArgsImp.ChildID = value;
            }
        }

        public string ContainerModelID
        {
            set
            {
                m_eventArgsImp.ParentID = value;
            }
        }

        public Point DropPos
        {
            set
            {
                m_eventArgsImp.DropPos = value;
            }
        }

        private BaseModel m_containerModel;
        private ModelAddedEventArgs.ModelAddedEventArgsImp m_eventArgsImp;
        private ModelAddedEventArgs m_eventArgs;
    }   
}
