/*
 * Wraps a COM collection of ApprovalTemplateDocument objects, forwarding every extern call to the
 * unmanaged object. Members give indexed access, appending, foreach enumeration and XML export of
 * the whole collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("F44DCA1A-C2B4-4CD3-9536-1471ADBA10E0")]
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ApprovalTemplateDocumentsClass : IApprovalTemplateDocuments, ApprovalTemplateDocuments, IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM enumerator slot; EnumeratorToEnumVariantMarshaler wraps
		/// the returned COM enumerator as an IEnumerator so IEnumerable and foreach work.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		public virtual extern IEnumerator GetEnumerator();
		
		/// <summary>
		/// Item is the default member (DispId 0, DefaultMember), and vtIndex is marshaled as a
		/// VARIANT, so the COM side decides which index types are accepted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ApprovalTemplateDocument Item([In][MarshalAs(UnmanagedType.Struct)] object vtIndex);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ApprovalTemplateDocument Add();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void ToXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();
	}
}
