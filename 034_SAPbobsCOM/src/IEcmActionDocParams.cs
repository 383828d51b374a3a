/*
 * Declares the COM-imported interface for an object that is exchanged only as XML. It can be
 * written to or read from a file or a string, and GetXMLSchema returns the schema text that this
 * XML follows.
 */
namespace SAPbobsCOM
{
	[global::System.Runtime.InteropServices.Guid("8CF98BB1-81D3-4FFC-9840-1FA126BE5111")]
	[global::System.Runtime.InteropServices.TypeLibType(4160)]
	[global::System.Runtime.InteropServices.ComImport]
	public interface IEcmActionDocParams
	{
		[global::System.Runtime.InteropServices.DispId(1)]
		void ToXMLFile([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

		[global::System.Runtime.InteropServices.DispId(2)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string ToXMLString();

		[global::System.Runtime.InteropServices.DispId(3)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetXMLSchema();

		/// <summary>
		/// FromXMLFile and FromXMLString return void, so they load state into the existing COM
		/// object; the caller reads the loaded values off the same reference afterwards.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(4)]
		void FromXMLFile([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

		[global::System.Runtime.InteropServices.DispId(5)]
		void FromXMLString([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
	}
}
