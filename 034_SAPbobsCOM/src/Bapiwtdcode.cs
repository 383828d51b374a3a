/*
 * Imports three COM classes: WTDCodeClass and WTDCodeParamsClass, which carry the same five XML
 * members, and WTDCodeParamsCollectionClass, which hands out WTDCodeParams elements. Each member
 * is an extern InternalCall stub. Its arguments are marshaled, the call runs in the COM object
 * behind the class Guid, and the result comes back through the marshaler. The two element classes
 * share member names and dispatch ids but have separate Guids, so they are distinct COM classes.
 * Only WTDCodeParams has a collection in this file.
 */
namespace SAPbobsCOM
{



	/// <summary>
	/// TypeLibType(2) is the FCanCreate flag, which marks the class as creatable with new. The
	/// class declares no fields, so all state lives in the COM object and is reached only through
	/// these calls.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
	[global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
	[global::System.Runtime.InteropServices.Guid("98B327F5-0AF0-459D-8BDB-6DF0C7AE70A5")]
	[global::System.Runtime.InteropServices.ComImport()]
	public class WTDCodeClass : IWTDCode, WTDCode
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(2)]
		public virtual extern string ToXMLString();
		/// <summary>
		/// Because the method returns void and has no PreserveSig, an error HRESULT from the call
		/// surfaces as a managed exception, typically COMException, rather than as a return code.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(5)]
		public virtual extern void FromXMLString([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1)]
		public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(4)]
		public virtual extern void FromXMLFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
		/// <summary>
		/// The attribute order differs from the other members but has no effect. Dispatch id 3 and
		/// the BStr return marshaling are what define the call.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(3)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetXMLSchema();
	}

	/// <summary>
	/// This class has the same member set and dispatch ids 1 to 5 as WTDCodeClass but a different
	/// Guid, so new WTDCodeParamsClass() activates a different COM class.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
	[global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
	[global::System.Runtime.InteropServices.Guid("F23F9470-F8F0-4114-99CF-14E66A51FDFF")]
	[global::System.Runtime.InteropServices.ComImport()]
	public class WTDCodeParamsClass : IWTDCodeParams, WTDCodeParams
	{
		[global::System.Runtime.InteropServices.DispId(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
		[global::System.Runtime.InteropServices.DispId(2)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string ToXMLString();
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(3)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetXMLSchema();
		[global::System.Runtime.InteropServices.DispId(4)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
		/// <summary>
		/// bstrXML is marshaled In only: the BSTR is allocated before the call and freed after it,
		/// and nothing written to it on the COM side is copied back.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(5)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
	}

	/// <summary>
	/// DefaultMember("Item") together with dispatch id 0 on Item makes Item the default member.
	/// Languages with default-member syntax can index the collection directly, and late-bound calls
	/// to DISPID_VALUE land on Item.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
	[global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
	[global::System.Runtime.InteropServices.Guid("672B425B-F27F-4A65-89A1-F87EFA048F45")]
	[global::System.Reflection.DefaultMember("Item")]
	[global::System.Runtime.InteropServices.ComImport()]
	public class WTDCodeParamsCollectionClass : IWTDCodeParamsCollection, WTDCodeParamsCollection, global::System.Collections.IEnumerable
	{
		[global::System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
		[global::System.Runtime.InteropServices.DispId(-4)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// vtIndex is sent as a VARIANT whose type follows the boxed value: passing 2 sends VT_I4
		/// and passing a string sends VT_BSTR. The COM object decides which index kinds it accepts
		/// and how out-of-range values fail, and any failure arrives as an exception.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(0)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern WTDCodeParams Item([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vtIndex);
		/// <summary>
		/// The returned interface pointer is wrapped in a runtime callable wrapper typed as
		/// WTDCodeParams, so the new element's members can be called directly. Dispatch id 2
		/// matches Add on the other collection classes.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern WTDCodeParams Add();
		/// <summary>
		/// The collection has ToXMLFile, ToXMLString and GetXMLSchema but no From* pair. Its ids
		/// run from 3 to 5, after Item's 0 and Add's 2, and they do not match the element classes'
		/// ids for the same names.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(3)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
		[global::System.Runtime.InteropServices.DispId(4)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string ToXMLString();
		[global::System.Runtime.InteropServices.DispId(5)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetXMLSchema();
	}
}
