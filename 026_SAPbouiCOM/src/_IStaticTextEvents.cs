using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    /// <summary>
    /// Describes the dispatch event interface SAPbouiCOM._IStaticTextEvents.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("9641E6BB-7390-488B-B369-A9233E17B022")]
    [System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _IStaticTextEvents
    {
        /// <summary>
        /// SAPbouiCOM.StaticText.ClickBefore method returns void value.
        /// </summary>
        /// <param name="evbetixObject">SAPBouiCOM COM Wrapper object - Using C#: only available with type "object"</param><param name="pVal">EVBETIXItemEvent data structure</param><param name="BubbleEvent">Raises or not the application's event</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void ClickBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

        /// <summary>
        /// SAPbouiCOM.StaticText.ClickAfter method returns void value.
        /// </summary>
        /// <param name="evbetixObject">SAPBouiCOM COM Wrapper object - Using C#: only available with type "object"</param><param name="pVal">EVBETIXItemEvent data structure</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(506)]
        void ClickAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);

        /// <summary>
        /// SAPbouiCOM.StaticText.DoubleClickBefore method returns void value.
        /// </summary>
        /// <param name="evbetixObject">SAPBouiCOM COM Wrapper object - Using C#: only available with type "object"</param><param name="pVal">EVBETIXItemEvent data structure</param><param name="BubbleEvent">Raises or not the application's event</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void DoubleClickBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

        /// <summary>
        /// SAPbouiCOM.StaticText.DoubleClickAfter method returns void value.
        /// </summary>
        /// <param name="evbetixObject">SAPBouiCOM COM Wrapper object - Using C#: only available with type "object"</param><param name="pVal">EVBETIXItemEvent data structure</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        void DoubleClickAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);

        /// <summary>
        /// SAPbouiCOM.StaticText.PressedBefore method returns void value.
        /// </summary>
        /// <param name="evbetixObject">SAPBouiCOM COM Wrapper object - Using C#: only available with type "object"</param><param name="pVal">EVBETIXItemEvent data structure</param><param name="BubbleEvent">Raises or not the application's event</param>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PressedBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

        /// <summary>
        /// SAPbouiCOM.StaticText.PressedAfter method returns void value.
        /// </summary>
        /// <param name="evbetixObject">SAPBouiCOM COM Wrapper object - Using C#: only available with type "object"</param><param name="pVal">EVBETIXItemEvent data structure</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        void PressedAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
    }
}
