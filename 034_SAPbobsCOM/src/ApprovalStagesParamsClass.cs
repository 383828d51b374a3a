/*
 * Wraps the COM collection of ApprovalStageParams objects, the type that
 * ApprovalStagesServiceClass.GetApprovalStageList returns. Calls go straight to the unmanaged
 * object; elements come from Item or Add, enumeration from GetEnumerator, and the XML members
 * write the whole list out.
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
	[Guid("E07E71EA-0DEF-4990-A99D-C6B7407995C9")]
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ApprovalStagesParamsClass : IApprovalStagesParams, ApprovalStagesParams, IEnumerable
	{
		/// <summary>
		/// FRestricted marks the member as not meant to be called directly from macro languages; it
		/// serves enumeration, and the custom marshaler adapts it to IEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		public virtual extern IEnumerator GetEnumerator();
		
		/// <summary>
		/// Item takes its index as a VARIANT (UnmanagedType.Struct) and is the default member
		/// through DispId 0, so indexer-style access in COM clients resolves here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ApprovalStageParams Item([In][MarshalAs(UnmanagedType.Struct)] object vtIndex);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ApprovalStageParams Add();
		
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
