/*
 * Gives .NET code typed access to COM objects for distribution rules, document series and type
 * parameters, and the line collections of documents, by declaring their interfaces for the
 * runtime's COM interop instead of implementing them. Each interface is ComImport with its IID in
 * Guid, so casting a runtime callable wrapper to one makes the runtime query the COM object for
 * that IID and route every call through the vtable or through IDispatch by dispatch ID. Strings
 * cross as BSTRs, indexes as VARIANTs and returned objects as interface pointers. The service
 * interface hands out parameter objects that its own Get and Delete methods take back, and the
 * line interfaces pair no-argument Add and Delete with SetCurrentLine, so those calls act on state
 * held inside the COM object.
 */
namespace SAPbobsCOM
{

    /// <summary>
    /// ComImport marks the interface as defined by COM, so the runtime supplies every method body
    /// and the Guid is the IID requested on cast; TypeLibType 4160 is 4096 plus 64, FDispatchable
    /// with FDual, so a call can reach the object either through the vtable or through
    /// IDispatch::Invoke with the DispId values below.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [System.Runtime.InteropServices.Guid("BAA78C65-59B2-419C-82A7-0BE5CCA96EA2")]
    public interface IDistributionRuleLine
    {

        /// <summary>
        /// InternalCall with no body is the form COM import needs: the runtime forwards the call to
        /// the wrapped object, and a failing HRESULT from it surfaces as an exception rather than a
        /// return code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void ToXMLFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        /// <summary>
        /// With no InterfaceType attribute the interface is treated as dual, and its members map to
        /// vtable slots after IDispatch in declaration order, so moving or inserting a member
        /// changes which native method an early-bound call reaches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ToXMLString();

        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaler, so the
        /// caller owns nothing native; a null BSTR comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetXMLSchema();

        /// <summary>
        /// In with BStr builds a fresh BSTR from the managed string for the duration of the call
        /// only, and nothing flows back through the parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void FromXMLFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        /// <summary>
        /// Takes the XML text itself instead of a path; a null string is passed as a null BSTR, and
        /// any rejection of the input comes back as a failing HRESULT raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void FromXMLString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// DefaultMember together with DispId 0 on Item makes Item the COM default member for
    /// late-bound and VB-style callers, but C# does not turn it into an indexer, so C# code still
    /// calls Item(...); deriving from IEnumerable is what lets foreach walk the collection.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [System.Runtime.InteropServices.Guid("0B5DE094-FB49-4b4c-AA7C-F87F5E3A932F")]
    [System.Reflection.DefaultMember("Item")]
    public interface IDistributionRuleLines : System.Collections.IEnumerable
    {

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, the COM enumeration entry point, and the custom marshaler
        /// wraps the IEnumVARIANT the object returns into a managed IEnumerator; new hides the
        /// inherited IEnumerable.GetEnumerator so foreach binds to this COM-backed version, and
        /// TypeLibFunc 1 is FRestricted, keeping it out of macro languages.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// UnmanagedType.Struct sends the index as a VARIANT, so a boxed int arrives as VT_I4 and a
        /// string as VT_BSTR; which index types and ranges are accepted is decided by the COM
        /// object, with a rejected index raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DistributionRuleLine Item([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vtIndex);

        /// <summary>
        /// Takes no argument and returns a DistributionRuleLine as an interface pointer held in a
        /// runtime callable wrapper, which keeps the COM object alive until the wrapper is
        /// collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DistributionRuleLine Add();

        /// <summary>
        /// Dispatch IDs need only be unique within one interface, so the collection's export
        /// members reuse numbers 3 to 5 that mean different members on the single-line interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void ToXMLFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ToXMLString();

        /// <summary>
        /// Returns the schema text as a managed string; like the other BSTR returns, the native
        /// copy is freed during marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetXMLSchema();
    }

    /// <summary>
    /// Carries the same five XML members and DispIds 1 to 5 as the line interface, but under its
    /// own IID, so a wrapper can be cast to it only if its COM object answers QueryInterface for
    /// this IID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("A91769F5-16B5-49a6-8305-A2DC6054206F")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IDistributionRuleParams
    {

        /// <summary>
        /// The file name is handed over as a BSTR; where and how the COM object opens that path is
        /// outside this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void ToXMLFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ToXMLString();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetXMLSchema();

        /// <summary>
        /// FromXMLFile and FromXMLString take their input by path and by text respectively, and
        /// neither returns a value, so success is only the absence of an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void FromXMLFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void FromXMLString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// Elements read from this collection through Item or foreach are DistributionRuleParams, the
    /// type that GetDistributionRule and DeleteDistributionRule on the service accept.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [System.Runtime.InteropServices.Guid("E5EB0192-6BCF-43FF-94E7-8A17C7F6B566")]
    [System.Reflection.DefaultMember("Item")]
    public interface IDistributionRulesParams : System.Collections.IEnumerable
    {

        /// <summary>
        /// Each element the marshaled enumerator yields arrives as a VARIANT turned into object, so
        /// a foreach variable typed DistributionRuleParams relies on a cast that throws
        /// InvalidCastException if an element's wrapper does not support that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the default value member; the index is marshaled as a VARIANT
        /// exactly as on the line collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DistributionRuleParams Item([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vtIndex);

        /// <summary>
        /// Returns the added element as a wrapped interface pointer, so it is set up through the
        /// returned reference and not through the collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DistributionRuleParams Add();

        /// <summary>
        /// Same export trio with DispIds 3 to 5 as the line collection; the collection offers no
        /// FromXML counterparts, so it is read back only through the service.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void ToXMLFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ToXMLString();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetXMLSchema();
    }

    /// <summary>
    /// The parameter type links the calls: AddDistributionRule returns a DistributionRuleParams and
    /// GetDistributionRuleList returns a collection of them, and those objects are what
    /// GetDistributionRule and DeleteDistributionRule take back, while AddDistributionRule and
    /// UpdateDistributionRule take a full DistributionRule.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("061D26BF-D1D2-4a8c-A29E-9ECB34E36AC4")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IDistributionRulesService
    {

        /// <summary>
        /// The result is marshaled as IDispatch and typed only as object, so it must be cast to a
        /// concrete interface before use; which one fits depends on the enumMSDI value and is
        /// decided by the COM object, and a mismatched cast fails at that point, not in this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetDataInterface([System.Runtime.InteropServices.In] SAPbobsCOM.DistributionRulesServiceDataInterfaces enumMSDI);

        /// <summary>
        /// Has no enum argument, so the kind of object returned is not chosen through this
        /// signature and is best checked with is or as before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetDataInterfaceFromXMLFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        /// <summary>
        /// Same contract as the file variant, but the XML is passed inline as a BSTR rather than
        /// read from a path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetDataInterfaceFromXMLString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXMLString);

        /// <summary>
        /// The rule goes in as an interface pointer and a DistributionRuleParams comes out; keeping
        /// that returned object gives a value GetDistributionRule and DeleteDistributionRule accept
        /// without a pass through GetDistributionRuleList.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DistributionRuleParams AddDistributionRule([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DistributionRule pIDistributionRule);

        /// <summary>
        /// Returns nothing, so a completed call with no exception is the only sign of success.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        void UpdateDistributionRule([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DistributionRule pIDistributionRule);

        /// <summary>
        /// Identified by a DistributionRuleParams rather than by a whole rule, the same argument
        /// GetDistributionRule takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        void DeleteDistributionRule([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DistributionRuleParams pIDistributionRuleParams);

        /// <summary>
        /// Returns a DistributionRule wrapper for the given parameters, which can be changed and
        /// passed to UpdateDistributionRule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DistributionRule GetDistributionRule([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DistributionRuleParams pIDistributionRuleParams);

        /// <summary>
        /// Returns the whole collection in one call; entries reached through its Item or foreach
        /// can be passed straight to GetDistributionRule or DeleteDistributionRule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DistributionRulesParams GetDistributionRuleList();
    }

    /// <summary>
    /// A single member with DispId 3; being dual, a late-bound call must use that ID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("EEDE7F9A-233E-408c-9541-4B4D48308FEB")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IDocsInWTGroups
    {

        /// <summary>
        /// LineNum passes by value as a 32-bit integer, and In adds nothing for a by-value int;
        /// which values are valid is left to the COM object, with a rejected one raised as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void SetCurrentLine([System.Runtime.InteropServices.In()] int LineNum);
    }

    /// <summary>
    /// Another XML-only interface with DispIds 1 to 5 under its own IID, so wrappers of other types
    /// in this namespace cannot be cast to it unless their object supports this IID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("9A5FCF99-FC73-47e0-A68D-A8156EB864E5")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IDocumentChangeMenuName
    {

        /// <summary>
        /// Writes through a BSTR path like the other ToXMLFile members; failures surface as
        /// exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void ToXMLFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ToXMLString();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetXMLSchema();

        /// <summary>
        /// Input may come from a file path or, through FromXMLString, from text; both return void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void FromXMLFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void FromXMLString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// Add here returns void, unlike the collection Add methods that return the new element, so
    /// anything added is reached only through state inside the COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("58325406-B9D8-4c2c-9D64-337A78FB49E7")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IDocumentLinesBinAllocations
    {

        /// <summary>
        /// DispIds 12 and 13 are fixed IDs for IDispatch calls and must match the COM type library,
        /// even though early-bound calls go by vtable slot instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        void SetCurrentLine([System.Runtime.InteropServices.In()] int LineNum);

        /// <summary>
        /// Takes no argument and returns nothing, so what it changes is determined by the COM
        /// object's own state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        void Add();
    }

    /// <summary>
    /// Pairs Add and Delete, both with no arguments, with SetCurrentLine, so every change goes
    /// through state the COM object keeps rather than values passed in.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("8E861D67-6E55-4201-9AE5-F193127E6F67")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IDocumentPackageItems
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Add();

        /// <summary>
        /// Delete names no entry, so the entry it acts on is chosen by the object's state, not by
        /// the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void Delete();

        /// <summary>
        /// DispId 3 on SetCurrentLine follows Add and Delete at 1 and 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void SetCurrentLine([System.Runtime.InteropServices.In()] int LineNum);
    }

    /// <summary>
    /// Uses the same three members and DispIds 1 to 3 as the package-items interface, under a
    /// different IID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("07F27714-4BA9-42e3-8E93-3418F73C55E4")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IDocumentPackages
    {

        /// <summary>
        /// Neither Add nor Delete returns a value, so no handle to an added or removed entry comes
        /// back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Add();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void Delete();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void SetCurrentLine([System.Runtime.InteropServices.In()] int LineNum);
    }

    /// <summary>
    /// One of three parameter interfaces with identical XML members and DispIds 1 to 5; only the
    /// IID tells them apart, so casting a wrapper picks the contract.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("E24C2504-36B4-4ee4-A990-0F487E774211")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IDocumentSeriesParams
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void ToXMLFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ToXMLString();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetXMLSchema();

        /// <summary>
        /// FromXMLFile and FromXMLString differ only in taking a path or the XML text, each as a
        /// BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void FromXMLFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void FromXMLString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// Same XML members and DispIds as the series parameter interface, but a distinct IID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("AADAC0AA-6CBA-47ec-B923-05B029715123")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IDocumentSeriesUserParams
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void ToXMLFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ToXMLString();

        /// <summary>
        /// The schema string is returned by value, so later calls do not alter a string already
        /// received.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetXMLSchema();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void FromXMLFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void FromXMLString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// Another XML-only parameter interface; members are dispatched by IDs 1 to 5.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("B5196CD2-270C-42e8-81F5-735A99BECEA6")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IDocumentTypeParams
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void ToXMLFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ToXMLString();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetXMLSchema();

        /// <summary>
        /// Failures in loading from a file come back as exceptions mapped from the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void FromXMLFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void FromXMLString([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// A single member with DispId 2, so a late-bound call must use that ID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("CEDAC9E2-A77F-4518-A524-1403050FFD3D")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IDocument_ApprovalRequests
    {

        /// <summary>
        /// LineNum is an int passed by value; the COM object decides which values it accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void SetCurrentLine([System.Runtime.InteropServices.In()] int LineNum);
    }

    /// <summary>
    /// Add, Delete and SetCurrentLine under DispIds 1 to 3, all acting through state held by the
    /// COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("3E64E5EC-70CA-4129-BC06-0CE9B2058843")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IDocument_Installments
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Add();

        /// <summary>
        /// Takes no argument, so the entry it affects is chosen by object state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void Delete();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void SetCurrentLine([System.Runtime.InteropServices.In()] int LineNum);
    }

    /// <summary>
    /// DispIds 1, 48 and 120 are the fixed IDs that late-bound calls are dispatched by; they must
    /// match the COM type library, so renumbering them breaks IDispatch callers while early-bound
    /// calls ignore them.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("248B28DD-1281-4C6C-9780-22D19BA13D1F")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IDocument_Lines
    {

        /// <summary>
        /// Add takes no values and returns nothing, so any fields of an added line are set through
        /// other members of the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Add();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(48)]
        void SetCurrentLine([System.Runtime.InteropServices.In()] int LineNum);

        /// <summary>
        /// Delete is declared after SetCurrentLine here, unlike the other line interfaces, and
        /// since declaration order sets vtable slots that order must stay as written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(120)]
        void Delete();
    }

    /// <summary>
    /// SetCurrentLine comes before Add in this interface, with DispIds 101 and 102, and that
    /// declaration order sets their vtable slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("4ED8248F-4104-4397-BC2B-1DE54AA35E3A")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IDocument_LinesAdditionalExpenses
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(101)]
        void SetCurrentLine([System.Runtime.InteropServices.In()] int LineNum);

        /// <summary>
        /// Add returns void, so no reference to the added entry comes back from this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(102)]
        void Add();
    }

    /// <summary>
    /// Same Add, Delete and SetCurrentLine members with DispIds 1 to 3 as the installment
    /// interface, under its own IID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("6ECD0990-1D31-4DDF-AF93-494A9DD7A104")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IDocument_SpecialLines
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Add();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void Delete();

        /// <summary>
        /// The line number is passed by value as a 32-bit int; any out-of-range value is handled by
        /// the COM object and raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void SetCurrentLine([System.Runtime.InteropServices.In()] int LineNum);
    }
}
