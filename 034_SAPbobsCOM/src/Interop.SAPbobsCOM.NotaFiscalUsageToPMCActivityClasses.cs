/*
 * Declares COM-imported classes and enums through which managed code creates and calls objects of
 * an external COM library. Each method is `extern` with `InternalCall` inside a `ComImport` class,
 * so the runtime forwards every call to the underlying COM object, and nothing here holds state of
 * its own. Most classes share one XML surface: schema, to and from a string, and to and from a
 * file. Two collection classes add `Add`, `Item` and an enumerator so `foreach` works.
 * `OccurrenceCodesServiceClass` moves `OccurenceCode`, `OccurenceCodeParams` and
 * `OccurenceCodeParamsCollection` objects through `Add`, `Get`, `Update`, `Delete` and `GetList`.
 * The enums cross to COM as plain integers, so the order of their members fixes their values.
 */
namespace SAPbobsCOM
{
	/// <summary>
	/// `NotaFiscalUsageClass` is a COM coclass whose Guid serves as its CLSID. With `ComImport` and
	/// `FCanCreate`, `new NotaFiscalUsageClass()` asks COM to create the object, and every call
	/// below is dispatched to it. `ClassInterfaceType.None` exposes members only through the
	/// implemented interfaces, not through an extra class interface. Unlike the XML-only classes in
	/// this file, it offers record operations: `Add` (DispId 4), `Update`, `Remove` and `GetByKey`.
	/// `Add` takes no arguments, so whatever it writes must come from state the COM object already
	/// holds. Its int result is whatever the COM object returns, with no translation on the managed
	/// side.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("2C3D3B79-8BCD-4CF4-981D-1033A54CBF17")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class NotaFiscalUsageClass : global::SAPbobsCOM.INotaFiscalUsage, global::SAPbobsCOM.NotaFiscalUsage
	{
		// Methods
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int Add();

		/// <summary>
		/// Loads by an int key and returns a bool. The key crosses as a plain 32-bit integer with
		/// no marshaling attribute. The bool is whatever outcome the COM object reports for the
		/// lookup. DispId 7 is the number late-bound callers use to reach this method, so changing
		/// it would break dispatch-based calls.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(7)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool GetByKey(int ID);

		/// <summary>
		/// The COM side returns a BSTR. Because of the `BStr` return marshaling, the interop layer
		/// copies it into a managed string and releases the native buffer, so the caller owns only
		/// the managed copy.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(9)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetAsXML();

		/// <summary>
		/// Takes no arguments, like `Add` and `Update`, so it acts on the record the COM object
		/// currently holds, for example one loaded earlier through `GetByKey`. The int it returns
		/// is passed through unchanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(6)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int Remove();

		/// <summary>
		/// `FileName` is marshaled as an in-only BSTR. Nothing flows back into the caller's
		/// variable, in contrast to `SaveXML` just below, which uses the same parameter name.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(11)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SaveToFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string FileName);

		/// <summary>
		/// The `ref` string is marked both `In` and `Out`. The caller's value is sent as a BSTR,
		/// and whatever BSTR the COM side leaves in the parameter is copied back into the caller's
		/// variable after the call returns. The variable may therefore hold a different string
		/// afterwards, and the caller must pass an assigned variable.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(10)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SaveXML([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.InAttribute()] ref string FileName);

		/// <summary>
		/// `Update` (DispId 5) takes no arguments and returns an int straight from the COM object,
		/// just as `Add` and `Remove` do. The three differ only in which dispatch ID is invoked.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int Update();
	}

	/// <summary>
	/// `OccurenceCodeClass` carries only the shared XML surface: `ToXMLFile` is 1, `ToXMLString` 2,
	/// `GetXMLSchema` 3, `FromXMLFile` 4 and `FromXMLString` 5. It is the object type the service's
	/// `Get` returns and that its `Add` and `Update` take. To round-trip one, call `ToXMLString` on
	/// it and feed the result to `FromXMLString` on another instance.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("2A2351A9-3BB7-4FD0-807C-2D1FEAB7477D")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class OccurenceCodeClass : global::SAPbobsCOM.IOccurenceCode, global::SAPbobsCOM.OccurenceCode
	{
		// Methods
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetXMLSchema();

		/// <summary>
		/// Loads the object's state from an XML string passed as an in-only BSTR. None of these
		/// methods sets `PreserveSig`, so a failing HRESULT from the COM object surfaces in managed
		/// code as an exception, not as a return value.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrXML);

		/// <summary>
		/// Returns the object's current state as XML. This is the text form `FromXMLString` accepts
		/// and `GetXMLSchema` describes.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string ToXMLString();

		/// <summary>
		/// Writes the same XML that `ToXMLString` returns to the named file. The path is passed as
		/// an in-only BSTR, and the COM object does the file I/O.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrFileName);

		/// <summary>
		/// Reads XML from the named file into this object, mirroring `ToXMLFile`. Errors while
		/// reading or parsing arrive as exceptions from the failing HRESULT.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrFileName);
	}

	/// <summary>
	/// `OccurenceCodeParamsClass` has the same five XML methods and dispatch IDs as
	/// `OccurenceCodeClass`. It is the type returned by the service's `Add`, taken by its `Get` and
	/// `Delete`, and produced by `OccurenceCodeParamsCollectionClass.Add` and `Item`. The first
	/// method, `GetXMLSchema`, is DispId 3.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("62CDCF16-DA97-4440-AED9-3C1FB8C60D4B")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class OccurenceCodeParamsClass : global::SAPbobsCOM.IOccurenceCodeParams, global::SAPbobsCOM.OccurenceCodeParams
	{
		// Methods
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetXMLSchema();

		/// <summary>
		/// Same role and DispId 5 as `OccurenceCodeClass.FromXMLString`, applied to this params
		/// object.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrXML);

		/// <summary>
		/// Returns this params object's XML (DispId 2). The interop layer converts the BSTR into a
		/// managed string.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string ToXMLString();

		/// <summary>
		/// Writes the params object's XML to the file named by the in-only BSTR path.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrFileName);

		/// <summary>
		/// Reads the params object from an XML file (DispId 4). It mirrors `ToXMLFile` above.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrFileName);
	}

	/// <summary>
	/// `OccurenceCodeParamsCollectionClass` is a COM collection of `OccurenceCodeParams`, and the
	/// service's `GetList` returns this collection type. `DefaultMember("Item")` together with
	/// DispId 0 on `Item` (the standard value dispatch ID) lets late-bound and VB-style callers
	/// index it directly, as in `coll(i)`. Because it implements `IEnumerable` through the COM
	/// enumerator, C# can iterate it with `foreach`. `Add` (DispId 2, first member) returns a new
	/// element typed as `OccurenceCodeParams`.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("D178B341-234B-4CEC-AB38-5D2227C64DF3")]
	[global::System.Reflection.DefaultMemberAttribute("Item")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class OccurenceCodeParamsCollectionClass : global::SAPbobsCOM.IOccurenceCodeParamsCollection, global::SAPbobsCOM.OccurenceCodeParamsCollection, global::System.Collections.IEnumerable
	{
		// Methods
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::SAPbobsCOM.OccurenceCodeParams Add();

		/// <summary>
		/// `vtIndex` is typed `object` and marshaled as `Struct`, which means a COM VARIANT. The
		/// managed value's type travels with it, and the COM object decides which kinds of index it
		/// accepts and how it treats an index outside its range. The returned element is marshaled
		/// as an interface pointer.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(0)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::SAPbobsCOM.OccurenceCodeParams Item([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::System.Runtime.InteropServices.InAttribute()] object vtIndex);

		/// <summary>
		/// DispId -4 is the standard COM new-enumerator ID. The `EnumeratorToEnumVariantMarshaler`
		/// wraps the COM `IEnumVARIANT` in a managed `IEnumerator`, so each `foreach` step yields
		/// an `object` that the caller casts to `OccurenceCodeParams`. `FRestricted` hides this
		/// member from type-library browsers and scripting clients, but it still runs.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(-4)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalCookie="")]
		[global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// The collection's dispatch IDs differ from those of the single-object classes:
		/// `ToXMLFile` is 3 here, but 1 on `OccurenceCodeParamsClass`. IDs must not be copied
		/// between the two kinds of class.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrFileName);

		/// <summary>
		/// Returns the schema for the collection's XML form at DispId 5. This collection declares
		/// no `FromXML` methods, so it cannot be reloaded from XML through this class.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetXMLSchema();

		/// <summary>
		/// Serializes the whole collection to one XML string (DispId 4). It is the in-memory
		/// counterpart of `ToXMLFile`.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string ToXMLString();
	}

	/// <summary>
	/// `OccurrenceCodesServiceClass` performs operations on the three data types declared above. A
	/// typical flow gets an empty `OccurenceCode` through `GetDataInterface(ocsOccurenceCode)` or
	/// from XML, fills it, and passes it to `Add`. `Add` returns an `OccurenceCodeParams`, which is
	/// the same type `Get` and `Delete` take. `Update` takes the full `OccurenceCode` again.
	/// `GetList` (DispId 14, first member) returns an `OccurenceCodeParamsCollection` whose
	/// elements can also be passed to `Get`.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("9A0F5F4B-EE27-4C5D-8BC0-09F916CF962C")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class OccurrenceCodesServiceClass : global::SAPbobsCOM.IOccurrenceCodesService, global::SAPbobsCOM.OccurrenceCodesService
	{
		// Methods
		[global::System.Runtime.InteropServices.DispIdAttribute(14)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::SAPbobsCOM.OccurenceCodeParamsCollection GetList();

		/// <summary>
		/// Takes an `OccurenceCodeParams` and returns the matching `OccurenceCode`, both marshaled
		/// as interface pointers. The argument is typically an element from `GetList`, a result of
		/// `Add`, or an object built through `GetDataInterface(ocsOccurenceCodeParams)`.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(13)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::SAPbobsCOM.OccurenceCode Get([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.InAttribute()] global::SAPbobsCOM.OccurenceCodeParams pIOccurenceCodeParams);

		/// <summary>
		/// Sends a filled `OccurenceCode` to the COM object and gets back an `OccurenceCodeParams`.
		/// Failures arrive as exceptions, because the method returns an object, not a status code.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(10)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::SAPbobsCOM.OccurenceCodeParams Add([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.InAttribute()] global::SAPbobsCOM.OccurenceCode pIOccurenceCode);

		/// <summary>
		/// Takes the whole `OccurenceCode` object, unlike `Delete`, which takes only a params
		/// object. The return type is void, so any failure shows up only as an exception.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(11)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Update([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.InAttribute()] global::SAPbobsCOM.OccurenceCode pIOccurenceCode);

		/// <summary>
		/// Removes the entry that the given `OccurenceCodeParams` designates. It mirrors `Get`,
		/// which takes the same argument type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(12)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Delete([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.InAttribute()] global::SAPbobsCOM.OccurenceCodeParams pIOccurenceCodeParams);

		/// <summary>
		/// Returns a new data object of the kind chosen by the enum, marshaled as `IDispatch` and
		/// typed `object`. The caller must cast it to `OccurenceCode`,
		/// `OccurenceCodeParamsCollection` or `OccurenceCodeParams` to match the member passed in.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern object GetDataInterface([global::System.Runtime.InteropServices.InAttribute()] global::SAPbobsCOM.OccurrenceCodesServiceDataInterfaces enumMSDI);

		/// <summary>
		/// Builds a data object from an XML string and returns it as an `IDispatch` `object`. The
		/// XML is typically produced by one of the data classes' `ToXMLString` methods, and the
		/// caller casts the result to the matching type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern object GetDataInterfaceFromXMLString([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrXMLString);

		/// <summary>
		/// Same as `GetDataInterfaceFromXMLString`, but reads the XML from the named file (DispId
		/// 2).
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern object GetDataInterfaceFromXMLFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrFileName);
	}

	/// <summary>
	/// Selector passed to `OccurrenceCodesServiceClass.GetDataInterface`. Its members take the
	/// implicit values 0, 1 and 2 in declaration order, and only those integers reach the COM side,
	/// so reordering or inserting members would change which object a given member requests.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("DE9A2A9C-9EC8-4FBD-9B78-A0E444E7966B")]
	public enum OccurrenceCodesServiceDataInterfaces
	{
		/// <summary>
		/// Value 0, named after `OccurenceCode`. `default(OccurrenceCodesServiceDataInterfaces)` is
		/// also this member.
		/// </summary>
		ocsOccurenceCode,
		/// <summary>
		/// Value 1, named after the collection type that `GetList` returns.
		/// </summary>
		ocsOccurenceCodeParamsCollection,
		/// <summary>
		/// Value 2, named after the params type that `Get`, `Delete` and `Add` use.
		/// </summary>
		ocsOccurenceCodeParams
	}

	/// <summary>
	/// `OpenningBalanceAccountClass` is another XML-only coclass. It uses the same five methods and
	/// dispatch IDs 1 to 5 as `OccurenceCodeClass`, with `GetXMLSchema` at 3 as its first member.
	/// It has no record operations of its own.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("6749C3DD-5643-464C-82AB-CEE67CC78C9C")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class OpenningBalanceAccountClass : global::SAPbobsCOM.IOpenningBalanceAccount, global::SAPbobsCOM.OpenningBalanceAccount
	{
		// Methods
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetXMLSchema();

		/// <summary>
		/// Loads this object from an XML string passed as an in-only BSTR (DispId 5).
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrXML);

		/// <summary>
		/// Returns the object's XML as a managed string. It is the pair of `FromXMLString` for a
		/// round trip.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string ToXMLString();

		/// <summary>
		/// Writes the object's XML to the file path given (DispId 1).
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrFileName);

		/// <summary>
		/// Reads the object back from an XML file (DispId 4). A failing HRESULT surfaces as an
		/// exception.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrFileName);
	}

	/// <summary>
	/// `OperationCode347Enum` has six members, numbered implicitly from 0 to 5 in declaration
	/// order. For example, `ocSalesOrServicesRevenues` is 3. Values cross to COM as integers, so
	/// the order must be kept as declared.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("D604F84F-77A1-4634-AC30-C34C633B18C0")]
	public enum OperationCode347Enum
	{
		/// <summary>
		/// Value 0, which is also the value of `default(OperationCode347Enum)`.
		/// </summary>
		ocGoodsOrServiciesAcquisitions,
		ocPublicEntitiesAcquisitions,
		ocTravelAgenciesPurchases,
		/// <summary>
		/// Value 3, counting from the first member at 0.
		/// </summary>
		ocSalesOrServicesRevenues,
		ocPublicSubsidies,
		/// <summary>
		/// Value 5, the highest member. An integer of 6 or more cast to this enum names no member.
		/// </summary>
		ocTravelAgenciesSales
	}

	/// <summary>
	/// `OperationCodeTypeEnum` has 19 members, numbered implicitly from 0 to 18. For example,
	/// `octReverseChargeProcedure` is 8: count `octSummaryInvoicesEntry` as 0 and step one per
	/// line. Inserting a member anywhere would shift every later value that COM receives.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("3EE30303-DA4F-4151-BCAC-C77059279166")]
	public enum OperationCodeTypeEnum
	{
		/// <summary>
		/// Value 0, and therefore the default for an unassigned field of this enum type.
		/// </summary>
		octSummaryInvoicesEntry,
		octSummaryReceiptsEntry,
		octInvoicewithSeveralVATRates,
		octCorrectionInvoice,
		octDueVATPendingInvoiceIssuance,
		octExpensesIncurredbyTravelAgentforCustomers,
		octSpecialRegulationforVATGroup,
		octSpecialRegulationforGoldInvestment,
		/// <summary>
		/// Value 8. Eight members precede it, starting at 0.
		/// </summary>
		octReverseChargeProcedure,
		octUnsummarizedReceipts,
		octIdentificationofErrorTransactions,
		octTransactionswithEntrepreneursIssuingReceiptsforAgriculturalCompensation,
		octServiceInvoicingbyTravelAgenciesonBehalfofThirdParties,
		octBusinessOfficeRental,
		octSubsidies,
		octIncomingPaymentsforIndustrialandIntellectualPropertyRights,
		octInsuranceTransactions,
		octPurchasesfromTravelAgencies,
		/// <summary>
		/// Value 18, the last member. An integer above 18 cast to this enum names no member.
		/// </summary>
		octTransactionsSubjecttoProductionServiceandImportTaxesinCeutaandMelilla
	}

	/// <summary>
	/// `OpportunityTypeEnum` starts explicitly at 1, so `boOpPurchasing` becomes 2.
	/// `default(OpportunityTypeEnum)` is 0, which no member names, so an unassigned field of this
	/// type holds a value outside the two listed.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("32A58F3D-7E69-4046-82FF-446070CF6D5F")]
	public enum OpportunityTypeEnum
	{
		/// <summary>
		/// The explicit `= 1` sets the base for the next member.
		/// </summary>
		boOpSales = 1,
		/// <summary>
		/// Implicitly 2, one more than `boOpSales`.
		/// </summary>
		boOpPurchasing
	}

	/// <summary>
	/// `OriginalItemClass` has the XML-only surface with dispatch IDs 1 to 5, in the same layout as
	/// `OccurenceCodeClass`. `GetXMLSchema` (3) is its first member.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("3DAD979D-9F98-4BBA-8566-7789FD6C8615")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class OriginalItemClass : global::SAPbobsCOM.IOriginalItem, global::SAPbobsCOM.OriginalItem
	{
		// Methods
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetXMLSchema();

		/// <summary>
		/// Loads state from an XML string (DispId 5). Its input is the format that `ToXMLString`
		/// produces.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrXML);

		/// <summary>
		/// Returns the current state as XML (DispId 2), converted from a BSTR into a managed
		/// string.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string ToXMLString();

		/// <summary>
		/// Saves the XML to the named file; the COM object performs the write.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrFileName);

		/// <summary>
		/// Reads state from the named XML file (DispId 4).
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrFileName);
	}

	/// <summary>
	/// `OriginalItemParamsClass` is the params counterpart of `OriginalItemClass`, with the same
	/// five XML methods and dispatch IDs as the other single-object classes here. `GetXMLSchema`
	/// (3) comes first.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("5421B2C4-A3D9-4965-9ED8-1A0BEEECCD5C")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class OriginalItemParamsClass : global::SAPbobsCOM.IOriginalItemParams, global::SAPbobsCOM.OriginalItemParams
	{
		// Methods
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetXMLSchema();

		/// <summary>
		/// Fills the params object from an XML string (DispId 5).
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrXML);

		/// <summary>
		/// Returns the params object's XML (DispId 2).
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string ToXMLString();

		/// <summary>
		/// Writes the params XML to a file (DispId 1).
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrFileName);

		/// <summary>
		/// Reads the params XML from a file (DispId 4).
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrFileName);
	}

	/// <summary>
	/// `PMC_ActivityCollectionClass` holds `PMC_ActivityData` elements. It follows the same
	/// collection layout as `OccurenceCodeParamsCollectionClass`: `Add` at 2 (first member), `Item`
	/// as the default member at 0, the enumerator at -4, and the XML methods at 3, 4 and 5. The
	/// `IEnumerable` implementation makes `foreach` yield each element as an `object`.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("EFB01C28-4A98-4EDA-AAAF-1EDCDCF1403B")]
	[global::System.Reflection.DefaultMemberAttribute("Item")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class PMC_ActivityCollectionClass : global::SAPbobsCOM.IPMC_ActivityCollection, global::SAPbobsCOM.PMC_ActivityCollection, global::System.Collections.IEnumerable
	{
		// Methods
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::SAPbobsCOM.PMC_ActivityData Add();

		/// <summary>
		/// The index is passed as a VARIANT, so its managed type reaches the COM object unchanged.
		/// The element comes back as a `PMC_ActivityData` interface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(0)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::SAPbobsCOM.PMC_ActivityData Item([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::System.Runtime.InteropServices.InAttribute()] object vtIndex);

		/// <summary>
		/// The custom marshaler turns the COM `IEnumVARIANT` returned for DispId -4 into an
		/// `IEnumerator`. `FRestricted` keeps the member out of type-library browsers.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(-4)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalCookie="")]
		[global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Writes the whole collection's XML to a file, at DispId 3 as in the other collection.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrFileName);

		/// <summary>
		/// Returns the collection's XML schema (DispId 5). This class declares no method for
		/// loading the collection from XML.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetXMLSchema();

		/// <summary>
		/// Returns the collection as one XML string (DispId 4).
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string ToXMLString();
	}

	/// <summary>
	/// `PMC_ActivityDataClass` is the element type that `PMC_ActivityCollectionClass.Add` and
	/// `Item` return. It carries the standard XML surface with dispatch IDs 1 to 5, and
	/// `GetXMLSchema` (3) is its first member.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("EA7F4471-E92C-4D58-ACD9-645C4CED2CDC")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class PMC_ActivityDataClass : global::SAPbobsCOM.IPMC_ActivityData, global::SAPbobsCOM.PMC_ActivityData
	{
		// Methods
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string GetXMLSchema();

		/// <summary>
		/// Loads one activity element from an XML string (DispId 5).
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLString([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrXML);

		/// <summary>
		/// Returns one activity element as XML (DispId 2).
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern string ToXMLString();

		/// <summary>
		/// Writes the element's XML to the file path given (DispId 1).
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrFileName);

		/// <summary>
		/// Reads the element from an XML file (DispId 4), mirroring `ToXMLFile`.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromXMLFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.InAttribute()] string bstrFileName);
	}
}
