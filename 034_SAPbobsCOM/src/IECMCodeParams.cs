/*
 * Declares the COM-imported interface through which managed code reaches an ECMCodeParams object
 * and moves its state to and from XML, either as a file path or as an in-memory string. Every call
 * crosses into the COM server, and all strings travel as BSTRs.
 */
namespace SAPbobsCOM
{
	/// <summary>
	/// The Guid is the interface ID the runtime asks the COM object for, so it must match the type
	/// library exactly or the cast to this interface fails at run time.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("8D1FC387-094F-4D8F-9923-39C694769C36")]
	[global::System.Runtime.InteropServices.TypeLibType(4160)]
	[global::System.Runtime.InteropServices.ComImport]
	public interface IECMCodeParams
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
