/*
 * Raises FreezeUI with one event-arguments object that is created in the constructor and reused
 * for every notification. Setting Freeze writes into the Imp that those arguments wrap, so
 * handlers read the most recent value. The action name is fixed at construction.
 */
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Framework.Model
{
    internal class FreezeUINotifyService : IModelChangeNotifyService
    {
        /// <summary>
        /// 模型更新代理
        /// </summary>
        public event FreezeUIEventHandler FreezeUI;
        private bool m_freeze;

        private FreezeUIEventArgs.FreezeUIEventArgsImp m_eventArgsImp;
        private FreezeUIEventArgs m_eventArgs;
        public FreezeUINotifyService(string actionName):base(actionName)
        {
            m_eventArgsImp = new FreezeUIEventArgs.FreezeUIEventArgsImp();
            m_eventArgsImp.ActionName = actionName;
            m_eventArgs = new FreezeUIEventArgs(m_eventArgsImp);
        }

        #region 属性集合

        /// <summary>
        /// 终止UI
        /// </summary>
        public bool Freeze
        {
            get
            {
                return m_freeze;
            }

            set 
            {
                m_freeze = value;
                // Mirrors the flag into the shared Imp so that the reused FreezeUIEventArgs
                // reports the same value as this getter.
                m_eventArgsImp.Freeze = value;
            }
        }
              
        #endregion

        #region 公共方法
        /// <summary>
        /// 处理响应方法
        /// </summary>
        protected override void OnApplyChange()
        {
            if (FreezeUI != null)
            {
                FreezeUI(m_eventArgs);
            }
        }
        #endregion
    }
}
