/*
 * Declares managed wrappers for COM classes that handle service call statuses, service call
 * solution statuses, service call types and service call solutions, so .NET code can reach them
 * through runtime interop. None of the methods has a managed body: each is extern with
 * InternalCall, so a call goes to the underlying COM object and its result or failure comes back
 * from there. The two service classes tie the rest together. GetDataInterface, chosen by an enum
 * value, hands out a data, params or collection object. A status object goes into Add or Update;
 * Add returns a params object, and that params type is what Get and Delete accept. The list call
 * returns a params collection whose Item and enumerator yield that same params type.
 */
using System.Runtime.InteropServices;

namespace SAPbobsCOM {
    
    
    /// <summary>
    /// ComImport makes the class stand for the COM class whose ID is in the Guid attribute, so
    /// creating it with new asks COM for the object. ClassInterfaceType.None stops the runtime from
    /// generating a class interface, so callers see only the listed interfaces. TypeLibType flag 2
    /// is FCanCreate, which marks the class as creatable.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("4E0DC009-5AF1-4931-92D5-B5C051C11800")]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class ServiceCallSolutionStatusParamsCollectionClass : IServiceCallSolutionStatusParamsCollection, ServiceCallSolutionStatusParamsCollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard COM slot for the new-enumerator member, and TypeLibFunc flag 1
        /// marks it restricted, so macro languages are not meant to call it directly. The custom
        /// marshaler turns the IEnumVARIANT returned by COM into a managed IEnumerator, which is
        /// what lets foreach walk the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 is the default member, matching DefaultMember("Item") on the class, so
        /// late-bound callers can index the collection without naming Item. The index is marshaled
        /// as a VARIANT, so any boxed value can be passed; the COM object decides which kinds it
        /// accepts and how it handles an index that does not exist.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ServiceCallSolutionStatusParams Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object vtIndex);
        
        /// <summary>
        /// Returns a new entry created by the COM object. The class has no fields, so the entries
        /// exist only on the COM side and the wrapper keeps no count or cache of them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ServiceCallSolutionStatusParams Add();
        
        /// <summary>
        /// The path crosses as a BSTR, and nothing is returned, so a failed write is reported only
        /// through the exception the runtime raises for a failing COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ToXMLFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Gives the XML back as a string instead of writing a file; the BSTR result is converted
        /// to a managed string by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string ToXMLString();
        
        /// <summary>
        /// Takes no arguments, so nothing from the caller shapes the schema that comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetXMLSchema();
    }
    
    /// <summary>
    /// Entry point for solution status records. GetDataInterface and its two XML variants produce
    /// input objects, and the methods from DispId 10 upward act on records. The signatures allow
    /// this sequence: get a status object, pass it to AddServiceCallSolutionStatus, keep the
    /// returned params object, then hand it to GetServiceCallSolutionStatus or
    /// DeleteServiceCallSolutionStatus.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("BCCBA528-E381-4559-90D2-A242DE43AD60")]
    public class ServiceCallSolutionStatusServiceClass : IServiceCallSolutionStatusService, ServiceCallSolutionStatusService {
        
        /// <summary>
        /// The result is typed object and marshaled as IDispatch, so the caller must cast it. For
        /// example, passing scsssServiceCallSolutionStatusParams (2) and casting to
        /// ServiceCallSolutionStatusParams. The cast is a COM QueryInterface and throws
        /// InvalidCastException if the object does not support that interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetDataInterface([System.Runtime.InteropServices.InAttribute()] ServiceCallSolutionStatusServiceDataInterfaces enumMSDI);
        
        /// <summary>
        /// Like GetDataInterface, but the object is built from XML read from the named file instead
        /// of being chosen by enum value; the caller still casts the IDispatch result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetDataInterfaceFromXMLFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Same as the file variant, but the XML arrives as a string, so no file access is involved
        /// on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetDataInterfaceFromXMLString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrXMLString);
        
        /// <summary>
        /// The returned params object has the exact type GetServiceCallSolutionStatus and
        /// DeleteServiceCallSolutionStatus take, so it can be stored and passed back later to reach
        /// this record.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ServiceCallSolutionStatusParams AddServiceCallSolutionStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ServiceCallSolutionStatus pIServiceCallSolutionStatus);
        
        /// <summary>
        /// Takes the whole status object rather than a params object and returns nothing, so
        /// success shows only as the absence of an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateServiceCallSolutionStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ServiceCallSolutionStatus pIServiceCallSolutionStatus);
        
        /// <summary>
        /// Only a params object is needed here, such as one returned by
        /// AddServiceCallSolutionStatus or read from the list collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteServiceCallSolutionStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ServiceCallSolutionStatusParams pIServiceCallSolutionStatusParams);
        
        /// <summary>
        /// The reverse of the add path: a params object goes in and a full status object comes out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ServiceCallSolutionStatus GetServiceCallSolutionStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ServiceCallSolutionStatusParams pIServiceCallSolutionStatusParams);
        
        /// <summary>
        /// The collection's Item and enumerator yield ServiceCallSolutionStatusParams, so any entry
        /// can be passed straight to the get or delete call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ServiceCallSolutionStatusParamsCollection GetServiceCallSolutionStatusList();
    }
    
    /// <summary>
    /// Selector passed to GetDataInterface as enumMSDI. The numbers cross into COM as plain
    /// integers, so renumbering a member would send a different value to COM.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FF9D1F51-B7E0-412B-B8E5-C337C3391B02")]
    public enum ServiceCallSolutionStatusServiceDataInterfaces {
        
        /// <summary>
        /// Value 0. By name it pairs with ServiceCallSolutionStatus, the type the add and update
        /// calls take.
        /// </summary>
        scsssServiceCallSolutionStatus = 0,
        
        /// <summary>
        /// Value 1. By name it pairs with the collection type that GetServiceCallSolutionStatusList
        /// returns.
        /// </summary>
        scsssServiceCallSolutionStatusParamsCollection = 1,
        
        /// <summary>
        /// Value 2. By name it pairs with the params type used by the get and delete calls.
        /// </summary>
        scsssServiceCallSolutionStatusParams = 2,
    }
    
    /// <summary>
    /// Wraps a COM object that exposes three calls here: SetCurrentLine with an integer, plus Add
    /// and Delete with no arguments. Late-bound callers reach these methods by DispId, so the
    /// values 3, 4 and 7 must stay as they are.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("71ECA915-CB27-41B1-9E9F-DF819F1C52D6")]
    public class ServiceCallSolutionsClass : IServiceCallSolutions, ServiceCallSolutions {
        
        /// <summary>
        /// The int is passed by value with no check in the wrapper, so only the COM object judges
        /// whether a line number is valid.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCurrentLine(int LineNum);
        
        /// <summary>
        /// Takes nothing and returns nothing. What is added is decided inside the COM object, and
        /// the wrapper passes no state of its own because it has no fields.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add();
        
        /// <summary>
        /// No argument names a target, so what is removed is chosen by state held inside the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
    }
    
    /// <summary>
    /// Data object for a single service call status, seen here only through XML: the To calls
    /// export it, the From calls load it, and GetXMLSchema gives the format. It implements
    /// ServiceCallStatus, the type AddServiceCallStatus and UpdateServiceCallStatus accept.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("AB36A971-B92E-4C38-BA4B-2BE928C8C652")]
    public class ServiceCallStatusClass : IServiceCallStatus, ServiceCallStatus {
        
        /// <summary>
        /// Writes the object's XML to the given path; any failure comes back as an exception raised
        /// by interop, not as a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ToXMLFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Returns the XML in memory; its string type matches what FromXMLString takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string ToXMLString();
        
        /// <summary>
        /// Returns the schema as a managed string converted from a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetXMLSchema();
        
        /// <summary>
        /// Loads the object from XML in the named file. The call returns nothing, so a missing file
        /// or rejected XML shows up only as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FromXMLFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// String counterpart of FromXMLFile, taking the XML text itself as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FromXMLString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }
    
    /// <summary>
    /// Collection of status params, as returned by GetServiceCallStatusList. Item is the default
    /// member for indexing, and GetEnumerator supports foreach. Its entries have the params type
    /// that GetServiceCallStatus and DeleteServiceCallStatus accept.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("9D2F3E85-AF82-4AF9-AB62-9B210FA52B46")]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class ServiceCallStatusParamsCollectionClass : IServiceCallStatusParamsCollection, ServiceCallStatusParamsCollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// Same DISPID_NEWENUM slot and enumerator marshaling as the other collections; attribute
        /// order has no effect on behavior.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The VARIANT index is passed through unchanged; the COM object handles lookup, including
        /// a value that matches no entry.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ServiceCallStatusParams Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object vtIndex);
        
        /// <summary>
        /// Creates an entry inside the COM object and returns it typed as ServiceCallStatusParams.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ServiceCallStatusParams Add();
        
        /// <summary>
        /// Exports the collection to a file; this class has no matching FromXMLFile, so loading
        /// back goes through the service's GetDataInterfaceFromXMLFile instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ToXMLFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// In-memory form of the collection's XML.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string ToXMLString();
        
        /// <summary>
        /// Schema for the collection's XML, taken from the COM object without input.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetXMLSchema();
    }
    
    /// <summary>
    /// Params object for a service call status. It is produced by AddServiceCallStatus or the list
    /// collection and consumed by the get and delete calls. Here it exposes only XML export and
    /// import.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("33A595E0-A668-490E-8D9F-5BBD94927FDA")]
    public class ServiceCallStatusParamsClass : IServiceCallStatusParams, ServiceCallStatusParams {
        
        /// <summary>
        /// Writes this params object as XML to the named file.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ToXMLFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Returns the XML text; it can be fed to FromXMLString of another params object, since the
        /// types match.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string ToXMLString();
        
        /// <summary>
        /// Returns the schema for this params object's XML.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetXMLSchema();
        
        /// <summary>
        /// Fills the params object from a file, which is one way to build the argument for
        /// GetServiceCallStatus without calling the add method first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FromXMLFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// String form of FromXMLFile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FromXMLString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }
    
    /// <summary>
    /// Service for service call status records, with the same shape as the solution status service:
    /// data factories at DispIds 1 to 3 and record operations at 10 to 14. Add returns a params
    /// object, and that params object identifies a record to get or delete.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("7F9581D3-34A6-4B9A-88E3-E518307C6FF6")]
    public class ServiceCallStatusServiceClass : IServiceCallStatusService, ServiceCallStatusService {
        
        /// <summary>
        /// Pass a ServiceCallStatusServiceDataInterfaces value and cast the IDispatch result. For
        /// instance, scssServiceCallStatus (0) would be cast to ServiceCallStatus before being
        /// handed to AddServiceCallStatus.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetDataInterface([System.Runtime.InteropServices.InAttribute()] ServiceCallStatusServiceDataInterfaces enumMSDI);
        
        /// <summary>
        /// Builds the data object from an XML file; the cast to the expected interface is still up
        /// to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetDataInterfaceFromXMLFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Builds the data object from XML text.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetDataInterfaceFromXMLString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrXMLString);
        
        /// <summary>
        /// Status in, params out; keep the result to reach the same record later through
        /// GetServiceCallStatus or DeleteServiceCallStatus.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ServiceCallStatusParams AddServiceCallStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ServiceCallStatus pIServiceCallStatus);
        
        /// <summary>
        /// Takes the full status object and returns nothing, so errors surface only as exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateServiceCallStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ServiceCallStatus pIServiceCallStatus);
        
        /// <summary>
        /// Needs only the params object, not the full status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteServiceCallStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ServiceCallStatusParams pIServiceCallStatusParams);
        
        /// <summary>
        /// Returns the status that the given params object identifies, typed as ServiceCallStatus.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ServiceCallStatus GetServiceCallStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ServiceCallStatusParams pIServiceCallStatusParams);
        
        /// <summary>
        /// The returned collection can be enumerated with foreach; each entry is a
        /// ServiceCallStatusParams.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ServiceCallStatusParamsCollection GetServiceCallStatusList();
    }
    
    /// <summary>
    /// Selector for ServiceCallStatusServiceClass.GetDataInterface; the numbers cross into COM
    /// unchanged.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9FA265F9-9D34-4CC7-B985-E123BD53F9BC")]
    public enum ServiceCallStatusServiceDataInterfaces {
        
        /// <summary>
        /// Value 0; by name it pairs with ServiceCallStatus.
        /// </summary>
        scssServiceCallStatus = 0,
        
        /// <summary>
        /// Value 1; by name it pairs with ServiceCallStatusParamsCollection.
        /// </summary>
        scssServiceCallStatusParamsCollection = 1,
        
        /// <summary>
        /// Value 2; by name it pairs with ServiceCallStatusParams.
        /// </summary>
        scssServiceCallStatusParams = 2,
    }
    
    /// <summary>
    /// Data object for a service call type, with the same five XML members and DispIds 1 to 5 as
    /// the status data object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("A59ECD2A-FD2C-47A5-8D59-BD3410E5E408")]
    public class ServiceCallTypeClass : IServiceCallType, ServiceCallType {
        
        /// <summary>
        /// Writes the type's XML to a file.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ToXMLFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Returns the type's XML as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string ToXMLString();
        
        /// <summary>
        /// Returns the schema for the type's XML.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetXMLSchema();
        
        /// <summary>
        /// Loads the type from an XML file; failures surface as exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FromXMLFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Loads the type from XML text.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FromXMLString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }
    
    /// <summary>
    /// Collection of ServiceCallTypeParams, with the same layout as the other params collections: a
    /// default Item at DispId 0, Add, and XML export.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("62F0798F-B9DB-43CB-B3BA-5C499E271143")]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class ServiceCallTypeParamsCollectionClass : IServiceCallTypeParamsCollection, ServiceCallTypeParamsCollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// Restricted enumerator at DISPID_NEWENUM, marshaled into an IEnumerator so foreach works
        /// over the entries.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Default-member lookup using a VARIANT index; validity is checked by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ServiceCallTypeParams Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object vtIndex);
        
        /// <summary>
        /// Returns a new ServiceCallTypeParams entry held by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ServiceCallTypeParams Add();
        
        /// <summary>
        /// Exports the whole collection to a file.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ToXMLFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Returns the collection's XML as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string ToXMLString();
        
        /// <summary>
        /// Returns the collection's XML schema.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetXMLSchema();
    }
    
    /// <summary>
    /// Params object for a service call type, with the same XML surface as
    /// ServiceCallStatusParamsClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("9883D635-027D-472C-AAA6-AC346F3DF308")]
    public class ServiceCallTypeParamsClass : IServiceCallTypeParams, ServiceCallTypeParams {
        
        /// <summary>
        /// Writes these params as XML to a file.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ToXMLFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Returns these params as XML text.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string ToXMLString();
        
        /// <summary>
        /// Returns the schema for the params XML.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetXMLSchema();
        
        /// <summary>
        /// Loads the params from an XML file.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FromXMLFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// Loads the params from XML text; it pairs with ToXMLString.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FromXMLString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }
}
