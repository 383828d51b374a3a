/*
 * Declares two event interfaces that a COM component calls through IDispatch, one for combo box
 * items and one for edit text items, plus .NET delegate types shaped like their cancellable
 * methods. Most events come as a Before method, which takes an out bool BubbleEvent, and an After
 * method without it. The After DispId is the Before DispId plus 500, so 6 pairs with 506. Calls
 * reach a method by its DispId, not by its name or its position in the interface. Nothing here
 * holds state; the interfaces and delegates are declarations only.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    /// <summary>
    /// ComImport with InterfaceIsIDispatch marks this as a dispatch interface defined outside .NET.
    /// The Guid is its interface identifier and has to match the one the COM side uses, or the
    /// interface is not recognized.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [Guid("BB72895D-876C-4EF3-80D9-0A8F28BBF65B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IComboBoxEvents
    {
        /// <summary>
        /// InternalCall leaves the body to the runtime's COM interop. DispId 6 is the number a
        /// caller passes to IDispatch::Invoke, so changing it would send the event to a different
        /// member or to none. As C# requires of out parameters, an implementation must assign
        /// BubbleEvent before it returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void ClickBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        /// <summary>
        /// After counterpart of ClickBefore: DispId 506 is 6 plus 500. It has no BubbleEvent, so it
        /// passes nothing back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(506)]
        void ClickAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);
        /// <summary>
        /// DoubleClick follows the same pairing, with 7 here and 507 below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void DoubleClickBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        void DoubleClickAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);
        /// <summary>
        /// Pressed uses the lowest ids of the interface, 1 and 501.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void PressedBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        void PressedAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);
        /// <summary>
        /// KeyDown pairs 2 with 502, so the Before ids stay below 500 and the After ids above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void KeyDownBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(502)]
        void KeyDownAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);
        /// <summary>
        /// The focus events exist only as After methods, at 503 and 504, and no method in this
        /// interface uses DispId 3 or 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(503)]
        void GotFocusAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(504)]
        void LostFocusAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);
        /// <summary>
        /// ComboSelect is the one event that appears in the combo box interface but not the edit
        /// text one, at ids 5 and 505.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void ComboSelectBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(505)]
        void ComboSelectAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);
    }
    /// <summary>
    /// Each delegate takes the exact parameter list of the Before method of the same name,
    /// including the out bool, so a method bound to it can be called with the same arguments.
    /// ComVisible(false) keeps these delegate types out of what the assembly exposes to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IComboBoxEvents_ClickBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
    [ComVisible(false)]
    public delegate void _IComboBoxEvents_ComboSelectBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
    [ComVisible(false)]
    public delegate void _IComboBoxEvents_DoubleClickBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
    [ComVisible(false)]
    public delegate void _IComboBoxEvents_KeyDownBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
    [ComVisible(false)]
    public delegate void _IComboBoxEvents_PressedBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
    /// <summary>
    /// Uses the same layout as the combo box interface under its own interface Guid. Ids 1, 2, 6, 7
    /// and 501 to 507 match the combo box ones, so ClickBefore is 6 in both interfaces.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [Guid("46B8EFC3-6F20-4165-A53F-63A30C554899")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IEditTextEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void ClickBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(506)]
        void ClickAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void DoubleClickBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        void DoubleClickAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void PressedBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        void PressedAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void KeyDownBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(502)]
        void KeyDownAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(503)]
        void GotFocusAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(504)]
        void LostFocusAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);
        /// <summary>
        /// ValidateBefore at 10 pairs with ValidateAfter at 510, following the same plus 500 rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void ValidateBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(510)]
        void ValidateAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);
        /// <summary>
        /// ChooseFromList pairs 27 with 527, again an offset of 500 between the Before and After
        /// ids.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        void ChooseFromListBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(527)]
        void ChooseFromListAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);
        /// <summary>
        /// PickerClickedBefore at 37 has no After method in this interface, so 537 is unused here.
        /// It still carries the out BubbleEvent like every other Before method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        void PickerClickedBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
    }
    /// <summary>
    /// The edit text delegates cover each Before method of _IEditTextEvents, seven in all, and are
    /// listed alphabetically rather than in interface order. The combo box delegates above follow
    /// the same pattern with five.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IEditTextEvents_ChooseFromListBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
    [ComVisible(false)]
    public delegate void _IEditTextEvents_ClickBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
    [ComVisible(false)]
    public delegate void _IEditTextEvents_DoubleClickBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
    [ComVisible(false)]
    public delegate void _IEditTextEvents_KeyDownBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
    /// <summary>
    /// This delegate matches the only Before event in either interface that has no After partner.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IEditTextEvents_PickerClickedBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
    [ComVisible(false)]
    public delegate void _IEditTextEvents_PressedBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
    /// <summary>
    /// Like every delegate here it returns void, so a handler's result reaches the caller only
    /// through BubbleEvent.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IEditTextEvents_ValidateBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
}
