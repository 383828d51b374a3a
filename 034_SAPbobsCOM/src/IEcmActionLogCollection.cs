/*
 * Declares the COM-imported collection of EcmActionLog entries, which the actions service returns
 * from GetEcmActionLogList. Callers walk it with foreach through the marshaled COM enumerator,
 * pick one entry with Item, create an entry with Add, and dump the collection as XML.
 */
using System.Collections;
using System.Reflection;

namespace SAPbobsCOM
{
	[global::System.Reflection.DefaultMember("Item")]
	[global::System.Runtime.InteropServices.TypeLibType(4160)]
	[global::System.Runtime.InteropServices.Guid("C5792EF0-B1D9-4050-AFBA-75F4E037985E")]
	[global::System.Runtime.InteropServices.ComImport]
	public interface IEcmActionLogCollection : IEnumerable
	{
		[global::System.Runtime.InteropServices.DispId(-4)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 makes Item the COM default member. vtIndex is packed into a VARIANT, so the COM
		/// object decides which index types and ranges are valid and what happens when an index is
		/// out of range.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		EcmActionLog Item([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vtIndex);

		/// <summary>
		/// Add takes no arguments, so any data for the new entry must be set on the EcmActionLog
		/// reference it returns.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		EcmActionLog Add();

		[global::System.Runtime.InteropServices.DispId(3)]
		void ToXMLFile([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

		[global::System.Runtime.InteropServices.DispId(4)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string ToXMLString();

		[global::System.Runtime.InteropServices.DispId(5)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetXMLSchema();
	}
}
