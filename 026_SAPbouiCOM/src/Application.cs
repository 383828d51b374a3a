using System;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    /// <summary>
    /// The running client as the add-ons see it: its forms and menus, its language, and the events
    /// it raises to them.
    /// </summary>
    [ComImport, Guid("659F6105-C1D4-5729-A78D-2DE922C7E52F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IApplication
    {
        Forms Forms { [DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        Menus Menus { [DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        BoLanguages Language { [DispId(3)] get; }

        [DispId(4)]
        void SetStatusBarMessage([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] BoMessageTime Seconds = BoMessageTime.bmt_Short, [In] bool IsError = true);

        /// <summary>
        /// Runs the actions of a batch XML (forms, items, data sources, menus) in one call.
        /// </summary>
        [DispId(5)]
        void LoadBatchActions([In, Out, MarshalAs(UnmanagedType.BStr)] ref string XmlStr);

        /// <summary>
        /// Shows a message with up to three buttons and returns the number of the button pressed.
        /// </summary>
        [DispId(6)]
        int MessageBox([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int DefaultBtn = 1, [In, MarshalAs(UnmanagedType.BStr)] string Btn1Caption = "Ok", [In, MarshalAs(UnmanagedType.BStr)] string Btn2Caption = "", [In, MarshalAs(UnmanagedType.BStr)] string Btn3Caption = "");

        /// <summary>
        /// Replaces the application's event filter with the given one.
        /// </summary>
        [DispId(7)]
        void SetFilter([In, MarshalAs(UnmanagedType.Interface)] EventFilters Filters = null);

        [DispId(8)]
        void ActivateMenuItem([In, MarshalAs(UnmanagedType.BStr)] string MenuUID);

        /// <summary>
        /// The number of this client among the clients running on the machine.
        /// </summary>
        int AppId { [DispId(9)] get; }

        Company Company { [DispId(10)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        StatusBar StatusBar { [DispId(11)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(12)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateObject([In] BoCreatableObjectType Object);

        /// <summary>
        /// Under browser access: lets the user pick a file and returns its path.
        /// </summary>
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFileFromBrowser();

        [DispId(14)]
        void RemoveWindowsMessage([In] BoWindowsMessageType MessageType, [In] bool Remove);
    }

    [ComImport, Guid("659F6105-C1D4-5729-A78D-2DE922C7E52F")]
    public interface Application : IApplication, _IApplicationEvents_Event
    {
    }

    /// <summary>
    /// Events of the application; a handler that sets BubbleEvent to false in a before-action
    /// event stops the client's own handling.
    /// </summary>
    [ComVisible(false)]
    public interface _IApplicationEvents_Event
    {
        event _IApplicationEvents_ItemEventEventHandler ItemEvent;
        event _IApplicationEvents_MenuEventEventHandler MenuEvent;
        event _IApplicationEvents_AppEventEventHandler AppEvent;
        event _IApplicationEvents_FormDataEventEventHandler FormDataEvent;
        event _IApplicationEvents_RightClickEventEventHandler RightClickEvent;
        event _IApplicationEvents_UDOEventEventHandler UDOEvent;
    }

    public delegate void _IApplicationEvents_ItemEventEventHandler([In, MarshalAs(UnmanagedType.BStr)] string FormUID, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ItemEvent pVal, out bool BubbleEvent);

    public delegate void _IApplicationEvents_MenuEventEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref MenuEvent pVal, out bool BubbleEvent);

    public delegate void _IApplicationEvents_AppEventEventHandler([In] BoAppEventTypes EventType);

    public delegate void _IApplicationEvents_FormDataEventEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref BusinessObjectInfo BusinessObjectInfo, out bool BubbleEvent);

    public delegate void _IApplicationEvents_RightClickEventEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref ContextMenuInfo eventInfo, out bool BubbleEvent);

    public delegate void _IApplicationEvents_UDOEventEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref UDOEvent udoEventArgs, out bool BubbleEvent);

    /// <summary>
    /// Default interface for the UI API connection object
    /// </summary>
    [ComImport, Guid("DC263C9F-9666-495A-AD08-93528E590982"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEvbetixGuiApi
    {
        [DispId(1)]
        void Connect([In, MarshalAs(UnmanagedType.BStr)] string ConnectionStr);

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Application GetApplication([In] int AppId = -1);

        string AddonIdentifier { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(4)]
        int GetAppIdFromProcessId([In] int ProcessId);
    }

    [ComImport, Guid("DC263C9F-9666-495A-AD08-93528E590982"), CoClass(typeof(EvbetixGuiApiClass))]
    public interface EvbetixGuiApi : IEvbetixGuiApi
    {
    }

    /// <summary>
    /// The UI API's company object.
    /// </summary>
    [ComImport, Guid("195BCB8E-4D2F-4950-947C-9E3523929229"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICompany
    {
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetConnectionContext([In, MarshalAs(UnmanagedType.BStr)] string Cookie);

        string Name { [DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [ComImport, Guid("195BCB8E-4D2F-4950-947C-9E3523929229")]
    public interface Company : ICompany
    {
    }

    [ComImport, Guid("3E4F5A6B-7C8D-5E9F-A0B1-C2D3E4F5A6B7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IStatusBar
    {
        [DispId(1)]
        void SetText([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] BoMessageTime Seconds = BoMessageTime.bmt_Short, [In] BoStatusBarMessageType Type = BoStatusBarMessageType.smt_Error);
    }

    [ComImport, Guid("3E4F5A6B-7C8D-5E9F-A0B1-C2D3E4F5A6B7")]
    public interface StatusBar : IStatusBar
    {
    }
}
