/*
 * Wraps a single COM response-type object whose state can be written out as XML, checked against
 * its schema, and reloaded from XML. Every method is an extern stub that the runtime dispatches by
 * DispId to the COM object named by the Guid. The file-name and XML arguments are marshalled as
 * BSTR strings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	/// <summary>
	/// FCanCreate lets this object be created directly through COM. ClassInterfaceType.None exposes
	/// it only through ICampaignResponseType and CampaignResponseType.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("AC184E5E-AC59-4970-948D-4BBB6978BDB8"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CampaignResponseTypeClass : ICampaignResponseType, CampaignResponseType
	{
		// Methods
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		[return: MarshalAs(UnmanagedType.BStr)] [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string ToXMLString();
		[return: MarshalAs(UnmanagedType.BStr)] [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetXMLSchema();
		/// <summary>
		/// FromXMLFile and FromXMLString replace the object's state from XML. The XML produced by
		/// ToXMLFile or ToXMLString uses the shape that GetXMLSchema describes.
		/// </summary>
		[DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
}
