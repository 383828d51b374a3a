/*
 * Declares the COM-imported collection of ECMCodeParams objects. Callers enumerate it with
 * foreach, fetch one entry through Item or the C# indexer, append one with Add, and export the
 * whole collection as XML. Enumeration runs over the COM enumerator, which the custom marshaler
 * wraps as a .NET IEnumerator.
 */
using System.Collections;
using System.Reflection;

namespace SAPbobsCOM
{
	/// <summary>
	/// DefaultMember names Item, which pairs with its DispId of 0 so that late-bound and VB-style
	/// callers can index the collection directly.
	/// </summary>
	[global::System.Reflection.DefaultMember("Item")]
	[global::System.Runtime.InteropServices.TypeLibType(4160)]
	[global::System.Runtime.InteropServices.Guid("F9795265-CCFF-46F8-9C47-83190C04CAB7")]
	[global::System.Runtime.InteropServices.ComImport]
	public interface IECMCodeParamsCollection : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM new-enum identifier; the marshaler turns the returned
		/// IEnumVARIANT into an IEnumerator, and new hides the inherited IEnumerable member behind
		/// this one.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(-4)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		[global::System.Runtime.InteropServices.DispId(0)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		ECMCodeParams Item([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vtIndex);

		[global::System.Runtime.InteropServices.DispId(2)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		ECMCodeParams Add();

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
