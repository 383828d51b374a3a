/*
 * Wraps a COM collection of CampaignPartner objects. Callers can index it through Item, walk it
 * with foreach, append with Add, drop entries with Remove, and serialize the whole set as XML or
 * read its schema. Every member is an extern stub that the runtime forwards to the COM object.
 * Elements handed out by Item and Add are COM interface references, not managed copies.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	/// <summary>
	/// DefaultMember("Item") lets languages that support default members index the object directly.
	/// GetEnumerator uses DispId -4, the standard new-enum slot. Its custom marshaler turns the COM
	/// IEnumVARIANT into a .NET IEnumerator, which is what makes foreach work.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), DefaultMember("Item"), Guid("91155E58-DB6A-4817-ABA0-657B09C05471"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CampaignPartnersClass : ICampaignPartners, CampaignPartners, IEnumerable
	{
		// Methods
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern IEnumerator GetEnumerator();
		/// <summary>
		/// DispId 0 is the COM default-value slot and matches the DefaultMember attribute. vtIndex
		/// is marshalled as a VARIANT, so its accepted index types are decided on the COM side.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)] [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern CampaignPartner Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
		/// <summary>
		/// Add takes no arguments and returns the new element as an interface, so the caller fills
		/// in that returned object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)] [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern CampaignPartner Add();
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		[return: MarshalAs(UnmanagedType.BStr)] [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string ToXMLString();
		[return: MarshalAs(UnmanagedType.BStr)] [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetXMLSchema();
		/// <summary>
		/// Remove takes the same VARIANT index form as Item.
		/// </summary>
		[DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
	}
}
