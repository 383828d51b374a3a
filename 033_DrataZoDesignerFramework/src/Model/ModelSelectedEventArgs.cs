/*
 * Public, read-only event arguments for a selection change. Only this assembly can construct them,
 * and every getter reads through a shared Imp that ModelSelectionNotifyService keeps updating, so
 * a stored instance reflects later selections.
 */
using System;

namespace DrataZo.Designer.Framework.Model
{
    /// <summary>
    /// 被选中事件参数
    /// </summary>
    public class ModelSelectedEventArgs : EventArgs
    {
        internal class ModelSelectedEventArgsArgsImp
        {
            //引起切换选中集的操作名
            public string ActionName;
            //选中的模型ID集合
            public ModelIDCollection ModelIDs;
            //当前激活的模型ID
            public string ActiveModelID;
        }
        private ModelSelectedEventArgsArgsImp m_eventArgsImp;
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="eventArgsImp">事件参数数据</param>
        internal ModelSelectedEventArgs(ModelSelectedEventArgsArgsImp eventArgsImp)
        {
            m_eventArgsImp = eventArgsImp;
        }

        /// <summary>
        /// 选中的模型ID集合
        /// </summary>
        public ModelIDCollection ModelIDs
        {
            get
            {
                // Returns the same collection object the service holds, so changes made by a
                // handler are seen by the service.
                return m_eventArgsImp.ModelIDs;
            }
        }

        /// <summary>
        /// 当前激活的模型ID
        /// </summary>
        public string ActiveModelID
        {
            get
            {
                // Taken from the collection's own ActiveModelID, which ModelSelectionNotifyService
                // fills before raising the event; a null ModelIDs makes this throw
                // NullReferenceException.
                return m_eventArgsImp.ModelIDs.ActiveModelID;
            }
        }

        /// <summary>
        /// 引起切换选中集的操作名
        /// </summary>
        public string ActionName
        {
            get
            {
                return m_eventArgsImp.ActionName;
            }
        }      

    }
}
