/*
 * Proxy commands that resolve their implementation lazily and share it by name. On the first use
 * of a UICommand, a private singleton manager is asked for the context stored under the command
 * name. If none exists, the proxy's creator builds the implementation and the context is cached.
 * Invoke and CanInvoke forward to that implementation. The static RefreshInvokerState walks every
 * cached context, asks each implementation whether it can run and pushes the answer to that
 * context's registered invokers.
 */
using System.Collections.Generic;
using DrataZo.Interface.Config;

namespace DrataZo.Interface
{
    public interface IUICommand
    {
        void Invoke(object parameter);
        bool CanInvoke(object stateUpdateParam);
    }

    public abstract class UICommand:IUICommand,ICommandParameter
    {
        #region 构造析构函数

        /// <summary>
        /// Only stores the inputs; the creator is not called until the command is first used.
        /// </summary>
        public UICommand(string commandName, string commandAssembly,IUICommandCreator commandCreator)
        {
            m_commandName = commandName;
            m_commandAssembly = commandAssembly;
            m_commandCreator = commandCreator;
            m_commandContext = null;
        }

        #endregion

        #region 实现IUICommand

        /// <summary>
        /// 注册其他可执行controller，一般为一个触发Command的开关，如某按钮，菜单项，某项配置开关等，指的是对应某Command入口功能实体，该实体可触发Command执行
        /// 注册后，一般为情况该Command的上下文环境的改变而改变可执行状态，相应可触发该Command的功能应更新其可用状态（enable）。
        /// </summary>
        /// <param name="invoker"></param>
        public void RegisterInvoker(IUICommandInvoker invoker)
        {
            // Invokers are held per command name, so registering on one proxy also registers for
            // every proxy with the same name.
            CommandContext.RegisterInvoker(invoker);
        }

        /// <summary>
        /// 调用该Command执行
        /// </summary>
        public void Invoke(object paramter)
        {
            CommandContext.UICommandImp.Invoke(paramter);
        }

        /// <summary>
        /// 检验是否可以执行Command
        /// </summary>
        /// <returns></returns>
        public bool CanInvoke(object stateUpdateParam)
        {
            return CommandContext.UICommandImp.CanInvoke(stateUpdateParam);
        }

        /// <summary>
        /// Refreshes every command created so far, not just this one. Commands never used have no
        /// context and are skipped.
        /// </summary>
        public static void RefreshInvokerState(object stateUpdateParam)
        {
            UICommandManager.Instance.RefreshInvokerState(stateUpdateParam);
        }
        #endregion

        #region 继承类中实现的功能

        private UICommandContext CommandContext
        {
            get
            {
                // Caches the shared context after the first lookup, so later calls skip the
                // dictionary.
                if (m_commandContext == null)
                {
                    m_commandContext = UICommandManager.Instance.GetUICommandContext(this);
                }

                return m_commandContext;
            }
        }
        internal class UICommandContext:System.Collections.IEnumerable
        {
            internal IUICommand UICommandImp;

            private List<IUICommandInvoker>m_invokerList;

            /// <summary>
            /// Stays true until the first refresh that finds at least one invoker.
            /// </summary>
            private bool m_canExecute = true;
            internal bool CanExecute
            {
                get { return m_canExecute; }
            }

            private List<IUICommandInvoker> Invokers
            {
                get 
                {
                    if (m_invokerList == null)
                    {
                        m_invokerList = new List<IUICommandInvoker>();
                    }

                    return m_invokerList;
                }
            }
            #region IEnumerable 成员

            public System.Collections.IEnumerator GetEnumerator()
            {
                return Invokers.GetEnumerator();
            }

            #endregion

            internal void RefreshInvokers(object stateUpdateParam)
            {
                // With no invokers, the implementation's CanInvoke is not called and CanExecute
                // keeps its previous value.
                if (m_invokerList != null && m_invokerList.Count > 0)
                {
                    m_canExecute = UICommandImp.CanInvoke(stateUpdateParam);
                    foreach (IUICommandInvoker invoker in m_invokerList)
                    {

                        invoker.CanExecute(m_canExecute);
                    }
                }
            }

            internal void RegisterInvoker(IUICommandInvoker invoker)
            {
                // Duplicates are not checked, so an invoker added twice is notified twice per
                // refresh.
                Invokers.Add(invoker);
            }
        }

        private class UICommandManager
        {
            private static UICommandManager m_instance;
            public static UICommandManager Instance
            {
                get
                {
                    if (m_instance == null)
                    {
                        m_instance = new UICommandManager();
                    }

                    return m_instance;
                }
            }

            private UICommandManager()
            { }

            #region Member

            /// <summary>
            /// Created on the first lookup; RefreshInvokerState returns early until then.
            /// </summary>
            private Dictionary<string, UICommandContext> m_commandContextMap;

            #endregion 

            #region Methods
            public UICommandContext GetUICommandContext(UICommand commandProxy)
            { 
                UICommandContext commandContext = null;

                if (m_commandContextMap == null)
                {
                    m_commandContextMap = new Dictionary<string, UICommandContext>();
                }

                // Keyed by name only, so a second proxy with the same name but a different
                // assembly or creator reuses the first implementation.
                if (!m_commandContextMap.TryGetValue(commandProxy.m_commandName, out commandContext))
                {
                    commandContext = new UICommandContext();
                    // If Create throws, nothing is cached and the next use tries again.
                    commandContext.UICommandImp = commandProxy.m_commandCreator.Create(commandProxy.m_commandName, commandProxy.m_commandAssembly);
                    m_commandContextMap.Add(commandProxy.m_commandName, commandContext);
                }

                return commandContext;
            }

            public void ExecuteCommand(UICommand commandProxy,ICommandParameter commandParameter)
            {
                // Passes the ICommandParameter object itself as the parameter, not its Parameter
                // value.
                commandProxy.Invoke(commandParameter);
            }

            public void RefreshInvokerState(object stateUpdateParam)
            {
                if (m_commandContextMap == null)
                {
                    return;
                }

                foreach (UICommandContext commandContext in m_commandContextMap.Values)
                {
                    commandContext.RefreshInvokers(stateUpdateParam);
                }
            }

            #endregion
        }
        private string m_commandName;
        private string m_commandAssembly;
        private UICommandContext m_commandContext;
        private IUICommandCreator m_commandCreator;

        private object m_commandParameter;
        public object Parameter
        {
            get { return m_commandParameter; }
            set { m_commandParameter = value; }
        }

        #endregion
    }
}
