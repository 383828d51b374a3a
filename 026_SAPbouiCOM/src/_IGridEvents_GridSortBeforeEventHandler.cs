/*
 * Defines the handler signature for _IGridEvents.GridSortBefore (DispId 38), the highest-numbered
 * Before event. As with every Before delegate, the out BubbleEvent must be set before returning.
 */
namespace SAPbouiCOM {
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_GridSortBeforeEventHandler([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object evbetixObject, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
}
