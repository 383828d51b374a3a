using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    /// <summary>
    /// A C# representation of a function type that will handle the DoubleClickBefore event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPictureBoxEvents_DoubleClickBeforeEventHandler(
        [In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject,
        [In, MarshalAs(UnmanagedType.Interface)] SAPbouiCOM.EVBETIXItemEventArg pVal,
        out bool BubbleEvent);
}
