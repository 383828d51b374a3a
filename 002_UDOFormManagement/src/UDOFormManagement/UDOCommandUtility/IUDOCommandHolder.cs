using System;

namespace UDOFormManagement.UDOCommandUtility
{
    /// <summary>
    /// This enumeration specifies what type of command is registered with a given UI element
    /// </summary>
    public enum UDOCmdRegType
    {
        /// <summary>
        /// Command is registered with UID
        /// </summary>
        CRT_UID = 1,

        /// <summary>
        /// Command is registered with certean event type
        /// </summary>
        CRT_TYPE = 2
    }

    /// <summary>
    /// Defines a common command pattern for UDO UI command.
    /// This interface is the top command interface in the hierarchy
    /// </summary>
    public interface IUDOUICommand
    {
        /// <summary>
        /// Invoke the command
        /// </summary>
        /// <returns>true if give command allow other events handled by default</returns>
        bool Invoke();
    }

    /// <summary>
    /// This command define a generic event command that is sort of specific those commands which will navigate their event object and parameteres
    /// </summary>
    public interface IUDOItemCommand : IUDOUICommand
    {
        /// <summary>
        /// Proxy of the item that raised the event.
        /// </summary>
        UDOFormManagement.FormUtility.UiApiItemProxy EventSource
        {
            get;
            set;
        }

        /// <summary>
        /// Raw event data from the UI API that goes with EventSource.
        /// </summary>
        SAPbouiCOM.ItemEvent EventArgs
        {
            get;
            set;
        }

        /// <summary>
        /// Extra value supplied when the command is set up. Its type is up to each command.
        /// </summary>
        object CommandParam
        {
            get;
            set;
        }


    }


    /// <summary>
    /// This class is command repository to maintain all commands for a given UI element
    /// </summary>
    interface IUDOCommandHolder
    {
        /// <summary>
        /// Register all commands to the repository
        /// </summary>
        /// <param name="uiType"></param>
        /// <param name="command"></param>
        /// <param name="allowMultiple"></param>
        void RegisterCommand(int uiType, IUDOUICommand command, bool allowMultiple);

        /// <summary>
        /// Get command that corresponding given type
        /// </summary>
        /// <param name="uiType"></param>
        /// <returns></returns>
        IUDOUICommand GetInvokedCommand(int uiType);
    }

}
