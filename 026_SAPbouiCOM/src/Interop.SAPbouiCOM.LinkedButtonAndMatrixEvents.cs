/*
 * Declares two COM dispatch interfaces that describe item events as paired Before and After calls,
 * plus .NET delegate types whose signatures copy Before members one for one. Each interface member
 * is bound to the COM side by its DispId rather than its name. Each call carries the sending
 * object, marshalled as IDispatch, and an EVBETIXItemEventArg, marshalled as an interface pointer.
 * Before members add an out bool BubbleEvent that the callee must set, while After members have no
 * output. No method has a body here, because InternalCall leaves the implementation to the
 * runtime's COM interop layer.
 */
namespace SAPbouiCOM
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Imported dispinterface for the linked-button item. InterfaceType(2) is the IDispatch-only
    /// kind, so calls are dispatched through IDispatch using each member's DispId. The Guid and
    /// every DispId must therefore stay exactly as declared, or calls will land on a different
    /// member or on none.
    /// </summary>
    [Guid("41CE8A0C-5EAF-4AA4-B0B3-7BC07310062D"), TypeLibType(4096), ComImport, InterfaceType(2)]
    public interface _ILinkedButtonEvents
    {
        /// <summary>
        /// Before member for a click, DispId 6. Across both interfaces, an After member's DispId is
        /// its Before DispId plus 500, so 6 here pairs with 506 on ClickAfter. The out BubbleEvent
        /// must be assigned before the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void ClickBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        /// <summary>
        /// After member for the same click. It receives the same two arguments but has no
        /// BubbleEvent output, so it has nothing to hand back to the caller.
        /// </summary>
        [DispId(506), MethodImpl(MethodImplOptions.InternalCall)]
        void ClickAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        /// <summary>
        /// DoubleClick follows the same pairing, with 7 for Before and 507 for After.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void DoubleClickBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [DispId(507), MethodImpl(MethodImplOptions.InternalCall)]
        void DoubleClickAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        /// <summary>
        /// The Pressed pair uses DispIds 1 and 501, the same numbers the matrix interface gives its
        /// own Pressed pair. Each dispinterface resolves its ids independently, so the two
        /// interfaces do not collide.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void PressedBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [DispId(501), MethodImpl(MethodImplOptions.InternalCall)]
        void PressedAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
    }

    /// <summary>
    /// Dispinterface for the matrix item, declared the same way as the linked-button one. It
    /// repeats Click, DoubleClick and Pressed with identical DispIds and adds keyboard, focus,
    /// validation, selection, loading and sorting events.
    /// </summary>
    [Guid("C0826E35-0B84-46BF-984F-407BAA2835D3"), TypeLibType(4096), ComImport, InterfaceType(2)]
    public interface _IMatrixEvents
    {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void ClickBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [DispId(506), MethodImpl(MethodImplOptions.InternalCall)]
        void ClickAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void DoubleClickBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(507)]
        void DoubleClickAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void PressedBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [DispId(501), MethodImpl(MethodImplOptions.InternalCall)]
        void PressedAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        /// <summary>
        /// KeyDown keeps the plus-500 pairing, with 2 for Before and 502 for After.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void KeyDownBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [DispId(502), MethodImpl(MethodImplOptions.InternalCall)]
        void KeyDownAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        /// <summary>
        /// GotFocus and LostFocus are declared only as After members, with DispIds 503 and 504.
        /// Neither carries a BubbleEvent output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(503)]
        void GotFocusAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        [DispId(504), MethodImpl(MethodImplOptions.InternalCall)]
        void LostFocusAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        /// <summary>
        /// The Validate pair uses 10 and 510. Like every Before member, ValidateBefore must assign
        /// BubbleEvent before returning.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void ValidateBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [DispId(510), MethodImpl(MethodImplOptions.InternalCall)]
        void ValidateAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        /// <summary>
        /// Hex DispIds keep the same rule: 0x1b is 27, and its After member 0x20f is 527.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        void ChooseFromListBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [DispId(0x20f), MethodImpl(MethodImplOptions.InternalCall)]
        void ChooseFromListAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        /// <summary>
        /// PickerClicked is declared only as a Before member, with DispId 0x25 (37). No After
        /// member in this interface uses 537.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        void PickerClickedBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        /// <summary>
        /// ComboSelect pairs 5 with 505, filling the gap between the focus members (503, 504) and
        /// ClickAfter (506).
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void ComboSelectBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [DispId(505), MethodImpl(MethodImplOptions.InternalCall)]
        void ComboSelectAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        /// <summary>
        /// LinkPressed pairs 8 with 0x1fc (508), and CollapsePressed below pairs 9 with 0x1fd
        /// (509).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void LinkPressedBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        void LinkPressedAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void CollapsePressedBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
        void CollapsePressedAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        /// <summary>
        /// MatrixLoad pairs 11 with 0x1ff (511), and DatasourceLoad pairs 12 with 0x200 (512). The
        /// value 0x1fe (510) in between already belongs to ValidateAfter, so these numbers cannot
        /// be shifted without a clash.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void MatrixLoadBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1ff)]
        void MatrixLoadAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void DatasourceLoadBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [DispId(0x200), MethodImpl(MethodImplOptions.InternalCall)]
        void DatasourceLoadAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        /// <summary>
        /// GridSort pairs 0x26 (38) with 0x21a (538), keeping the plus-500 rule for hex values too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        void GridSortBefore([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        [DispId(0x21a), MethodImpl(MethodImplOptions.InternalCall)]
        void GridSortAfter([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
    }

    /// <summary>
    /// Delegate types mirror Before members parameter for parameter, including the marshalling
    /// attributes, and ComVisible(false) keeps them out of COM type information. Because
    /// BubbleEvent is an out parameter, any method bound to one of these delegates must assign it
    /// on every return path or C# will not compile it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ILinkedButtonEvents_ClickBeforeEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    /// <summary>
    /// Same signature as _ILinkedButtonEvents.DoubleClickBefore, so one method can serve both the
    /// delegate and the interface member.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ILinkedButtonEvents_DoubleClickBeforeEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);


    /// <summary>
    /// Matches PressedBefore (DispId 1) of the linked-button interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ILinkedButtonEvents_PressedBeforeEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    /// <summary>
    /// This declaration lists MarshalAs before In, while others list In first. Attribute order has
    /// no effect, so the parameters marshal exactly as in the interface member.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMatrixEvents_ChooseFromListBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    /// <summary>
    /// Matches _IMatrixEvents.ClickBefore. It is a separate type from the linked-button click
    /// delegate even though the signatures are identical, so instances of one cannot be assigned to
    /// the other without wrapping.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMatrixEvents_ClickBeforeEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);


    /// <summary>
    /// Matches CollapsePressedBefore (DispId 9).
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMatrixEvents_CollapsePressedBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
    
    /// <summary>
    /// Matches ComboSelectBefore (DispId 5).
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMatrixEvents_ComboSelectBeforeEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);


    /// <summary>
    /// Matches DatasourceLoadBefore (DispId 12).
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMatrixEvents_DatasourceLoadBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

    /// <summary>
    /// Matches the matrix DoubleClickBefore (DispId 7).
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMatrixEvents_DoubleClickBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);


    /// <summary>
    /// Matches GridSortBefore (DispId 0x26).
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMatrixEvents_GridSortBeforeEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object evbetixObject, [In, MarshalAs(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
    /// <summary>
    /// Matches KeyDownBefore (DispId 2). As with every delegate here, the handler gets the sender
    /// as a plain object and the event data as EVBETIXItemEventArg.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMatrixEvents_KeyDownBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);
}
