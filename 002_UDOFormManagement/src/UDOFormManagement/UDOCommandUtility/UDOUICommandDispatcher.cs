using System;
using System.Collections.Generic;
using System.Reflection;
using SAPbouiCOM;
using UDOFormManagement.FormUtility;
using UDOFormManagement.UDOExtensionPackage;

namespace UDOFormManagement.UDOCommandUtility
{
    /// <summary>
    /// Keeps the commands of one form, per item event type, registered either for an item UID or
    /// for an item type, and runs those that match an item event.
    /// </summary>
    internal class UDOUICommandDispatcher
    {
        private Dictionary<string, List<IUDOUICommand>>[] m_UIDCommands;
        private List<IUDOUICommand>[,] m_TypeCommands;

        internal UDOUICommandDispatcher()
        {
            m_UIDCommands = new Dictionary<string, List<IUDOUICommand>>[UDOEventConfigParam.ItemEventCatergoryCount];
            m_TypeCommands = new List<IUDOUICommand>[UDOEventConfigParam.ItemEventCatergoryCount, UDOEventConfigParam.UITypeCount];
        }

        internal void RegisterCmd(string sourceUID, BoEventTypes eventType, IUDOUICommand command, bool allowMultiple)
        {
            Dictionary<string, List<IUDOUICommand>> uidMap = m_UIDCommands[(int)eventType];
            if (uidMap == null)
            {
                uidMap = new Dictionary<string, List<IUDOUICommand>>();
                m_UIDCommands[(int)eventType] = uidMap;
            }
            List<IUDOUICommand> commands = null;
            if (!uidMap.TryGetValue(sourceUID, out commands))
            {
                commands = new List<IUDOUICommand>();
                uidMap.Add(sourceUID, commands);
            }
            AddCommand(commands, command, allowMultiple);
        }

        internal void RegisterCmd(BoFormItemTypes uiType, BoEventTypes eventType, IUDOUICommand command, bool allowMultiple)
        {
            List<IUDOUICommand> commands = m_TypeCommands[(int)eventType, (int)uiType];
            if (commands == null)
            {
                commands = new List<IUDOUICommand>();
                m_TypeCommands[(int)eventType, (int)uiType] = commands;
            }
            AddCommand(commands, command, allowMultiple);
        }

        /// <summary>
        /// Without allowMultiple the new command replaces those registered before for the same key.
        /// </summary>
        private void AddCommand(List<IUDOUICommand> commands, IUDOUICommand command, bool allowMultiple)
        {
            if (!allowMultiple)
            {
                commands.Clear();
            }
            commands.Add(command);
        }

        /// <summary>
        /// Registers the package's actions: each names a command class in an assembly, bound to an
        /// item UID and an event type. Ignored actions are skipped.
        /// </summary>
        internal void RegisterCmdsFromConfig(UDOUIAction[] actions)
        {
            if (actions == null)
            {
                return;
            }
            foreach (UDOUIAction action in actions)
            {
                if (action.IsIgnoreAction)
                {
                    continue;
                }
                IUDOUICommand command = Assembly.LoadFrom(action.ImplementationAssembly).CreateInstance(action.ActionName) as IUDOUICommand;
                if (command != null)
                {
                    IUDOItemCommand itemCommand = command as IUDOItemCommand;
                    if (itemCommand != null)
                    {
                        itemCommand.CommandParam = action.ParamName;
                    }
                    RegisterCmd(action.BindingUid, (BoEventTypes)action.BindingEvent, command, true);
                }
            }
        }

        /// <summary>
        /// Runs the commands registered for the event's item UID, then those for its item type. The
        /// event bubbles on only when every command returns true.
        /// </summary>
        internal bool InvokeItemCommand(UserDefinedFormBase form, ref ItemEvent pVal)
        {
            bool result = true;
            if (String.IsNullOrEmpty(pVal.ItemUID) || !form.ContainsItem(pVal.ItemUID))
            {
                return result;
            }
            UiApiItemProxy source = form.GetChildItem(pVal.ItemUID);
            List<IUDOUICommand> commands = new List<IUDOUICommand>();

            Dictionary<string, List<IUDOUICommand>> uidMap = m_UIDCommands[(int)pVal.EventType];
            List<IUDOUICommand> uidCommands = null;
            if (uidMap != null && uidMap.TryGetValue(pVal.ItemUID, out uidCommands))
            {
                commands.AddRange(uidCommands);
            }
            List<IUDOUICommand> typeCommands = m_TypeCommands[(int)pVal.EventType, (int)source.Type];
            if (typeCommands != null)
            {
                commands.AddRange(typeCommands);
            }

            foreach (IUDOUICommand command in commands)
            {
                IUDOItemCommand itemCommand = command as IUDOItemCommand;
                if (itemCommand != null)
                {
                    itemCommand.EventSource = source;
                    itemCommand.EventArgs = pVal;
                }
                result = command.Invoke() && result;
            }
            return result;
        }
    }
}
