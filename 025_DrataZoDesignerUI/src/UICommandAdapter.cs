/*
 * Adapts a UICommand, built from a command name and assembly, to WPF's ICommand so it can be bound
 * to controls. The static constructor builds one shared UICommandCreator before any instance
 * exists, and each adapter passes it to the base constructor. Execute forwards to the base Invoke,
 * CanExecute reads the CommandParameter's flag, and CanExecuteChanged is tied to WPF's global
 * requery event.
 */
using System;
using System.Reflection;
using System.Windows.Input;

using GALTEREL.Windows.Controls.Configs;
using GALTEREL.Windows.InteropService;
using DrataZo.Common.AssemblyManager;
using DrataZo.Interface;

namespace DrataZo.Designer.UI
{
    class UICommandAdapter:UICommand,ICommand
    {
        #region private member

        private static IUICommandCreator m_uiCommandCreator;

        #endregion

        #region construction

        static UICommandAdapter() {
            m_uiCommandCreator = new UICommandCreator();
        }

        public UICommandAdapter(string commandName, string commandAssembly)
            : base(commandName, commandAssembly, m_uiCommandCreator) {
        }

        #endregion

        #region interface ICommand implement

        /// <summary>
        /// Handlers join CommandManager.RequerySuggested, which WPF raises when commands may need
        /// re-querying, such as after input or focus changes.
        /// </summary>
        public event EventHandler CanExecuteChanged {
            add {
                System.Windows.Input.CommandManager.RequerySuggested += value;
            }
            remove {
                System.Windows.Input.CommandManager.RequerySuggested -= value;
            }
        }

        public bool CanExecute(object parameter) {
            //if UI command can not get parameter, default parameter
            //can be execute

            if (parameter == null) {
                return true;
            }

            //get command parameter and check can excute;

            CommandParameter cmdParam = parameter as CommandParameter;

            // A parameter that is not a CommandParameter is treated like a missing parameter.
            return cmdParam == null || cmdParam.CanExecute;
        }

        public void Execute(object parameter) {
            // Runs the base UICommand's Invoke with the same parameter.
            base.Invoke(parameter);
        } 

        #endregion

        #region UICommand Creator implement

        /// <summary>
        /// Loads the command assembly through DrataZoAssemblyLoader and instantiates commandName
        /// with no constructor arguments. It returns null if the assembly does not load or the
        /// object is not an IUICommand.
        /// </summary>
        private class UICommandCreator : IUICommandCreator {
            public IUICommand Create(string commandName, string commandAssembly) {
                IUICommand command = null;

                //get specified assembly instance
                AssemblyProxy assemblyInstance = DrataZoAssemblyLoader.LoadFrom(commandAssembly);

                //create command instance from assembly instance
                if (assemblyInstance != null) {
                    command = assemblyInstance.CreateInstance(commandName, BindingFlags.Default, null, null, null, null) as IUICommand;
                }

                return command;
            }
        } 

        #endregion
    }
}
