/*
 * Imports two COM classes so managed code can create and call them: an element class whose state
 * is written or read as XML, either as a string or through a file name, and a collection class
 * that hands out such elements and writes the whole set as XML. Neither class has a managed body.
 * Each member is extern with InternalCall, so the runtime forwards the call to the underlying COM
 * object. Elements reach the caller typed as the WTDBP interface, through Add, Item or a foreach
 * over the collection.
 */
namespace SAPbobsCOM
{


	/// <summary>
	/// ComImport with this Guid makes new WTDBPClass() create the COM object registered under that
	/// class id, and a COMException is thrown if none is registered. ClassInterface(0) means no
	/// class interface is generated, so calls go through IWTDBP or WTDBP.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
	[global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
	[global::System.Runtime.InteropServices.Guid("078B9985-7411-4D6B-9614-D62F2881408F")]
	[global::System.Runtime.InteropServices.ComImport()]
	public class WTDBPClass : IWTDBP, WTDBP
	{
		/// <summary>
		/// The marshaler turns the returned BSTR into a managed string and frees it. Late-bound
		/// callers reach this member as dispatch id 2 here but as 4 on the collection class, so ids
		/// cannot be shared between the two.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(2)]
		public virtual extern string ToXMLString();
		/// <summary>
		/// The In BSTR is built only for the call. The string pair uses ids 2 and 5, the file pair
		/// uses 1 and 4, and the schema uses 3.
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
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(3)]
		public virtual extern string GetXMLSchema();
	}

	[global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
	[global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
	[global::System.Runtime.InteropServices.Guid("EDFCF73D-3095-474C-9134-D35214E22B59")]
	[global::System.Reflection.DefaultMember("Item")]
	[global::System.Runtime.InteropServices.ComImport()]
	public class WTDBPCollectionClass : IWTDBPCollection, WTDBPCollection, global::System.Collections.IEnumerable
	{
		/// <summary>
		/// Dispatch id -4 is the standard new-enum id. The custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator so foreach works, and TypeLibFunc(1) marks the member
		/// restricted, which hides it from type browsers. Items arrive as object and need a cast to
		/// WTDBP.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
		[global::System.Runtime.InteropServices.DispId(-4)]
		public virtual extern global::System.Collections.IEnumerator GetEnumerator();
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(0)]
		public virtual extern WTDBP Item([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::System.Runtime.InteropServices.In()] object vtIndex);
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(2)]
		public virtual extern WTDBP Add();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(3)]
		public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.In()] string bstrFileName);
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(4)]
		public virtual extern string ToXMLString();
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(5)]
		public virtual extern string GetXMLSchema();
	}
}
