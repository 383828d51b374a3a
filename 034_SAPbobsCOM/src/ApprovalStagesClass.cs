/*
 * Wraps a COM collection whose elements are ApprovalStage objects, with each extern call forwarded
 * to the unmanaged side. Item and Add return elements, GetEnumerator supports foreach, and the XML
 * members export the collection or its schema.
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
	[Guid("A0B0F43B-427F-4744-ABD3-0684090D3470")]
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ApprovalStagesClass : IApprovalStages, ApprovalStages, IEnumerable
	{
		/// <summary>
		/// DispId -4 is the COM new-enum slot; the custom marshaler converts the returned COM
		/// enumerator into an IEnumerator, which is what foreach over this class uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		public virtual extern IEnumerator GetEnumerator();
		
		/// <summary>
		/// DispId 0 marks Item as the default member, as DefaultMember declares; the index is
		/// passed as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ApprovalStage Item([In][MarshalAs(UnmanagedType.Struct)] object vtIndex);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ApprovalStage Add();
		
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
