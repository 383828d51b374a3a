/*
 * Event arguments for a model that has been initialized, carrying the model's ID and the action
 * name. Unlike the other model event arguments, this derives directly from EventArgs and keeps its
 * own implementation object, whose public fields the raiser fills.
 */
using System;

namespace DrataZo.Designer.Framework.Model
{
    /// <summary>
    /// 模型初始化通知参数
    /// </summary>
    internal class ModelInitializedEventArgs : EventArgs
    {
        #region declare

        private string m_id;

        #endregion

        #region implement

        #region ctor

        /// <summary>
        /// Kept by reference; ID and ActionName read the implementation's fields on each access, so
        /// a null implementation makes both getters throw.
        /// </summary>
        public ModelInitializedEventArgs(ModelInitializedEventArgsImp eventArgsImp)
        {
            m_eventArgsImp = eventArgsImp;
        }

        private string m_actionName;

        private ModelInitializedEventArgsImp m_eventArgsImp;
 
        #endregion

        #region properties

        public string ID
        {
            get { return m_eventArgsImp.ID; }
        }

        public string ActionName
        {
            get { return m_eventArgsImp.ActionName; }
        }

        #endregion

        #region private

        /// <summary>
        /// ModelInitialized事件参数实现
        /// </summary>
        internal class ModelInitializedEventArgsImp
        {
            public string ID;
            public string ActionName;
        }

        #endregion

        #endregion
    }
}
