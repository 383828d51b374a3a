/*
 * Defines the handler shape for a folder's double-click-before event, with the same three
 * parameters as the click delegate. The handler must set the out BubbleEvent before it returns, as
 * C# requires.
 */
namespace SAPbouiCOM {
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IFolderEvents_DoubleClickBeforeEventHandler([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object evbetixObject, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
}
