/*
 * Declares COM interfaces that let managed code reach an external COM server's approval template
 * objects (query, stage, term and user) and an asset class object. Each single-object interface
 * can write its state to an XML file or string, report its XML schema, and load state back from an
 * XML file or string. Each collection interface adds foreach enumeration, Item lookup and Add, but
 * can only write XML. IApprovalTemplatesService links the two kinds: it returns data objects,
 * accepts an ApprovalTemplate and returns an ApprovalTemplateParams, and reads, updates, removes
 * or lists templates through those types. No member has a managed body, so every call is forwarded
 * to a COM object that the server must supply.
 */
namespace SAPbobsCOM
{
	/// <summary>
	/// ComImport marks this interface as one already defined in COM. The Guid is its IID, which the
	/// runtime passes to QueryInterface when a COM object is cast to this type, so any change to it
	/// makes those casts fail with InvalidCastException. TypeLibType 4160 is TypeLibTypeFlags.FDual
	/// plus FDispatchable, so the interface can be called both by vtable and through IDispatch by
	/// DispId. With no InterfaceType attribute the runtime treats it as dual, and its methods take
	/// vtable slots after IDispatch's in declaration order. Reordering, adding or removing members
	/// shifts every later call onto the wrong native method.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType((short)4160)]
	[global::System.Runtime.InteropServices.Guid("ED24FEA6-637A-40C1-BE17-14E5F4EE68C3")]
	public interface IApprovalTemplateQuery
	{
		/// <summary>
		/// InternalCall leaves the method without a managed body, so the runtime sends the call to
		/// the COM object. The path goes out as a BSTR and In means nothing is marshaled back.
		/// PreserveSig is not set, so a failing HRESULT, for example from an unwritable path, is
		/// thrown as COMException or a mapped .NET exception rather than returned.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1)]
		void ToXMLFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrFileName);

		/// <summary>
		/// The marshaler turns the returned BSTR into a managed string. Late-bound callers reach
		/// this member by DispId 2 and early-bound callers by vtable slot, so both the DispId and
		/// the position in the interface must stay as they are.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(2)]
		string ToXMLString();

		/// <summary>
		/// Returns the schema text as a string; the managed side checks nothing, so any comparison
		/// of XML against this schema is left to the caller or the server.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(3)]
		string GetXMLSchema();

		/// <summary>
		/// Loads the object's state from the named file on the COM side; a file or XML the server
		/// refuses arrives as a thrown exception, because this method has no return value to report
		/// it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(4)]
		void FromXMLFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrFileName);

		/// <summary>
		/// Takes the XML text instead of a path. A null string marshals as a null BSTR, and what
		/// that does is decided by the server.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(5)]
		void FromXMLString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrXML);
	}
}
namespace SAPbobsCOM
{
	/// <summary>
	/// The attributes are the same as on IApprovalTemplateQuery, listed in another order, which has
	/// no effect; only the IID differs, and that alone decides which COM objects can be cast to
	/// this interface.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("51E040B4-AC44-4474-86E0-DA7CFCD0AD96")]
	[global::System.Runtime.InteropServices.TypeLibType((short)4160)]
	public interface IApprovalTemplateStage
	{
		/// <summary>
		/// DispIds 1 to 5 here match IApprovalTemplateQuery member for member, so late-bound code
		/// calling one of these XML members by number reaches the same-named member on either
		/// interface.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1)]
		void ToXMLFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrFileName);

		/// <summary>
		/// The result is a managed string built from the returned BSTR, so later changes to the
		/// stage object do not change a string already obtained.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(2)]
		string ToXMLString();

		/// <summary>
		/// DispId comes before the return MarshalAs attribute here; attribute order does not affect
		/// binding, only the DispId value and the member's position do.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(3)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetXMLSchema();

		/// <summary>
		/// Replaces the stage's state from the file through the server; failures are thrown, not
		/// returned.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(4)]
		void FromXMLFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrFileName);

		/// <summary>
		/// String form of FromXMLFile; the text is passed in only and is not marshaled back.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(5)]
		void FromXMLString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrXML);
	}
}
namespace SAPbobsCOM
{
	/// <summary>
	/// DefaultMember("Item"), together with DispId 0 on Item, makes Item the default member, so
	/// late-bound callers can index the collection directly. Inheriting IEnumerable lets C# foreach
	/// walk the stages.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType((short)4160)]
	[global::System.Reflection.DefaultMember("Item")]
	[global::System.Runtime.InteropServices.Guid("02B05079-F380-48A7-A573-0BB7307A52C0")]
	public interface IApprovalTemplateStages : global::System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM, the standard id for a COM collection's enumerator, and
		/// TypeLibFunc 1 is FRestricted, which hides the method from scripting clients. The custom
		/// marshaler wraps the IEnumVARIANT returned by the server in a .NET IEnumerator. The new
		/// modifier replaces IEnumerable.GetEnumerator so that foreach reaches this COM call.
		/// Current is typed object, so a foreach variable typed ApprovalTemplateStage casts each
		/// element.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		[global::System.Runtime.InteropServices.DispId(-4)]
		new global::System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so the boxed
		/// value's type reaches the server as a VARIANT type. Which index types the server accepts,
		/// and where numbering starts, is decided on the COM side. If the server rejects an index,
		/// its failing HRESULT is thrown.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(0)]
		ApprovalTemplateStage Item([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)][global::System.Runtime.InteropServices.In] object vtIndex);

		/// <summary>
		/// Takes no arguments and returns the new stage as an interface pointer that the runtime
		/// wraps for managed use; nothing on the managed side initialises it, so the caller sets it
		/// up afterwards.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(2)]
		ApprovalTemplateStage Add();

		/// <summary>
		/// The collection's XML members start at DispId 3, not at 1 as on the single-object
		/// interfaces, because 0 and 2 are already used by Item and Add. Late-bound code must use
		/// these numbers.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(3)]
		void ToXMLFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrFileName);

		/// <summary>
		/// Writes the whole collection as one XML string; the collection has no FromXML members, so
		/// this output cannot be read back through this interface.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(4)]
		string ToXMLString();

		/// <summary>
		/// Returns the collection's schema; its DispId is 5 as on the single objects, but the
		/// vtable slot is later because three members come first.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(5)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetXMLSchema();
	}
}
namespace SAPbobsCOM
{
	/// <summary>
	/// Same five XML members and DispIds as the query and stage interfaces. Only the IID differs,
	/// so a COM object can be cast to this interface only if its QueryInterface accepts this IID.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType((short)4160)]
	[global::System.Runtime.InteropServices.Guid("5691EAF4-B571-4BDA-B908-F7596767830E")]
	public interface IApprovalTemplateTerm
	{
		/// <summary>
		/// Writes the term to the named file; the call blocks until the COM method returns or
		/// throws.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1)]
		void ToXMLFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrFileName);

		/// <summary>
		/// Returns the term as XML text, which can be given back to FromXMLString on another term
		/// object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(2)]
		string ToXMLString();

		/// <summary>
		/// The schema is returned as a BSTR and converted to a managed string, like the other
		/// GetXMLSchema members.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(3)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetXMLSchema();

		/// <summary>
		/// Loads the term from a file; a bad path or content comes back as an exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(4)]
		void FromXMLFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrFileName);

		/// <summary>
		/// Loads the term from XML text passed in only.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(5)]
		void FromXMLString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrXML);
	}
}
namespace SAPbobsCOM
{
	/// <summary>
	/// Collection of ApprovalTemplateTerm objects, laid out member for member like
	/// IApprovalTemplateStages but with its own IID, so the two cannot be cast to each other.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Reflection.DefaultMember("Item")]
	[global::System.Runtime.InteropServices.Guid("EFFD365E-5096-4B19-9187-986F83D337E0")]
	[global::System.Runtime.InteropServices.TypeLibType((short)4160)]
	public interface IApprovalTemplateTerms : global::System.Collections.IEnumerable
	{
		/// <summary>
		/// Enumerator for foreach; the EnumeratorToEnumVariantMarshaler wraps the server's
		/// IEnumVARIANT, and DispId -4 is the number COM clients look up for enumeration.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		[global::System.Runtime.InteropServices.DispId(-4)]
		new global::System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Item is the default member through DispId 0. vtIndex travels as a VARIANT, so the kinds
		/// of index accepted are decided by the server.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(0)]
		ApprovalTemplateTerm Item([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)][global::System.Runtime.InteropServices.In] object vtIndex);

		/// <summary>
		/// Returns a newly added term from the server; with no parameters, the returned object is
		/// the only way to reach it before it is found again through Item.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(2)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		ApprovalTemplateTerm Add();

		/// <summary>
		/// Writes the whole term collection to a file.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(3)]
		void ToXMLFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrFileName);

		/// <summary>
		/// Returns the collection as one XML string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(4)]
		string ToXMLString();

		/// <summary>
		/// Returns the collection's schema.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(5)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetXMLSchema();
	}
}
namespace SAPbobsCOM
{
	/// <summary>
	/// Single approval template user object with the same XML round-trip members as the other
	/// single objects. The interface is dual, so both vtable and IDispatch callers work.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType((short)4160)]
	[global::System.Runtime.InteropServices.Guid("41E9016A-6784-4B6C-8CFB-AF7AAE459A37")]
	public interface IApprovalTemplateUser
	{
		/// <summary>
		/// Writes the user object to a file through the COM server.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1)]
		void ToXMLFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrFileName);

		/// <summary>
		/// DispId 2 is placed before the return attribute here; the binding is the same either way.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(2)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string ToXMLString();

		/// <summary>
		/// Returns the user schema as a managed string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(3)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetXMLSchema();

		/// <summary>
		/// Loads the user from the named file; errors are thrown.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(4)]
		void FromXMLFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrFileName);

		/// <summary>
		/// Loads the user from an XML string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(5)]
		void FromXMLString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrXML);
	}
}
namespace SAPbobsCOM
{
	/// <summary>
	/// Collection of ApprovalTemplateUser objects with default member Item. Foreach works through
	/// the IEnumerable base, and Add puts a new user in the collection.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType((short)4160)]
	[global::System.Runtime.InteropServices.Guid("948C7B32-1518-45ED-99A3-94AA328CD7FF")]
	[global::System.Reflection.DefaultMember("Item")]
	public interface IApprovalTemplateUsers : global::System.Collections.IEnumerable
	{
		/// <summary>
		/// Same DISPID_NEWENUM enumerator as the other collections. Without the new modifier and
		/// this marshaler, foreach would not reach the COM enumerator.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(-4)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new global::System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Index lookup by VARIANT; the returned ApprovalTemplateUser is an interface pointer
		/// wrapped for managed use.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(0)]
		ApprovalTemplateUser Item([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)][global::System.Runtime.InteropServices.In] object vtIndex);

		/// <summary>
		/// Adds a user on the server side and returns it for the caller to set up.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(2)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		ApprovalTemplateUser Add();

		/// <summary>
		/// Writes every user in the collection to the named file.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(3)]
		void ToXMLFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrFileName);

		/// <summary>
		/// Returns all users as one XML string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(4)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string ToXMLString();

		/// <summary>
		/// Returns the users collection schema.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(5)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetXMLSchema();
	}
}
namespace SAPbobsCOM
{
	/// <summary>
	/// Collection of ApprovalTemplate objects, shaped like the other collections. Its elements are
	/// the same type that IApprovalTemplatesService accepts in AddApprovalTemplate and
	/// UpdateApprovalTemplate and returns from GetApprovalTemplate.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("7DDA3A4A-07A5-43A7-885E-B34217076D17")]
	[global::System.Reflection.DefaultMember("Item")]
	[global::System.Runtime.InteropServices.TypeLibType((short)4160)]
	public interface IApprovalTemplates : global::System.Collections.IEnumerable
	{
		/// <summary>
		/// The attribute order differs from the other enumerators, but the DispId, the restricted
		/// flag and the marshaler are the same, so foreach behaves the same way.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.InteropServices.DispId(-4)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		new global::System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Returns one ApprovalTemplate chosen by the VARIANT index; an index the server refuses is
		/// thrown as an exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(0)]
		ApprovalTemplate Item([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)][global::System.Runtime.InteropServices.In] object vtIndex);

		/// <summary>
		/// Returns a new ApprovalTemplate from the collection.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(2)]
		ApprovalTemplate Add();

		/// <summary>
		/// Writes the template collection to a file.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(3)]
		void ToXMLFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrFileName);

		/// <summary>
		/// Returns the template collection as XML text.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(4)]
		string ToXMLString();

		/// <summary>
		/// Returns the template collection schema.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(5)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetXMLSchema();
	}
}
namespace SAPbobsCOM
{
	/// <summary>
	/// Collection of ApprovalTemplateParams, the type that GetApprovalTemplateList returns. Each
	/// element has the type that GetApprovalTemplate and RemoveApprovalTemplate take.
	/// </summary>
	[global::System.Reflection.DefaultMember("Item")]
	[global::System.Runtime.InteropServices.Guid("14E8A7AE-CC48-4793-B4C6-4942E83F92BD")]
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType((short)4160)]
	public interface IApprovalTemplatesParams : global::System.Collections.IEnumerable
	{
		/// <summary>
		/// Enumerator with DispId -4; each element arrives as object and must be cast to
		/// ApprovalTemplateParams.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(-4)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		new global::System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Default-member lookup by VARIANT index, returning one ApprovalTemplateParams.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(0)]
		ApprovalTemplateParams Item([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)][global::System.Runtime.InteropServices.In] object vtIndex);

		/// <summary>
		/// Adds and returns a new ApprovalTemplateParams in this collection.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(2)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		ApprovalTemplateParams Add();

		/// <summary>
		/// Writes the params collection to a file.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(3)]
		void ToXMLFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrFileName);

		/// <summary>
		/// Returns the params collection as one XML string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(4)]
		string ToXMLString();

		/// <summary>
		/// Returns the params collection schema.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(5)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetXMLSchema();
	}
}
namespace SAPbobsCOM
{
	/// <summary>
	/// Has no XML members and does not inherit IEnumerable. It exchanges ApprovalTemplate and
	/// ApprovalTemplateParams objects with the COM server, and its IDispatch-returning members give
	/// callers data objects to work with.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("690E65AA-B309-41D2-9697-0B6CBB58C4AF")]
	[global::System.Runtime.InteropServices.TypeLibType((short)4160)]
	[global::System.Runtime.InteropServices.ComImport]
	public interface IApprovalTemplatesService
	{
		/// <summary>
		/// Returns the object selected by enumMSDI as a bare IDispatch, typed object in managed
		/// code. The caller must cast it to the interface it expects, and a wrong cast fails with
		/// InvalidCastException when the runtime calls QueryInterface.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		[global::System.Runtime.InteropServices.DispId(1)]
		object GetDataInterface([global::System.Runtime.InteropServices.In] ApprovalTemplatesServiceDataInterfaces enumMSDI);

		/// <summary>
		/// Like GetDataInterface, but the server builds the returned object from the XML in the
		/// named file, and the result again needs a cast.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(2)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		object GetDataInterfaceFromXMLFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrFileName);

		/// <summary>
		/// Same as the file variant, with the XML passed directly as a string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(3)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		object GetDataInterfaceFromXMLString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrXMLString);

		/// <summary>
		/// Takes an ApprovalTemplate and returns an ApprovalTemplateParams. GetApprovalTemplate and
		/// RemoveApprovalTemplate take that type, so keep the result if the template will be used
		/// again.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(11)]
		ApprovalTemplateParams AddApprovalTemplate([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)][global::System.Runtime.InteropServices.In] ApprovalTemplate pApprovalTemplate);

		/// <summary>
		/// Inverse of AddApprovalTemplate's result: given an ApprovalTemplateParams, from
		/// AddApprovalTemplate or from the list returned by GetApprovalTemplateList, it returns an
		/// ApprovalTemplate.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(12)]
		ApprovalTemplate GetApprovalTemplate([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)][global::System.Runtime.InteropServices.In] ApprovalTemplateParams pIApprovalTemplateParams);

		/// <summary>
		/// Takes a whole ApprovalTemplate rather than params and returns nothing, so a rejected
		/// update is reported only by a thrown exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(13)]
		void UpdateApprovalTemplate([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)][global::System.Runtime.InteropServices.In] ApprovalTemplate pIApprovalTemplate);

		/// <summary>
		/// Takes an ApprovalTemplateParams and returns nothing; a failure is reported only by a
		/// thrown exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(14)]
		void RemoveApprovalTemplate([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)][global::System.Runtime.InteropServices.In] ApprovalTemplateParams pIApprovalTemplateParams);

		/// <summary>
		/// Returns an ApprovalTemplatesParams collection whose elements, reached by foreach or
		/// Item, can be passed to GetApprovalTemplate or RemoveApprovalTemplate.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(15)]
		ApprovalTemplatesParams GetApprovalTemplateList();
	}
}
namespace SAPbobsCOM
{
	/// <summary>
	/// Single asset class object with the same five XML members and DispIds as the single approval
	/// template objects, under its own IID. None of the members shown here connects it to
	/// IApprovalTemplatesService.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("00EFD597-DBAD-4035-8279-28F8020CCC01")]
	[global::System.Runtime.InteropServices.TypeLibType((short)4160)]
	public interface IAssetClass
	{
		/// <summary>
		/// Writes the asset class to the named file through the COM server.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1)]
		void ToXMLFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrFileName);

		/// <summary>
		/// Returns the asset class as XML text converted from a BSTR.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(2)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string ToXMLString();

		/// <summary>
		/// Returns the asset class schema.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(3)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetXMLSchema();

		/// <summary>
		/// Loads the asset class from a file; failures are thrown.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(4)]
		void FromXMLFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrFileName);

		/// <summary>
		/// Loads the asset class from XML text passed in only; as with the other FromXMLString
		/// members, a null string reaches the server as a null BSTR.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(5)]
		void FromXMLString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string bstrXML);
	}
}
