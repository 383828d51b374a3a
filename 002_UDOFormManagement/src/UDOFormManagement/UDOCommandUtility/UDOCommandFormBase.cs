/*
 * Adds command dispatching to a managed form. Initialize creates a dispatcher, lets the subclass
 * register commands, and then adds commands from the package configuration. Each item event first
 * goes to the base per-type delegate and then to the dispatcher.
 */
using SAPbouiCOM;

using UDOFormManagement.CommonUtility;
using UDOFormManagement.FormUtility;

using UDOFormManagement.UDOExtensionPackage;


namespace UDOFormManagement.UDOCommandUtility
{
    public abstract class UDOCommandFormBase : UserDefinedFormBase
    {
        private UDOUICommandDispatcher      m_CommandDispatcher;

        public UDOCommandFormBase()
        {

        }

        protected virtual void OnRegisterCommands()
        {
        }

        /// <summary>
        /// Does nothing before Initialize has created the dispatcher.
        /// </summary>
        protected void RegisterCommand(string sourceUID, BoEventTypes eventType, IUDOUICommand command, bool allowMultiple)
        {
            if (CommandDispatcher != null)
            {
                CommandDispatcher.RegisterCmd(sourceUID, eventType, command, allowMultiple);
            }
        }

        protected void RegisterCommand(BoFormItemTypes uiType, BoEventTypes eventType,IUDOUICommand command, bool allowMultiple)
        {
            if (CommandDispatcher != null)
            {
                CommandDispatcher.RegisterCmd(uiType, eventType, command, allowMultiple);
            }
        }

        internal override void OnHandleItemEvent(ref ItemEvent pVal, out bool BubbleEvent)
        {
            base.OnHandleItemEvent(ref pVal, out BubbleEvent);
            // Activate and deactivate events skip the dispatcher; for all other events, the
            // dispatcher's result replaces whatever the delegate set.
            if (CommandDispatcher != null &&
                (pVal.EventType != BoEventTypes.et_FORM_ACTIVATE && pVal.EventType != BoEventTypes.et_FORM_DEACTIVATE))
            {
                BubbleEvent = CommandDispatcher.InvokeItemCommand(this, ref pVal);
            }
        }

        internal override void Initialize(SAPbouiCOM.Application b1app, UDOPackage package)
        {
            base.Initialize(b1app, package);
            // The dispatcher is created before OnRegisterCommands so that RegisterCommand calls
            // made there take effect.
            CommandDispatcher = new UDOUICommandDispatcher();
            OnRegisterCommands();
            if (package != null)
            {
                // extract the package informaiton
                CommandDispatcher.RegisterCmdsFromConfig(package.Actions);
            }
        }

        private UDOUICommandDispatcher CommandDispatcher
        {
            get { return m_CommandDispatcher; }
            set { m_CommandDispatcher = value; }
        }
    }
}
