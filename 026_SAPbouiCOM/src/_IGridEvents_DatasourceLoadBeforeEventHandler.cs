/*
 * Defines a delegate matching _IGridEvents.DatasourceLoadBefore (DispId 12): the same IDispatch
 * sender, an EVBETIXItemEventArg interface, and an out bool BubbleEvent that must be assigned.
 */
namespace SAPbouiCOM {
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_DatasourceLoadBeforeEventHandler([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object evbetixObject, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
}
