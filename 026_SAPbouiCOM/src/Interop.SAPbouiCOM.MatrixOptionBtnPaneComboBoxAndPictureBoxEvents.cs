/*
 * Declares the managed side of several COM event sources for UI items: dispatch-only interfaces
 * whose methods the runtime routes by DispId, plus one delegate type per cancellable "Before"
 * event. Each interface pairs a "Before" method numbered n with an "After" method numbered 500 +
 * n, so Click is 6/506, DoubleClick 7/507, Pressed 1/501 and KeyDown 2/502. "Before" methods and
 * delegates take an extra out bool BubbleEvent that reports a value back to the caller; "After"
 * methods return nothing. Every event passes the same pair of arguments: the sender, marshaled as
 * an IDispatch pointer, and an EVBETIXItemEventArg interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    #region IMatrix Events

    /// <summary>
    /// ComVisible(false) keeps this delegate out of the COM type export, so only managed code binds
    /// to it. Because BubbleEvent is an out parameter, every handler written against it must assign
    /// a value on every path before returning, or it will not compile.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMatrixEvents_LinkPressedBeforeEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    /// <summary>
    /// The matrix delegates share one parameter list, so one handler method can be converted to any
    /// of them. They still stay distinct types: a delegate of one type cannot be assigned to a
    /// variable of another without wrapping it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMatrixEvents_MatrixLoadBeforeEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    [ComVisible(false)]
    public delegate void _IMatrixEvents_PickerClickedBeforeEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    [ComVisible(false)]
    public delegate void _IMatrixEvents_PressedBeforeEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    [ComVisible(false)]
    public delegate void _IMatrixEvents_ValidateBeforeEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    #endregion

    #region IOptionBtn Events

    /// <summary>
    /// InterfaceIsIDispatch means calls arrive through IDispatch::Invoke keyed by DispId, not by
    /// vtable slot. Reordering members is therefore harmless, but each DispId must match the
    /// source's numbering. The Guid is the interface identity used when connecting to the event
    /// source, so it must stay unchanged.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("161D2DBD-DB0C-49D3-8F96-08083BF72477")]
    public interface _IOptionBtnEvents
    {
        /// <summary>
        /// InternalCall leaves the body to the runtime, which forwards it as a COM call.
        /// Click-before is DispId 6; changing it would make this method receive a different event
        /// or none at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void ClickBefore([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

        /// <summary>
        /// The After counterpart of ClickBefore, numbered 6 + 500. It has no BubbleEvent, so a
        /// handler here cannot return a value to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(506)]
        void ClickAfter([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void DoubleClickBefore([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        void DoubleClickAfter([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);

        /// <summary>
        /// Pressed uses the lowest pair of numbers, 1 and 501. DoubleClick above uses 7 and 507,
        /// following the same 500 offset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void PressedBefore([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        void PressedAfter([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);

        /// <summary>
        /// KeyDown is DispId 2, so its After form below is 502. The option button declares no focus
        /// or combo events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void KeyDownBefore([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(502)]
        void KeyDownAfter([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
    }

    /// <summary>
    /// Delegates appear only for the four Before methods of _IOptionBtnEvents, each keeping the out
    /// BubbleEvent parameter. The After methods have no matching delegate type in this region.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IOptionBtnEvents_ClickBeforeEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    [ComVisible(false)]
    public delegate void _IOptionBtnEvents_DoubleClickBeforeEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    [ComVisible(false)]
    public delegate void _IOptionBtnEvents_KeyDownBeforeEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    [ComVisible(false)]
    public delegate void _IOptionBtnEvents_PressedBeforeEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    #endregion

    #region IPaneComboBox Events

    /// <summary>
    /// The attribute order here differs from _IOptionBtnEvents, but attribute order has no effect.
    /// The shared Click, DoubleClick, Pressed and KeyDown members keep the same DispIds as the
    /// option button, so a handler keyed by number sees the same events on both.
    /// </summary>
    [ComImport]
    [Guid("4480AFF8-61B8-4B49-A87B-CA1A26BACA19")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IPaneComboBoxEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void ClickBefore([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(506)]
        void ClickAfter([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void DoubleClickBefore([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        void DoubleClickAfter([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void PressedBefore([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        void PressedAfter([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void KeyDownBefore([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(502)]
        void KeyDownAfter([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);

        /// <summary>
        /// Focus events exist only in After form, at 503 and 504. Their Before slots, 3 and 4, are
        /// not declared, so there is no BubbleEvent for focus changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(503)]
        void GotFocusAfter([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(504)]
        void LostFocusAfter([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);

        /// <summary>
        /// ComboSelect takes the pair 5 and 505, completing the pattern in which each numbered
        /// Before method has an After method 500 higher.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void ComboSelectBefore([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(505)]
        void ComboSelectAfter([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
    }

    /// <summary>
    /// The combo box delegates cover its five Before methods: Click, ComboSelect, DoubleClick,
    /// KeyDown and Pressed. They are listed alphabetically, not by DispId, which has no effect
    /// because delegates are matched by type, not order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPaneComboBoxEvents_ClickBeforeEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    [ComVisible(false)]
    public delegate void _IPaneComboBoxEvents_ComboSelectBeforeEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    [ComVisible(false)]
    public delegate void _IPaneComboBoxEvents_DoubleClickBeforeEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    [ComVisible(false)]
    public delegate void _IPaneComboBoxEvents_KeyDownBeforeEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    [ComVisible(false)]
    public delegate void _IPaneComboBoxEvents_PressedBeforeEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    #endregion

    #region IPictureBox Events

    /// <summary>
    /// The picture box exposes only Click, DoubleClick and Pressed pairs, with the same DispIds as
    /// the other interfaces. A sink written for a wider interface will still receive only these six
    /// calls from it.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("CA7E3C12-6EAF-461A-9F66-AC399C5FC63D")]
    public interface _IPictureBoxEvents
    {
        /// <summary>
        /// Numbered 6, the same as the other ClickBefore methods, so code dispatching on DispId
        /// handles a picture box click the same way as an option button or combo box click.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void ClickBefore([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(506)]
        void ClickAfter([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void DoubleClickBefore([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        void DoubleClickAfter([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void PressedBefore([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        void PressedAfter([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
    }

    /// <summary>
    /// Of the picture box's three Before methods, only ClickBefore gets a delegate type here. A
    /// handler for DoubleClickBefore or PressedBefore needs some other delegate type with the same
    /// signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPictureBoxEvents_ClickBeforeEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In] [MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    #endregion
}
