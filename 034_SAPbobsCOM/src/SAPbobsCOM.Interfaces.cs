/*
 * Declares COM interop interfaces through which .NET code calls data objects and collections of
 * them held by a COM server. Each data interface writes its object to XML (ToXMLFile,
 * ToXMLString), reads it back (FromXMLFile, FromXMLString), and returns a schema string from
 * GetXMLSchema. Each collection interface enumerates its elements, reaches one through Item,
 * appends one through Add, and exports the whole collection as XML. No state is kept on the .NET
 * side: every call goes through the runtime callable wrapper to the COM object. Because every
 * interface is ComImport, the order of its methods must match the native vtable, and its DispIds
 * must match the type library.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDual makes the interface callable both through its vtable and through IDispatch, using the
    /// DispIds below. FNonExtensible tells late-bound callers that the member set is fixed. The
    /// Guid is the IID, and it must equal the native one, or the cast on the wrapper fails with
    /// InvalidCastException.
    /// </summary>
    [ComImport, Guid("DF2E4AC9-F6B2-40C4-BD24-64E94B7BF1CF"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPMS_WorkOrderData
    {
        /// <summary>
        /// No PreserveSig is applied, so a failing HRESULT from the server, such as one for an
        /// unwritable path, is thrown as an exception instead of being returned.
        /// </summary>
        [DispId(1)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// The returned BSTR is copied into a managed string and then freed by the marshaler, so
        /// the caller has nothing to release.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
        /// <summary>
        /// FromXMLFile and FromXMLString are the counterparts of ToXMLFile and ToXMLString. A null
        /// string is passed as a null BSTR, and how the server handles that or malformed XML shows
        /// up only through the HRESULT it returns.
        /// </summary>
        [DispId(4)]
        void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(5)]
        void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// DefaultMember("Item"), together with DispId(0) on Item, makes Item the default member, so
    /// late-bound callers can write collection(index). Inheriting IEnumerable lets C# foreach walk
    /// the collection.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("58E8194C-72CA-4961-AF8A-13C5226540F6"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPMS_WorkOrdersCollection : IEnumerable
    {
        /// <summary>
        /// DispId(-4) is DISPID_NEWENUM: the server hands back an IEnumVARIANT, which the custom
        /// marshaler wraps as an IEnumerator. The member is redeclared with new because a ComImport
        /// interface gets no vtable slots from its .NET base interface, so it must stay first.
        /// TypeLibFunc(1) is the restricted flag.
        /// </summary>
        [DispId(-4), TypeLibFunc(1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// vtIndex is marshaled as a VARIANT, so the boxed value passed in sets the variant type
        /// the server sees. Which types and ranges it accepts is up to the COM object, and a
        /// rejected index surfaces as an exception.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PMS_WorkOrderData Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
        /// <summary>
        /// Add takes no arguments and returns the new element's data interface, so that element is
        /// filled afterwards, for example through FromXMLString.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PMS_WorkOrderData Add();
        /// <summary>
        /// Unlike the element interfaces, the collection only exports XML and declares no
        /// FromXMLFile or FromXMLString, so contents are loaded element by element.
        /// </summary>
        [DispId(3)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
    }

    /// <summary>
    /// Has the same five members in the same order as IPMS_WorkOrderData, but the two share no base
    /// and have different IIDs. An object that answers one cannot be cast to the other unless the
    /// server also answers that IID.
    /// </summary>
    [ComImport, Guid("BD6834B8-9C20-48A9-914C-18D1B58FB618"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPMS_StageData
    {
        [DispId(1)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
        [DispId(4)]
        void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(5)]
        void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// Same layout as the work-order collection, with Item and Add typed as PMS_StageData.
    /// </summary>
    [ComImport, Guid("05023296-64A4-4613-9D0B-380E7239F5F8"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPMS_StagesCollection : IEnumerable
    {
        /// <summary>
        /// The marshaler type is named by its full assembly identity, so enumeration fails at run
        /// time if the CustomMarshalers assembly cannot be loaded.
        /// </summary>
        [DispId(-4), TypeLibFunc(1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PMS_StageData Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PMS_StageData Add();
        [DispId(3)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
    }

    /// <summary>
    /// Has the same members as IPM_DocAttachement but a different IID, so the two are not
    /// interchangeable.
    /// </summary>
    [ComImport, Guid("CEB3069C-EFC7-4191-8432-C00C2CECAEA7"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPMS_StageAttachement
    {
        [DispId(1)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
        [DispId(4)]
        void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(5)]
        void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// Item and Add here return PMS_StageAttachement.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), DefaultMember("Item"), Guid("9840645C-66E6-4EEC-A628-2555066F12E7")]
    public interface IPMS_StageAttachements : IEnumerable
    {
        [DispId(-4), TypeLibFunc(1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PMS_StageAttachement Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PMS_StageAttachement Add();
        [DispId(3)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("011DEB6F-720D-455C-8A3A-976471272CD5")]
    public interface IPMS_SummaryData
    {
        /// <summary>
        /// [In] marks the BSTR as input only: the string is copied to the server and nothing is
        /// copied back.
        /// </summary>
        [DispId(1)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
        [DispId(4)]
        void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(5)]
        void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// Its XML members keep DispIds 1 to 5 in the same order as the other data interfaces, so
    /// late-bound code can call them by name or by id alike.
    /// </summary>
    [ComImport, Guid("ED62652D-EBC9-4CE8-8312-BA931EC0BB1A"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPM_DocAttachement
    {
        [DispId(1)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
        [DispId(4)]
        void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(5)]
        void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// foreach over this collection yields each element as object through IEnumerator.Current, so a
    /// cast to PM_DocAttachement is needed before calling its members.
    /// </summary>
    [ComImport, Guid("EA7ED4D0-024C-49E9-BC0C-2D056C9B5676"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPM_DocAttachements : IEnumerable
    {
        [DispId(-4), TypeLibFunc(1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PM_DocAttachement Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PM_DocAttachement Add();
        [DispId(3)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
    }

    /// <summary>
    /// Same XML contract, bound to its own IID.
    /// </summary>
    [ComImport, Guid("D355A693-7082-4439-A101-025E75457C1F"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPM_ActivityData
    {
        [DispId(1)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
        [DispId(4)]
        void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(5)]
        void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// The order of attributes on the declaration has no effect; the Guid, default member and dual
    /// flags mean the same as on the other collections.
    /// </summary>
    [ComImport, Guid("746C44B1-1D94-42D2-B0D3-0843911EB96D"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), DefaultMember("Item")]
    public interface IPM_ActivitiesCollection : IEnumerable
    {
        [DispId(-4), TypeLibFunc(1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PM_ActivityData Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PM_ActivityData Add();
        [DispId(3)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
    }

    [ComImport, Guid("691189A9-BD29-44F1-92A5-4802D7862C5E"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), DefaultMember("Item")]
    public interface IPMS_OpenIssuesCollection : IEnumerable
    {
        [DispId(-4), TypeLibFunc(1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Item and Add both yield PMS_OpenIssueData.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PMS_OpenIssueData Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PMS_OpenIssueData Add();
        [DispId(3)]
        void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToXMLString();
        /// <summary>
        /// New members belong after this one. Appending keeps the existing vtable slots and DispIds
        /// in place, while inserting earlier would shift every later slot.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXMLSchema();
    }
}
