/*
 * Defines the handler signature for a folder's click-before event. It takes an
 * IDispatch-marshalled sender and an EVBETIXItemEventArg, and every handler must assign the out
 * BubbleEvent. ComVisible(false) hides the delegate from COM.
 */
namespace SAPbouiCOM {
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IFolderEvents_ClickBeforeEventHandler([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object evbetixObject, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
}
