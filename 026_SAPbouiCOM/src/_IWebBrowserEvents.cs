using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    /// <summary>
    /// Describes the dispatch event interface SAPbouiCOM._IWebBrowserEvents.
    /// </summary>
    [Guid("F262E885-902F-4ED0-9707-D2C5AB96C054")]
    [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IWebBrowserEvents
    {
        /// <summary>
        /// SAPbouiCOM.WebBrowser.MessageAfter method returns void value.
        /// </summary>
        /// <param name="evbetixObject">SAPBouiCOM COM Wrapper object - Using C#: only available with type "object"</param><param name="pVal">EVBETIXItemEvent data structure</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(630)]
        void MessageAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
    }
}
