/*
 * Declares the COM-imported interface of an EcmAction object. Its state can be written to an XML
 * file or string and read back from either, and GetXMLSchema returns the schema text for that XML.
 */
namespace SAPbobsCOM
{
	[global::System.Runtime.InteropServices.Guid("2AFDACDB-2A54-43F1-9822-17E71F485E55")]
	[global::System.Runtime.InteropServices.TypeLibType(4160)]
	[global::System.Runtime.InteropServices.ComImport]
	public interface IEcmAction
	{
		/// <summary>
		/// Declaration order matters here: for a ComImport interface, the runtime maps methods to
		/// vtable slots in the order they are written. Reordering or inserting members therefore
		/// breaks early-bound calls, even if every DispId stays the same.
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
