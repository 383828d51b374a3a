/*
 * Base for item commands. It holds the item that raised the event, the item event and an optional
 * parameter, and its default Invoke returns true. Subclasses call base.Invoke and then read
 * EventSource and EventArgs, so both must be set before Invoke runs.
 */
using System;
using SAPbouiCOM;
using UDOFormManagement.FormUtility;

namespace UDOFormManagement.UDOCommandUtility
{
    /// <summary>
    /// UDO命令抽象基类
    /// </summary>
    public abstract class UDOItemCommandBase : IUDOItemCommand, IUDOUICommand
    {
        /// <summary>
        /// 触发执行命令的入口点
        /// </summary>
        private UiApiItemProxy m_eventSource;

        private ItemEvent m_eventArgs;

        private object m_commandParam;

        public UiApiItemProxy EventSource
        {
            get { return m_eventSource; }
            set { m_eventSource = value; }
        }

        public ItemEvent EventArgs
        {
            get { return m_eventArgs; }
            set { m_eventArgs = value; }
        }

        public object CommandParam
        {
            get { return m_commandParam; }
            set { m_commandParam = value; }
        }

        public virtual bool Invoke()
        {
            return true;
        }
    }
}
