/*
 * Exposes a COM approval template params object to .NET, with each extern method forwarded by the
 * runtime. Strings cross as BSTRs; the object can be exported to an XML file or string,
 * re-imported from either, and asked for its schema.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated; COM clients see only
	/// IApprovalTemplateParams and ApprovalTemplateParams.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("56AE7782-A205-4EBB-ADFD-FE4CE27B9201")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ApprovalTemplateParamsClass : IApprovalTemplateParams, ApprovalTemplateParams
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void ToXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void FromXMLFile([In][MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void FromXMLString([In][MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
}
