/*
 * Gives .NET access to a COM approval template object through extern members the runtime forwards
 * to unmanaged code. It round-trips the template through XML: ToXMLFile and ToXMLString export,
 * FromXMLFile and FromXMLString import, GetXMLSchema returns the format.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	/// <summary>
	/// FCanCreate with ComImport lets new ApprovalTemplateClass() create the COM object through its
	/// class GUID.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("E0718E09-A6F5-4221-84C5-EB8A28F4F741")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ApprovalTemplateClass : IApprovalTemplate, ApprovalTemplate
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
