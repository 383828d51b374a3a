/*
 * Declares managed views of dual COM interfaces for report types and resources, so .NET code can
 * call objects the SAPbobsCOM library creates. Each method is an InternalCall with no managed
 * body: the runtime forwards it to the COM object, marshaling strings as BSTR and index arguments
 * as VARIANT. The service interfaces use a params object as a key and a full object as the record.
 * AddReportType and Add return params that GetReportType and Get accept, and GetReportTypeList,
 * GetList and GetListWithFilter return collections of those params. The element types also convert
 * to and from XML.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember("Item") lets late-bound callers such as VB or dynamic index the collection
    /// directly. Because these are ComImport interfaces, vtable slots follow declaration order, so
    /// moving or inserting a member here shifts every later call to the wrong native function.
    /// </summary>
    [ComImport, Guid("343A6016-2B36-4522-B0E9-477A062EF6DB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
    public interface IReportTypesParams : IEnumerable
    {
        /// <summary>
        /// Dispatch id -4 is the standard COM new-enum id, and the custom marshaler wraps the
        /// native IEnumVARIANT as an IEnumerator so foreach works. The new modifier hides
        /// IEnumerable.GetEnumerator and reserves this interface's own vtable slot for it.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Dispatch id 0 makes Item the COM default value member. The index is boxed into a
        /// VARIANT, so any value type can be passed. Which values are valid, and what happens on a
        /// bad index, is decided by the COM object, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportTypeParams Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
        /// <summary>
        /// Add takes no arguments and returns the element interface, so values must be set on the
        /// returned object after the call rather than passed in.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportTypeParams Add();
        /// <summary>
        /// The file name crosses as a BSTR. Any failure to write the file surfaces as a COM
        /// exception from the native side.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        /// <summary>
        /// Returns the schema text as a managed string converted from the returned BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
    }

    /// <summary>
    /// The three GetDataInterface variants are declared to return IDispatch, which arrives as a
    /// plain object, so callers must cast it to the interface they expect. The enum, file and
    /// string overloads differ only in where the initial content comes from.
    /// </summary>
    [ComImport, Guid("2DC3C9A3-A237-4DB3-A0BC-AB92D24ED68E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IReportTypesService
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDataInterface([In] ReportTypesServiceDataInterfaces enumMSDI);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDataInterfaceFromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDataInterfaceFromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXMLString);
        /// <summary>
        /// GetReportType takes the params type that AddReportType returns, so a key from an add can
        /// be fed straight back to fetch the record.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportType GetReportType([In, MarshalAs(UnmanagedType.Interface)] ReportTypeParams pIReportTypeParams);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportTypeParams AddReportType([In, MarshalAs(UnmanagedType.Interface)] ReportType pIReportType);
        /// <summary>
        /// UpdateReportType and DeleteReportType take the full ReportType rather than its params,
        /// so callers normally fetch the record first, then change or delete that instance.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateReportType([In, MarshalAs(UnmanagedType.Interface)] ReportType pIReportType);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteReportType([In, MarshalAs(UnmanagedType.Interface)] ReportType pIReportType);
        /// <summary>
        /// The result is the enumerable, indexable ReportTypesParams collection, so the list can be
        /// walked with foreach or read through Item.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportTypesParams GetReportTypeList();
    }

    /// <summary>
    /// Has the same five-member XML shape as IResourceCapacity, IResourceCapacityParams,
    /// IResourceCapacityWithFilterParams, IResourceDailyCapacity and IResourceEmployee, with ids 1
    /// to 5. Each type still needs its own declaration because its GUID differs.
    /// </summary>
    [ComImport, Guid("6D6329A4-2887-4F7D-9928-D0EA30BE3C97"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IResource
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
        /// <summary>
        /// FromXMLFile and FromXMLString load content into this existing object and return nothing.
        /// Callers read results back from the same instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// The dispatch ids here are 1, 2, 3, 10, 11, 12, 14 and 15. They are fixed by the type
    /// library, so they must not be renumbered to close the gap at 13, or late-bound calls will
    /// reach the wrong method.
    /// </summary>
    [ComImport, Guid("68F25321-F97C-4ED3-B357-0AA1E95F09A4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IResourceCapacitiesService
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDataInterface([In] ResourceCapacitiesServiceDataInterfaces enumMSDI);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDataInterfaceFromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDataInterfaceFromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXMLString);
        /// <summary>
        /// Get and Add form the same key round trip as the report type service: Add returns the
        /// ResourceCapacityParams that Get takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ResourceCapacity Get([In, MarshalAs(UnmanagedType.Interface)] ResourceCapacityParams pIResourceCapacityParams);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ResourceCapacityParams Add([In, MarshalAs(UnmanagedType.Interface)] ResourceCapacity pIResourceCapacity);
        /// <summary>
        /// Update sends the whole ResourceCapacity object, so fields left unset on it go to the COM
        /// side as they stand.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void Update([In, MarshalAs(UnmanagedType.Interface)] ResourceCapacity pIResourceCapacity);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ResourceCapacityParamsCollection GetList();
        /// <summary>
        /// Returns the same collection type as GetList. The filter object is passed as an interface
        /// pointer, so it can be filled, for example through FromXMLString, before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ResourceCapacityParamsCollection GetListWithFilter([In, MarshalAs(UnmanagedType.Interface)] ResourceCapacityWithFilterParams pIResourceCapacityWithFilterParams);
    }

    /// <summary>
    /// This record type is what Get returns and what Add and Update consume in the capacities
    /// service.
    /// </summary>
    [ComImport, Guid("E2E8029E-B5C3-4B53-86A5-CE01194CF8CE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IResourceCapacity
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// Serves as the lookup key between Add and Get in the capacities service, and as the element
    /// type of ResourceCapacityParamsCollection.
    /// </summary>
    [ComImport, Guid("126AB2C4-7217-4E2F-B3A3-F336C0B0A0BE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IResourceCapacityParams
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// Mirrors the IReportTypesParams layout slot for slot, with enumerator, Item, Add and the
    /// three XML members, and differs only in GUID and element type.
    /// </summary>
    [ComImport, Guid("AF699877-DA40-4B09-8DE3-74715D162E2F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
    public interface IResourceCapacityParamsCollection : IEnumerable
    {
        /// <summary>
        /// The attribute order differs from the other collections, but this does not affect
        /// binding. The dispatch id and slot position are what count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ResourceCapacityParams Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
        /// <summary>
        /// The native collection hands back the new element for the caller to fill in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ResourceCapacityParams Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
    }

    /// <summary>
    /// The filter parameters have no typed properties declared here. Their content can be set
    /// through the XML load methods.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("CBCCD153-F7F5-4B3F-B072-DFECC7CAF863")]
    public interface IResourceCapacityWithFilterParams
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// Same collection layout as the others, plus Remove under dispatch id 6, so elements can be
    /// dropped as well as added.
    /// </summary>
    [ComImport, DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("0E5D4B3C-B003-40F5-BE3B-AB7852222E1D")]
    public interface IResourceDailyCapacities : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Like the other Item members, the VARIANT index means the accepted index kinds are
        /// checked only on the COM side.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ResourceDailyCapacity Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ResourceDailyCapacity Add();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
        /// <summary>
        /// Remove takes the same VARIANT index form as Item, so an index that works with Item can
        /// be used with Remove.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
    }

    /// <summary>
    /// Element type of IResourceDailyCapacities, returned by its Item and Add methods.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("77C9743B-9C2B-4333-95F7-66FEDE273022")]
    public interface IResourceDailyCapacity
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
        /// <summary>
        /// The file is read on the native side, so path resolution follows the COM process's
        /// working directory, not any .NET path handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// Carries only the shared XML members. Its data is read and written through ToXMLString and
    /// FromXMLString, or their file forms.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("83262360-8934-481D-8124-F2D9DAE0F0D0")]
    public interface IResourceEmployee
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }
}
