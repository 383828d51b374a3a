/*
 * Declares the COM-imported interface of an EcmActionLog object. It is serialised to XML as a file
 * or string, loaded back from either, and described by the schema text that GetXMLSchema returns.
 */
namespace SAPbobsCOM
{
	[global::System.Runtime.InteropServices.Guid("6363EEFD-242C-42BA-9AE9-495F539B34AC")]
	[global::System.Runtime.InteropServices.TypeLibType(4160)]
	[global::System.Runtime.InteropServices.ComImport]
	public interface IEcmActionLog
	{
		/// <summary>
		/// BStr marshalling turns a null managed string into a null BSTR and any other string into
		/// a length-prefixed copy. How the server treats a null or empty file name is up to the
		/// server.
		/// </summary>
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
