/*
 * Imports the WTDItem element class and its collection class from COM. Both are ComImport shells
 * whose extern InternalCall members forward every call, with BSTR, VARIANT or interface
 * marshaling, to the COM object. Elements are obtained from the collection through Add, the
 * default Item member or foreach. Both levels write XML as strings or files and report a schema,
 * and only the element has From* members.
 */
namespace SAPbobsCOM
{



	/// <summary>
	/// Creating this class with new activates the COM class registered under the Guid, and if none
	/// is registered a COMException is thrown at construction.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
	[global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
	[global::System.Runtime.InteropServices.Guid("766853BA-2C5C-4654-B428-C3ED98E05333")]
	[global::System.Runtime.InteropServices.ComImport()]
	public class WTDItemClass : IWTDItem, WTDItem
	{
		/// <summary>
		/// With extern and InternalCall the runtime supplies the call path: the argument is
		/// marshaled as an In BSTR and the call is dispatched to the COM object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1)]
		public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(2)]
		public virtual extern string ToXMLString();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(3)]
		public virtual extern string GetXMLSchema();
		/// <summary>
		/// FromXMLFile (id 4) and ToXMLFile (id 1) form the file pair. Both pass only the file
		/// name, so the file itself is opened by the COM object, not by managed code.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(4)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
		[global::System.Runtime.InteropServices.DispId(5)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
	}

	/// <summary>
	/// DefaultMember together with DispId(0) on Item, GetEnumerator at -4 and IEnumerable on the
	/// class let both indexer-style access and foreach reach the COM collection.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
	[global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
	[global::System.Runtime.InteropServices.Guid("C31B71E3-12B6-446F-9CE1-DCE4A2CE8484")]
	[global::System.Reflection.DefaultMember("Item")]
	[global::System.Runtime.InteropServices.ComImport()]
	public class WTDItemCollectionClass : IWTDItemCollection, WTDItemCollection, global::System.Collections.IEnumerable
	{
		/// <summary>
		/// The EnumeratorToEnumVariantMarshaler from the CustomMarshalers assembly converts the COM
		/// IEnumVARIANT to an IEnumerator, and each Current is an object that must be cast to
		/// WTDItem.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
		[global::System.Runtime.InteropServices.DispId(-4)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::System.Collections.IEnumerator GetEnumerator();
		[global::System.Runtime.InteropServices.DispId(0)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern WTDItem Item([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vtIndex);
		/// <summary>
		/// Add takes no arguments and returns the new element typed as WTDItem through an interface
		/// pointer.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern WTDItem Add();
		/// <summary>
		/// The collection's ToXMLFile has its own dispatch id 3, distinct from id 1 on
		/// WTDItemClass.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(3)]
		public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(4)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string ToXMLString();
		[global::System.Runtime.InteropServices.DispId(5)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetXMLSchema();
	}
}
