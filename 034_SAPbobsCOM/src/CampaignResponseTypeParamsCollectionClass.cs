/*
 * Wraps the COM list of CampaignResponseTypeParams objects that
 * CampaignResponseTypeService.GetResponseTypeList returns. Callers can index it, enumerate it,
 * append entries, and serialize the set to XML or read its schema. All members are extern stubs
 * routed through COM interop. Unlike the partners collection, this list has no Remove member and
 * no way to load from XML.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	/// <summary>
	/// The Item default member and the enumerator at DispId -4 let indexing and foreach go straight
	/// to the COM object. The custom marshaler converts the COM enumerator into an IEnumerator.
	/// </summary>
	[ComImport, DefaultMember("Item"), Guid("54B06B32-2419-4A41-A360-59891E65997F"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class CampaignResponseTypeParamsCollectionClass : ICampaignResponseTypeParamsCollection, CampaignResponseTypeParamsCollection, IEnumerable
	{
		// Methods
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
		public virtual extern IEnumerator GetEnumerator();
		/// <summary>
		/// The index is passed as a VARIANT, so the COM object decides which index types it
		/// accepts.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)] [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern CampaignResponseTypeParams Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);

		/// <summary>
		/// Add returns the newly appended element as an interface for the caller to populate.
		/// </summary>
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CampaignResponseTypeParams Add();
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ToXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
		[return: MarshalAs(UnmanagedType.BStr)] [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string ToXMLString();
		[return: MarshalAs(UnmanagedType.BStr)] [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetXMLSchema();
	}
}
