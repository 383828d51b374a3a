/*
 * Declares the set of grid events that arrive through late-bound COM dispatch, where each member
 * is matched by its DispId rather than by its name or its position. Most events come as a pair: a
 * Before call, which carries an out bool BubbleEvent the handler must assign, and an After call,
 * which returns nothing to the caller. Every member receives the sender as an IDispatch-marshalled
 * object and the details as an EVBETIXItemEventArg interface. The _IGridEvents_*BeforeEventHandler
 * delegates in this namespace repeat the Before signatures parameter for parameter.
 */
namespace SAPbouiCOM {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// 4096 is the TypeLibTypeFlags.FDispatchable bit. It matches the dispatch-only interface type
    /// chosen by InterfaceTypeAttribute.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("2515D4FE-4DAF-41A1-BB00-4F2FF7BA2F92")]
    public interface _IGridEvents {
        
        /// <summary>
        /// Before events hold the low DispIds, and each After partner adds 500: Click uses 6 here
        /// and 506 for ClickAfter. C# requires the out BubbleEvent to be assigned on every path
        /// before the handler returns, and its value goes back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void ClickBefore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        
        /// <summary>
        /// After members have no out parameter, so a handler here can only observe the event and
        /// has nothing to pass back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(506)]
        void ClickAfter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void DoubleClickBefore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        void DoubleClickAfter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        
        /// <summary>
        /// Pressed has the lowest DispId, 1, and pairs with PressedAfter at 501. evbetixObject
        /// arrives as an IDispatch, so calls on it are late-bound, while pVal arrives as a COM
        /// interface pointer typed as EVBETIXItemEventArg.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void PressedBefore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        void PressedAfter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void KeyDownBefore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        
        [System.Runtime.InteropServices.DispIdAttribute(502)]
        void KeyDownAfter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        
        /// <summary>
        /// GotFocusAfter (503) and LostFocusAfter (504) have no Before partner, and by the +500
        /// pattern DispIds 3 and 4 are not declared. Focus changes therefore have no BubbleEvent to
        /// set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(503)]
        void GotFocusAfter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(504)]
        void LostFocusAfter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        
        /// <summary>
        /// Validate pairs 10 with 510. The declaration order does not follow the ids; for example,
        /// ComboSelectBefore (5) is declared after ChooseFromListBefore (27). Only the DispId
        /// decides which member is invoked, so reordering members leaves dispatch unchanged but
        /// renumbering does not.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void ValidateBefore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        
        [System.Runtime.InteropServices.DispIdAttribute(510)]
        void ValidateAfter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        
        /// <summary>
        /// ChooseFromList uses 27 and 527. The +500 pairing holds even though the ids jump past 12.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void ChooseFromListBefore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        
        [System.Runtime.InteropServices.DispIdAttribute(527)]
        void ChooseFromListAfter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        
        /// <summary>
        /// PickerClickedBefore (37) is the only Before event here without an After member, since
        /// DispId 537 is not declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void PickerClickedBefore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void ComboSelectBefore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        
        [System.Runtime.InteropServices.DispIdAttribute(505)]
        void ComboSelectAfter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void LinkPressedBefore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        void LinkPressedAfter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void CollapsePressedBefore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        void CollapsePressedAfter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void MatrixLoadBefore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        
        [System.Runtime.InteropServices.DispIdAttribute(511)]
        void MatrixLoadAfter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void DatasourceLoadBefore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        
        [System.Runtime.InteropServices.DispIdAttribute(512)]
        void DatasourceLoadAfter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
        
        /// <summary>
        /// GridSort is the highest pair, 38 and 538. Any added member needs the DispId from the COM
        /// definition, not just the next free number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void GridSortBefore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal, out bool BubbleEvent);
        
        [System.Runtime.InteropServices.DispIdAttribute(538)]
        void GridSortAfter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)] object evbetixObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] EVBETIXItemEventArg pVal);
    }
}
