/*
 * Defines the handler shape for _IGridEvents.CollapsePressedBefore (DispId 9): a sender marshalled
 * as IDispatch, pVal marshalled as an interface, and an out BubbleEvent the handler must assign.
 */
namespace SAPbouiCOM {
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_CollapsePressedBeforeEventHandler([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object evbetixObject, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
}
