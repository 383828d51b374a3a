/*
 * Public, read-only event arguments for a view-model update, built only inside this assembly. They
 * read from an Imp holding the action name, a platform state, a user-defined state string and a
 * dirty flag, and the two CheckState overloads test either kind of state.
 */
using System;

namespace DrataZo.Designer.Framework.Model
{
    /// <summary>
    /// 模型更新事件参数
    /// </summary>
    public class ModelUpdatedEventArgs : EventArgs
    {
        internal class ModelUpdatedEventArgsImp
        {
            //引起更新的操作名
            public string ActionName;
            //用户自定义状态
            public string UserDefinedViewModelState;
            //设计平台定义的状态
            public ViewModelStateEnum ViewModelState;
            //脏标记
            public bool ViewModelIsDirty;
        }

        private ModelUpdatedEventArgsImp m_eventArgsImp;
        internal ModelUpdatedEventArgs( ModelUpdatedEventArgsImp eventArgsImp)
        {
            m_eventArgsImp = eventArgsImp;
        }

        /// <summary>
        /// 引起更新的操作名
        /// </summary>
        public string ActionName
        {
            get
            {
                return m_eventArgsImp.ActionName;
            }
        }

        /// <summary>
        /// 当前视图模型是否脏
        /// </summary>
        public bool ViewModelIsDirty
        {
            get
            {
                return m_eventArgsImp.ViewModelIsDirty;
            }
        }

        /// <summary>
        /// 判断当前视图ViewModel的状态是否为某状态
        /// </summary>
        /// <param name="viewModelState">状态枚举值</param>
        /// <returns>是否处于该状态</returns>
        public bool CheckState(ViewModelStateEnum viewModelState)
        {
            // Flag test that is true only when every bit of the argument is set. With state A|B,
            // CheckState(A) is true and CheckState(A|C) is false; an argument of 0 always yields
            // true.
            return (m_eventArgsImp.ViewModelState & viewModelState) == viewModelState;
        }

        /// <summary>
        /// 判断当前视图ViewModel的状态是否为某状态
        /// </summary>
        /// <param name="userDefineState">用户自定义的状态值</param>
        /// <returns>是否处于该状态</returns>
        public bool CheckState(string userDefineState)
        {
            // Plain ordinal string equality, so case matters and a null state only matches null.
            return m_eventArgsImp.UserDefinedViewModelState == userDefineState;
        }

    }
}
