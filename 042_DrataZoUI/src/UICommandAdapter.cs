/*
 * Adapts the project's UICommand so it can also be used as a WPF ICommand. CanExecuteChanged
 * forwards subscriptions to CommandManager.RequerySuggested, and Execute forwards to the base
 * Invoke. The nested creator loads the named assembly through the project loader and instantiates
 * the command by type name, returning null when loading fails or the object is not an IUICommand.
 */
using System;
using DrataZo.Interface;
using System.Reflection;
using System.Windows.Input;
using DrataZo.Common.AssemblyManager;
using System.Windows;

namespace DrataZo.UI
{
    /// <summary>
    /// 适配器模式，使原先的自定义Command可以兼容所有实现了System.Windows.Input.ICommand的类
    /// </summary>
    public class UICommandAdapter : DrataZo.Interface.UICommand, System.Windows.Input.ICommand
    {

        public UICommandAdapter(string commandName, string commandAssembly)
            : base(commandName, commandAssembly, m_uiCommandCreator)
        {
            
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            if (parameter == null)
            {
                return true;
            }
            else
            {
                // Any parameter that is not the command-parameter type also yields true; only that
                // type can veto execution.
                return (parameter as GALTEREL.Windows.Controls.Configs.CommandParameter)?.CanExecute ?? true;
            }
        }

        public void Execute(object parameter)
        {
            base.Invoke(parameter);
        }

        class UICommandCreator : IUICommandCreator
        {
            #region IUICommandCreator 成员

            public IUICommand Create(string commandName, string commandAssembly)
            {
                IUICommand cmd = null;

                // A null proxy leaves cmd null, so a missing assembly gives null rather than an
                // exception here.
                AssemblyProxy assembly = DrataZoAssemblyLoader.LoadFrom(commandAssembly);

                if (assembly != null)
                {
                    cmd = assembly.CreateInstance(commandName, BindingFlags.Default, null, null, null, null) as IUICommand;
                }

                return cmd;

            }

            #endregion
        }

        /// <summary>
        /// Static, so it is initialized before any instance and can be passed to the base
        /// constructor.
        /// </summary>
        private static IUICommandCreator m_uiCommandCreator = new UICommandCreator();
    }
}
