/*
 * Holds one COM object that can write itself to an XML file or string, report its XML schema, and
 * load its state back from an XML file or string. Each method is an extern stub with no managed
 * body. The runtime forwards each call through COM interop to the object created from this class's
 * Guid, and strings cross as BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers reach these
	/// members through the implemented interfaces. FCanCreate marks the class as one that COM
	/// activation may create.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("2167C74B-B692-4B1C-AE1E-721CA61EA8A1"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CampaignPartnerClass : ICampaignPartner, CampaignPartner
	{
		// Methods
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		/// <summary>
		/// The DispId values are the IDispatch member numbers, so late-bound callers depend on them
		/// staying unchanged.
		/// </summary>
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToXMLString();
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();
		[DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
}
