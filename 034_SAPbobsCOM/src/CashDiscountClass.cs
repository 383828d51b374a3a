/*
 * Wraps one COM cash-discount object that can write itself to XML, report its schema, and reload
 * from an XML file or string. Every member is an extern stub forwarded through COM interop by
 * DispId, with strings converted to BSTRs. The From methods update this existing instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	/// <summary>
	/// FCanCreate makes the class creatable through COM, and ClassInterfaceType.None hides any
	/// generated class interface.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("91D09078-1DA3-4320-BDAF-AFCD977F7E83"), ClassInterface(ClassInterfaceType.None), ComImport]
	public class CashDiscountClass : ICashDiscount, CashDiscount
	{
		// Methods

		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ToXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
		[return: MarshalAs(UnmanagedType.BStr)] [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string ToXMLString();
		[DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetXMLSchema();
		[DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FromXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
		public virtual extern void FromXMLString([MarshalAs(UnmanagedType.BStr), In] string bstrXML);
	}
}
