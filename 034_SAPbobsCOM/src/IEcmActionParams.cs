/*
 * Declares the COM-imported interface for an XML-serialisable object that can be saved to a file
 * or string, restored from either, and described by its schema text. It is the type that
 * GetEcmAction takes.
 */
namespace SAPbobsCOM
{
	/// <summary>
	/// TypeLibType 4160 combines the FDual and FDispatchable flags. This marks the interface as
	/// callable both through its vtable and through IDispatch, using the DispIds below.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("23514D67-4BBC-4273-ABD3-A8D25D46F2CA")]
	[global::System.Runtime.InteropServices.TypeLibType(4160)]
	[global::System.Runtime.InteropServices.ComImport]
	public interface IEcmActionParams
	{
		[global::System.Runtime.InteropServices.DispId(1)]
		void ToXMLFile([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

		[global::System.Runtime.InteropServices.DispId(2)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string ToXMLString();

		[global::System.Runtime.InteropServices.DispId(3)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetXMLSchema();

		[global::System.Runtime.InteropServices.DispId(4)]
		void FromXMLFile([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

		[global::System.Runtime.InteropServices.DispId(5)]
		void FromXMLString([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
	}
}
