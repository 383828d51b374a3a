/*
 * Wraps a COM collection of ApprovalTemplateQuery objects; all members are extern and forwarded to
 * the unmanaged collection. Item and Add yield elements, GetEnumerator feeds foreach, and
 * ToXMLFile, ToXMLString and GetXMLSchema export the collection.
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
	[Guid("3B62767B-45B8-4997-B249-F989A0C4AB8E")]
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ApprovalTemplateQueriesClass : IApprovalTemplateQueries, ApprovalTemplateQueries, IEnumerable
	{
		/// <summary>
		/// FRestricted keeps this out of macro-language use; the custom marshaler turns the COM
		/// enumerator from DispId -4 into an IEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		public virtual extern IEnumerator GetEnumerator();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ApprovalTemplateQuery Item([In][MarshalAs(UnmanagedType.Struct)] object vtIndex);
		
		/// <summary>
		/// Add and the XML members use DispIds 2 to 5 from the COM type library; late-bound callers
		/// depend on these numbers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ApprovalTemplateQuery Add();
		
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
