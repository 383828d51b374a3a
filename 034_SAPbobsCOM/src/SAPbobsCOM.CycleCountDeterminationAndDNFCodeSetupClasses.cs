/*
 * Declares managed bindings for a group of COM objects: three integer enums and a set of creatable
 * classes whose members are all extern calls that the runtime forwards to the COM server. Two
 * service classes are the entry points. The cycle-count determination service lists key objects,
 * fetches one determination by a key and writes it back. The DNF code setup service adds, updates,
 * deletes, fetches and lists setups in the same way. Key objects, their collections and the setup
 * objects can be written out as XML, and the single objects can also be refilled from XML. No
 * managed state exists here, because each instance is a runtime wrapper over one COM object.
 */
using System;

namespace SAPbobsCOM
{


    /// <summary>
    /// The member names pair item group with 0 and warehouse sublevels 1 through 4 with values 1
    /// through 4, so a sublevel number equals its stored value. Values cross COM as plain integers,
    /// so renumbering any member would change what the server receives. The Guid attribute gives
    /// the enum its identity in the type library.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("02A09FC4-48F0-4D06-B1AC-B523793A929A")]
    public enum CycleCountDeterminationCycleByEnum
    {
        /// <summary>
        /// Zero is also the value an uninitialised field of this enum type holds in .NET, so a
        /// default value maps to this member.
        /// </summary>
        ccdcbItemGroup = 0,
        ccdcbWarehouseSublevel1 = 1,
        ccdcbWarehouseSublevel2 = 2,
        ccdcbWarehouseSublevel3 = 3,
        /// <summary>
        /// This is the highest defined value. C# still lets code cast other integers, such as 5,
        /// into this enum, and such a value names no member.
        /// </summary>
        ccdcbWarehouseSublevel4 = 4,
    }

    /// <summary>
    /// Because the class is ComImport, `new CycleCountDeterminationParamsClass()` asks COM to
    /// create the object registered under this Guid, and FCanCreate marks it as creatable.
    /// ClassInterfaceType.None stops the runtime from making a class interface, so COM sees only
    /// the two listed interfaces. The service's Get takes an object of this kind to choose which
    /// determination to return.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("5F198361-4CAF-44FD-9747-14DFC1F0FFA2")]
    public class CycleCountDeterminationParamsClass : SAPbobsCOM.ICycleCountDeterminationParams, SAPbobsCOM.CycleCountDeterminationParams
    {

        /// <summary>
        /// Writes the object's XML to the given path, with the path marshaled as a BSTR. Nothing is
        /// returned, so a failing result from the server arrives as an exception. DispIds 1 to 5
        /// are the numbers that late-bound IDispatch callers use, and renumbering them would break
        /// those callers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);


        /// <summary>
        /// Returns the XML form in memory instead of writing a file. The BSTR result becomes a
        /// managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToXMLString();


        /// <summary>
        /// Returns the schema text that the server reports for this object's XML, marshaled from a
        /// BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();


        /// <summary>
        /// Fills this existing object from the XML file at the given path, which is the reverse
        /// direction of ToXMLFile. The In attribute means the path is only sent and never written
        /// back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void FromXMLFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);


        /// <summary>
        /// Takes the XML text itself instead of a path. Used with ToXMLString, it allows a round
        /// trip held entirely in memory.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void FromXMLString([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// This collection of key objects is what the service's GetList returns. DefaultMember Item
    /// lets languages that honour it index the collection without naming Item. Implementing
    /// IEnumerable lets foreach walk the collection through GetEnumerator. Unlike the single key
    /// class, it has Add but no FromXMLFile or FromXMLString.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("DBF01ADF-3FE7-4D96-8C27-E79466C732D1")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    public class CycleCountDeterminationParamsCollectionClass : SAPbobsCOM.ICycleCountDeterminationParamsCollection, SAPbobsCOM.CycleCountDeterminationParamsCollection, global::System.Collections.IEnumerable
    {

        
        /// <summary>
        /// DispId -4 is the standard new-enum id, which COM exposes as an IEnumVARIANT. The custom
        /// marshaler wraps that in a managed IEnumerator so foreach works. FRestricted hides the
        /// method from macro languages that browse the type library.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();


        /// <summary>
        /// DispId 0 makes this the default value member for COM callers. The index is marshaled as
        /// a VARIANT (UnmanagedType.Struct), so any boxed value, such as an int 0, passes through.
        /// The server decides which values are accepted and what happens when one is out of range.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SAPbobsCOM.CycleCountDeterminationParams Item([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vtIndex);


        /// <summary>
        /// Takes no argument and returns an element-typed key object, marshaled back as an
        /// interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SAPbobsCOM.CycleCountDeterminationParams Add();


        /// <summary>
        /// Writes the collection's XML to the given path. Here the XML members start at DispId 3,
        /// because 0 and 2 belong to Item and Add.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);


        /// <summary>
        /// Returns the collection's XML as a string. This class has no FromXMLString, so this text
        /// cannot be loaded back through it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToXMLString();


        /// <summary>
        /// Returns the schema string for the collection's XML; its DispId of 5 differs from the 3
        /// used by the same member on single objects.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();
    }


    /// <summary>
    /// This single setup object carries the same five XML members with DispIds 1 to 5 as the key
    /// class, and it is created with new through COM like the others.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("1F0EA72F-A075-4DDC-9D2B-35886BFC0F39")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CycleCountDeterminationSetupClass : SAPbobsCOM.ICycleCountDeterminationSetup, SAPbobsCOM.CycleCountDeterminationSetup
    {

        /// <summary>
        /// Writes this setup's XML to the given file path.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);


        /// <summary>
        /// Returns this setup's XML as a managed string converted from a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToXMLString();


        /// <summary>
        /// Returns the schema text for this setup's XML.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();


        /// <summary>
        /// Loads this setup from an XML file, replacing its values through the server rather than
        /// in managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void FromXMLFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);


        /// <summary>
        /// Loads this setup from XML text held in memory.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void FromXMLString([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// This collection of setup objects has the same shape as the key collection: Item at DispId 0,
    /// Add at 2, XML output at 3 to 5, and enumeration at -4.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("3F39C3D0-1487-4A3D-975A-637915C490DD")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    public class CycleCountDeterminationSetupCollectionClass : SAPbobsCOM.ICycleCountDeterminationSetupCollection, SAPbobsCOM.CycleCountDeterminationSetupCollection, global::System.Collections.IEnumerable
    {

        
        /// <summary>
        /// The marshaler turns the COM IEnumVARIANT into an IEnumerator, so foreach over this class
        /// yields its elements as objects that the caller casts to CycleCountDeterminationSetup.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();


        /// <summary>
        /// The index travels as a VARIANT; the returned element comes back typed as
        /// CycleCountDeterminationSetup through an interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SAPbobsCOM.CycleCountDeterminationSetup Item([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vtIndex);


        /// <summary>
        /// Returns a setup object from the server as the element interface; the method takes no
        /// input.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SAPbobsCOM.CycleCountDeterminationSetup Add();


        /// <summary>
        /// Writes the collection's XML to the given file.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);


        /// <summary>
        /// Returns the collection's XML as a string, with no matching From method on this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToXMLString();


        /// <summary>
        /// Returns the schema string for the collection's XML.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();
    }

    /// <summary>
    /// This service is the entry point for cycle-count determinations. The calls chain by their
    /// types: GetList gives a collection, Item picks a key object, Get turns that key into a
    /// determination, and Update sends a changed determination back. The three GetDataInterface
    /// methods hand out untyped objects at DispIds 1 to 3, while the operations start at 10.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("811B0E19-2B1F-4037-85A1-3D185A7C0818")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CycleCountDeterminationsServiceClass : SAPbobsCOM.ICycleCountDeterminationsService, SAPbobsCOM.CycleCountDeterminationsService
    {

        /// <summary>
        /// Returns an object of the kind chosen by the enum, typed as object because it comes back
        /// as IDispatch. The caller must cast it, and a cast to an interface the object does not
        /// support throws InvalidCastException. For example, by its name,
        /// ccdsCycleCountDeterminationParams (value 2) selects an object to cast to
        /// CycleCountDeterminationParams.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterface([global::System.Runtime.InteropServices.InAttribute()] global::SAPbobsCOM.CycleCountDeterminationsServiceDataInterfaces enumMSDI);


        /// <summary>
        /// Builds a data object from an XML file instead of an enum value. The signature does not
        /// fix which interface the result supports, so the caller still casts it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterfaceFromXMLFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);


        /// <summary>
        /// Works the same way as the file variant, but the XML arrives as a string marshaled as a
        /// BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterfaceFromXMLString([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXMLString);


        /// <summary>
        /// Takes a key object, for example one taken from GetList's collection through Item, and
        /// returns the matching determination as an interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SAPbobsCOM.CycleCountDetermination Get([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] SAPbobsCOM.CycleCountDeterminationParams pICycleCountDeterminationParams);


        /// <summary>
        /// Sends a determination back to the server. It returns nothing, so failures surface as
        /// exceptions. A usual sequence is Get, then change the returned object, then Update with
        /// that same object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void Update([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] SAPbobsCOM.CycleCountDetermination pICycleCountDetermination);


        /// <summary>
        /// Returns all key objects as a collection that supports indexing through Item and foreach
        /// through its enumerator.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SAPbobsCOM.CycleCountDeterminationParamsCollection GetList();
    }

    /// <summary>
    /// This enum is the selector passed to CycleCountDeterminationsService.GetDataInterface. Its
    /// numbers are sent across COM as integers, so they must keep these values.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("0135D4AD-4504-46FF-981A-7E8F332DB518")]
    public enum CycleCountDeterminationsServiceDataInterfaces
    {
        /// <summary>
        /// By name, this selects a determination object of the kind that Get returns and Update
        /// accepts.
        /// </summary>
        ccdsCycleCountDetermination = 0,
        /// <summary>
        /// By name, this selects a collection of key objects of the kind that GetList returns.
        /// </summary>
        ccdsCycleCountDeterminationParamsCollection = 1,
        /// <summary>
        /// By name, this selects a single key object that can be filled and passed to Get.
        /// </summary>
        ccdsCycleCountDeterminationParams = 2,
    }

    /// <summary>
    /// This setup object is exchanged with DNFCodeSetupService, where AddDNFCodeSetup,
    /// UpdateDNFCodeSetup and GetDNFCodeSetup take or return it. Like the other single objects, it
    /// offers XML output and input at DispIds 1 to 5.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("24242AF5-F1A3-4688-9AB3-6CC76EB08D78")]
    public class DNFCodeSetupClass : SAPbobsCOM.IDNFCodeSetup, SAPbobsCOM.DNFCodeSetup
    {

        /// <summary>
        /// Writes this setup's XML to a file, with the path passed as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);


        /// <summary>
        /// Returns the setup's XML as a string, which is useful for logging or comparison without
        /// touching the file system.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToXMLString();


        /// <summary>
        /// Returns the schema describing this setup's XML.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();


        /// <summary>
        /// Fills the setup from an XML file, so a setup can be prepared from a file before
        /// AddDNFCodeSetup.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void FromXMLFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);


        /// <summary>
        /// Fills the setup from an XML string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void FromXMLString([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// This key object names one DNF code setup. AddDNFCodeSetup returns one, and GetDNFCodeSetup
    /// and DeleteDNFCodeSetup take one as input.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("F4B554B0-CBF3-4258-89E5-F94FB08E463C")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class DNFCodeSetupParamsClass : SAPbobsCOM.IDNFCodeSetupParams, SAPbobsCOM.DNFCodeSetupParams
    {

        /// <summary>
        /// Writes the key's XML to a file.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);


        /// <summary>
        /// Returns the key's XML as a managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToXMLString();


        /// <summary>
        /// Returns the schema for the key's XML.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();


        /// <summary>
        /// Loads the key from an XML file, which gives another way to build the argument for
        /// GetDNFCodeSetup or DeleteDNFCodeSetup.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void FromXMLFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);


        /// <summary>
        /// Loads the key from XML text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void FromXMLString([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// This collection of DNF keys is the type that GetDNFCodeSetupList returns. It is indexable
    /// through the default Item member and enumerable with foreach, but it cannot be filled from
    /// XML.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("6A7BB82D-309D-4A45-818A-6FAB750C449C")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    public class DNFCodeSetupParamsCollectionClass : SAPbobsCOM.IDNFCodeSetupParamsCollection, SAPbobsCOM.DNFCodeSetupParamsCollection, global::System.Collections.IEnumerable
    {

        
        /// <summary>
        /// DispId -4 marks the COM enumerator, which the custom marshaler adapts to IEnumerator;
        /// FRestricted keeps it out of macro-language views.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();


        /// <summary>
        /// The index is marshaled as a VARIANT, and the element comes back as a DNFCodeSetupParams
        /// interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SAPbobsCOM.DNFCodeSetupParams Item([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vtIndex);


        /// <summary>
        /// Returns a DNFCodeSetupParams from the server without taking an argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SAPbobsCOM.DNFCodeSetupParams Add();


        /// <summary>
        /// Writes the collection's XML to the given path, at DispId 3.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);


        /// <summary>
        /// Returns the collection's XML as a string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToXMLString();


        /// <summary>
        /// Returns the schema text for the collection's XML.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();
    }

    /// <summary>
    /// This service manages DNF code setups. AddDNFCodeSetup takes a setup and returns its key.
    /// GetDNFCodeSetup maps a key back to a setup. UpdateDNFCodeSetup rewrites a setup,
    /// DeleteDNFCodeSetup removes one by key, and GetDNFCodeSetupList returns every key. The
    /// data-interface factories match the cycle-count service at DispIds 1 to 3, and the operations
    /// use 10 to 14.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("0B0ADBC6-6CCA-48DF-92A9-2D0633AED84B")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class DNFCodeSetupServiceClass : SAPbobsCOM.IDNFCodeSetupService, SAPbobsCOM.DNFCodeSetupService
    {

        /// <summary>
        /// Returns an object selected by DNFCodeSetupServiceDataInterfaces as IDispatch. For
        /// example, by its name, dnfcssDNFCodeSetup (value 0) gives an object to cast to
        /// DNFCodeSetup, fill, and pass to AddDNFCodeSetup.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterface([global::System.Runtime.InteropServices.InAttribute()] global::SAPbobsCOM.DNFCodeSetupServiceDataInterfaces enumMSDI);


        /// <summary>
        /// Builds a data object from an XML file; the caller casts the result to whichever
        /// interface it expects.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterfaceFromXMLFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);


        /// <summary>
        /// Builds a data object from XML text; the result type is again only known after a cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterfaceFromXMLString([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXMLString);


        /// <summary>
        /// Takes a setup and returns a key object, which can later be given to GetDNFCodeSetup or
        /// DeleteDNFCodeSetup to reach the same setup.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SAPbobsCOM.DNFCodeSetupParams AddDNFCodeSetup([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] SAPbobsCOM.DNFCodeSetup pIDNFCodeSetup);


        /// <summary>
        /// Sends a changed setup to the server. It returns nothing, so the caller learns of failure
        /// only through an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void UpdateDNFCodeSetup([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] SAPbobsCOM.DNFCodeSetup pIDNFCodeSetup);


        /// <summary>
        /// Takes a key rather than a setup, so a caller needs only the key, for example one taken
        /// from GetDNFCodeSetupList.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void DeleteDNFCodeSetup([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] SAPbobsCOM.DNFCodeSetupParams pIDNFCodeSetupParams);


        /// <summary>
        /// Turns a key into the full setup object, marshaled back as an interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SAPbobsCOM.DNFCodeSetup GetDNFCodeSetup([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] SAPbobsCOM.DNFCodeSetupParams pIDNFCodeSetupParams);


        /// <summary>
        /// Returns every key as a collection that can be walked with foreach or indexed through
        /// Item.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SAPbobsCOM.DNFCodeSetupParamsCollection GetDNFCodeSetupList();
    }

    /// <summary>
    /// This enum is the selector for DNFCodeSetupService.GetDataInterface. Its values are sent as
    /// integers across COM and must stay fixed.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("10781E06-38B7-4757-8D43-389888968C36")]
    public enum DNFCodeSetupServiceDataInterfaces
    {
        /// <summary>
        /// By name, this selects a setup object of the kind that AddDNFCodeSetup and
        /// UpdateDNFCodeSetup accept.
        /// </summary>
        dnfcssDNFCodeSetup = 0,
        /// <summary>
        /// By name, this selects a key collection of the kind that GetDNFCodeSetupList returns.
        /// </summary>
        dnfcssDNFCodeSetupParamsCollection = 1,
        /// <summary>
        /// By name, this selects a single key of the kind that GetDNFCodeSetup and
        /// DeleteDNFCodeSetup accept.
        /// </summary>
        dnfcssDNFCodeSetupParams = 2,
    }

    /// <summary>
    /// This creatable COM object carries only the five XML members, with DispIds 1 to 5. No service
    /// here takes or returns it, so in this code it is reached only through new and through XML.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("F563A16D-0B24-4D00-A668-C12DF72F6EE9")]
    public class DashboardPackageImportParamsClass : SAPbobsCOM.IDashboardPackageImportParams, SAPbobsCOM.DashboardPackageImportParams
    {

        /// <summary>
        /// Writes these import parameters as XML to the given path.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void ToXMLFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);


        /// <summary>
        /// Returns the import parameters as an XML string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ToXMLString();


        /// <summary>
        /// Returns the schema text for the parameters' XML.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();


        /// <summary>
        /// Loads the import parameters from an XML file at the given path.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void FromXMLFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);


        /// <summary>
        /// Loads the import parameters from XML text; like every member here, the call is forwarded
        /// to the COM object, and no managed code runs for it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void FromXMLString([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
    }
}
