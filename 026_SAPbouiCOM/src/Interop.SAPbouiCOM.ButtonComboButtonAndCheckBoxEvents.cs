/*
 * Declares the managed side of three COM event interfaces, one each for a button-combo, a button
 * and a check-box control, plus one delegate type for each Before event. Each event comes as a
 * pair. The Before method is dispatched by DispId and has an out bool BubbleEvent that the sink
 * fills in. The After method takes the same two inputs but has no output. In every pair the After
 * DispId is the Before DispId plus 500, and each event kind keeps the same DispId in all three
 * interfaces. The delegate signatures repeat the Before methods' parameters and marshalling
 * attributes one for one.
 */
using System;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
	/// <summary>
	/// _IButtonComboEvents
	/// </summary>
	[ComImport, Guid("2A648FC6-3C18-4C18-A6E0-10A4141AF0C8"), TypeLibType((short)(0x1000)), InterfaceType((short)(2))]
	public interface _IButtonComboEvents
	{
		/// <summary>
		/// This is the Before half of the click pair: DispId 6 pairs with ClickAfter at 506.
		/// BubbleEvent is an out parameter, so a managed implementation must assign it on every
		/// return path, and the compiler rejects one that does not. The InternalCall plus DispId
		/// attribute pair is repeated on every interface member in the file.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(6)]
		void ClickBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

		/// <summary>
		/// This is the After half of the click pair, DispId 506 = 6 + 500. It takes the same
		/// evbetixObject and pVal as ClickBefore but has no out parameter, so nothing flows back to
		/// the caller from this call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(506)]
		void ClickAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(7)]
		void DoubleClickBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(507)]
		void DoubleClickAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);

		/// <summary>
		/// Pressed uses DispId 1 here and in _IButtonEvents and _ICheckBoxEvents alike. The code
		/// keeps one id per event kind across all three interfaces, so a new member for an existing
		/// kind should reuse that kind's id.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(1)]
		void PressedBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(501)]
		void PressedAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(2)]
		void KeyDownBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(502)]
		void KeyDownAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);

		/// <summary>
		/// ComboSelect appears only in this interface. Its Before id 5 and After id 505 follow the
		/// same plus-500 rule as the other pairs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(5)]
		void ComboSelectBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

		/// <summary>
		/// A dispatch call is matched on the DispId, not on the method name. Changing 505 here, or
		/// any other id, therefore unlinks the method from the event it receives even if the name
		/// stays the same.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(505)]
		void ComboSelectAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);
	}

	/// <summary>
	/// _IButtonEvents
	/// </summary>
	[ComImport, Guid("1ECDA830-FF1D-46D3-9C48-1754B24DC4FD"), TypeLibType((short)(0x1000)), InterfaceType((short)(2))]
	public interface _IButtonEvents
	{
		/// <summary>
		/// _IButtonEvents repeats the click, double click, pressed and key down pairs of
		/// _IButtonComboEvents with identical ids and signatures. Only its last pair differs, and
		/// it carries its own Guid, so it is a separate COM interface despite the overlap.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(6)]
		void ClickBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(506)]
		void ClickAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(7)]
		void DoubleClickBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(507)]
		void DoubleClickAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(1)]
		void PressedBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(501)]
		void PressedAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(2)]
		void KeyDownBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(502)]
		void KeyDownAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);

		/// <summary>
		/// ChooseFromList uses DispId 27, with its After at 527. It is the only Before id in the
		/// file outside the range 1 to 7.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(27)]
		void ChooseFromListBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

		/// <summary>
		/// Like every After method here, this one has no out parameter. Anything reported back
		/// through BubbleEvent for this event can only come from ChooseFromListBefore.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(527)]
		void ChooseFromListAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);
	}

	/// <summary>
	/// _ICheckBoxEvents
	/// </summary>
	[ComImport, Guid("6D4F465D-166C-4807-A5C3-7512283AEEB5"), TypeLibType((short)(0x1000)), InterfaceType((short)(2))]
	public interface _ICheckBoxEvents
	{
		/// <summary>
		/// _ICheckBoxEvents holds only the four pairs shared by all three interfaces: click 6/506,
		/// double click 7/507, pressed 1/501 and key down 2/502.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(6)]
		void ClickBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(506)]
		void ClickAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(7)]
		void DoubleClickBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(507)]
		void DoubleClickAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(1)]
		void PressedBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(501)]
		void PressedAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(2)]
		void KeyDownBefore([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

		/// <summary>
		/// KeyDownAfter closes the check-box interface; its id 502 is 2 + 500, matching
		/// KeyDownBefore above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(502)]
		void KeyDownAfter([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal);
	}

	#region HelperDelegates

	/// <summary>
	/// ComVisible(false) keeps these delegate types out of what is exposed to COM, so they serve
	/// managed code only. Each one takes the three parameters of the Before method it is named
	/// after, in the same order and with the same MarshalAs settings.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IButtonComboEvents_ClickBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

	[ComVisible(false)]
	public delegate void _IButtonComboEvents_DoubleClickBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

	[ComVisible(false)]
	public delegate void _IButtonComboEvents_PressedBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

	[ComVisible(false)]
	public delegate void _IButtonComboEvents_KeyDownBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

	/// <summary>
	/// This is the handler type for ComboSelectBefore, the only Before event that appears in
	/// _IButtonComboEvents alone.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IButtonComboEvents_ComboSelectBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

	/// <summary>
	/// The button group starts with ChooseFromListBefore and then lists the shared events in a
	/// different order from the combo group: click, double click, key down, pressed. Declaration
	/// order has no effect on the delegate types themselves.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IButtonEvents_ChooseFromListBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

	/// <summary>
	/// The evbetixObject argument is marshalled as IDispatch, so it reaches managed code as a
	/// late-bound object. It must be cast or called dynamically before any control-specific member
	/// can be used.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IButtonEvents_ClickBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

	/// <summary>
	/// As with every delegate here, BubbleEvent is out. A method bound to this type must assign it
	/// before returning, just as an implementation of the matching interface method must.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IButtonEvents_DoubleClickBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

	[ComVisible(false)]
	public delegate void _IButtonEvents_KeyDownBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

	[ComVisible(false)]
	public delegate void _IButtonEvents_PressedBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

	/// <summary>
	/// The check-box delegates cover its four Before events. Across the three groups, every Before
	/// method in the three interfaces has a delegate, and no After method has one.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ICheckBoxEvents_ClickBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

	[ComVisible(false)]
	public delegate void _ICheckBoxEvents_DoubleClickBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

	[ComVisible(false)]
	public delegate void _ICheckBoxEvents_PressedBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

	/// <summary>
	/// This is the last of the check-box handlers; its signature matches
	/// _ICheckBoxEvents.KeyDownBefore, DispId 2.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ICheckBoxEvents_KeyDownBeforeEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object evbetixObject, [MarshalAs(UnmanagedType.Interface), In] EVBETIXItemEventArg pVal, out bool BubbleEvent);

	#endregion
}
