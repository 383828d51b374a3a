/*
 * Declares .NET wrappers for COM classes so managed code can create and call them. Each class
 * marked ComImport is bound by its Guid to a registered COM class. Every method is an extern
 * InternalCall whose body the runtime supplies: it marshals the arguments, forwards the call to
 * the COM object and marshals the result back. Collection classes offer Item, Add, enumeration and
 * XML export, while the service classes hand out data objects and take or return them in their
 * add, update, delete and get calls. The enums hold the numeric codes sent across COM.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the COM class id the runtime uses when this class is created with new, so it
    /// must match the registered server. ClassInterface None stops the runtime from generating an
    /// extra class interface. DefaultMember Item lets late-bound callers index the collection
    /// without naming Item.
    /// </summary>
    [ComImport, Guid("03B794A4-682F-46BD-B17D-5373BEADF08D"), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Item"), ClassInterface(ClassInterfaceType.None)]
    public class AccrualTypesClass : IAccrualTypes, AccrualTypes, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM id for the new-enumerator member. The custom marshaler
        /// wraps the IEnumVARIANT the server returns as an IEnumerator, which is what lets foreach
        /// walk the collection. FRestricted hides the member from type browsers and scripting
        /// callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes Item the COM default member. vtIndex is marshaled as a VARIANT, so which
        /// index types are allowed is decided by the server. A failing HRESULT from the server is
        /// thrown as a .NET exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AccrualType Item([MarshalAs(UnmanagedType.Struct), In] object vtIndex);
        /// <summary>
        /// Add takes no arguments and returns the element as an interface, so any values must be
        /// set on the returned object after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AccrualType Add();
        /// <summary>
        /// The file name crosses COM as a BSTR. ToXMLString and GetXMLSchema return BSTRs that the
        /// marshaler converts into managed strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void ToXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToXMLString();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();
    }

    /// <summary>
    /// Follows the same layout and DispIds as AccrualTypesClass, but its elements are
    /// AccrualTypeParams. These are the parameter type that the service's get and delete calls
    /// accept.
    /// </summary>
    [ComImport, Guid("6437CFC6-20AE-456A-8CD1-0F98D6F2CAF9"), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Item"), ClassInterface(ClassInterfaceType.None)]
    public class AccrualTypesParamsClass : IAccrualTypesParams, AccrualTypesParams, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AccrualTypeParams Item([MarshalAs(UnmanagedType.Struct), In] object vtIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AccrualTypeParams Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void ToXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToXMLString();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();
    }

    /// <summary>
    /// Has no DefaultMember and does not implement IEnumerable, so it can be neither indexed nor
    /// enumerated, only called.
    /// </summary>
    [ComImport, Guid("99A581A7-0EC0-41CB-A273-D205125DB608"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class AccrualTypesServiceClass : IAccrualTypesService, AccrualTypesService
    {
        /// <summary>
        /// The result is marshaled as IDispatch and typed only as object. The caller must therefore
        /// cast it to a concrete interface before use, and which cast works depends on the enum
        /// value passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterface([In] AccrualTypesServiceDataInterfaces enumMSDI);
        /// <summary>
        /// Builds a data object from an XML file instead of from an enum code. It needs the same
        /// cast as GetDataInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterfaceFromXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterfaceFromXMLString([MarshalAs(UnmanagedType.BStr), In] string bstrXMLString);
        /// <summary>
        /// Takes a filled AccrualType and returns an AccrualTypeParams, the same type that
        /// DeleteAccrualType and GetAccrualType accept. The result can therefore be passed straight
        /// to those calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AccrualTypeParams AddAccrualType([MarshalAs(UnmanagedType.Interface), In] AccrualType pIAccrualType);
        /// <summary>
        /// Takes the whole AccrualType rather than a params object and returns nothing, so any
        /// failure is reported only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void UpdateAccrualType([MarshalAs(UnmanagedType.Interface), In] AccrualType pIAccrualType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void DeleteAccrualType([MarshalAs(UnmanagedType.Interface), In] AccrualTypeParams pIAccrualTypeParams);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AccrualType GetAccrualType([MarshalAs(UnmanagedType.Interface), In] AccrualTypeParams pIAccrualTypeParams);
        /// <summary>
        /// Returns the params collection, whose Item results have the type that GetAccrualType and
        /// DeleteAccrualType take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AccrualTypesParams GetAccrualTypeList();
    }

    /// <summary>
    /// The members have implicit values 0, 1 and 2, and those integers are what cross COM.
    /// Reordering or inserting a member changes which data object the server is asked for.
    /// </summary>
    [Guid("126489A2-CEFC-4CA1-8CBD-269FDD89F0D9")]
    public enum AccrualTypesServiceDataInterfaces
    {
        atsAccrualType,
        atsAccrualTypesParams,
        atsAccrualTypeParams
    }

    /// <summary>
    /// Exposes only two methods, at DispIds 6 and 7. SetCurrentLine takes a plain int line number,
    /// and the server decides what range is valid.
    /// </summary>
    [ComImport, Guid("81735331-E9E5-4A93-9772-BA20A8027E7A"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class AcctSegmnt_CategoriesClass : IAcctSegmnt_Categories, AcctSegmnt_Categories
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void SetCurrentLine(int LineNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void Add();
    }

    /// <summary>
    /// The implicit values run 0 to 3 in declaration order, so the order of the members must stay
    /// fixed to keep the codes that cross COM unchanged.
    /// </summary>
    [Guid("B1F12E55-259D-4D75-9911-4EC25895BE34")]
    public enum AcquisitionPeriodControlEnum
    {
        apcProRataTemporis,
        apcFirstYearConvention,
        apcHalfYear,
        apcFullYear
    }

    /// <summary>
    /// The implicit values are 0, 1 and 2 in declaration order.
    /// </summary>
    [Guid("CE0314A1-6B33-46C8-9567-E6DE6BBCE634")]
    public enum AcquisitionProRataTypeEnum
    {
        aprtExactlyDailyBase,
        aprtFirstDayOfCurrentPeriod,
        aprtFirstDayOfNextPeriod
    }

    /// <summary>
    /// Same collection layout as the accrual collections, with ActivityParams elements. Those
    /// elements are the type that ActivitiesServiceClass takes in GetActivity and DeleteActivity.
    /// </summary>
    [ComImport, Guid("0274D5B9-311A-4D13-A665-E981B9E43491"), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Item"), ClassInterface(ClassInterfaceType.None)]
    public class ActivitiesParamsClass : IActivitiesParams, ActivitiesParams, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ActivityParams Item([MarshalAs(UnmanagedType.Struct), In] object vtIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ActivityParams Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void ToXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToXMLString();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();
    }

    [ComImport, Guid("6C40800B-AFDB-4B88-947B-128F32F24EC9"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ActivitiesServiceClass : IActivitiesService, ActivitiesService
    {
        /// <summary>
        /// Returns IDispatch as object. The caller casts it according to the
        /// ActivitiesServiceDataInterfaces value passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterface([In] ActivitiesServiceDataInterfaces enumMSDI);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterfaceFromXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDataInterfaceFromXMLString([MarshalAs(UnmanagedType.BStr), In] string bstrXMLString);
        /// <summary>
        /// Takes a filled Activity and returns an ActivityParams. That result can be passed to
        /// GetActivity or DeleteActivity.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ActivityParams AddActivity([MarshalAs(UnmanagedType.Interface), In] Activity pIActivity);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void UpdateActivity([MarshalAs(UnmanagedType.Interface), In] Activity pIActivity);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void DeleteActivity([MarshalAs(UnmanagedType.Interface), In] ActivityParams pIActivityParams);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Activity GetActivity([MarshalAs(UnmanagedType.Interface), In] ActivityParams pIActivityParams);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ActivitiesParams GetActivityList();
        /// <summary>
        /// Here the key is an ActivityInstanceParams rather than an ActivityParams, so a single
        /// instance is addressed by its own parameter type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Activity GetSingleInstanceFromSeries([MarshalAs(UnmanagedType.Interface), In] ActivityInstanceParams pIActivityInstanceParams);
        /// <summary>
        /// The hex DispIds 0x10, 0x11 and 0x12 are 16, 17 and 18 and continue the sequence after
        /// 15. They must match the server's type library, or late-bound calls would reach the wrong
        /// member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ActivityParams UpdateSingleInstanceInSeries([MarshalAs(UnmanagedType.Interface), In] Activity pIActivity);
        /// <summary>
        /// Uses the same ActivityInstanceParams key as GetSingleInstanceFromSeries and returns
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void DeleteSingleInstanceFromSeries([MarshalAs(UnmanagedType.Interface), In] ActivityInstanceParams pIActivityInstanceParams);
        /// <summary>
        /// Takes an ActivityInstancesListParams and returns an ActivityInstancesParams. Both types
        /// have their own code in ActivitiesServiceDataInterfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ActivityInstancesParams GetTopNActivityInstances([MarshalAs(UnmanagedType.Interface), In] ActivityInstancesListParams pActivityInstancesListParams);
    }

    /// <summary>
    /// There are six implicit values, 0 to 5. For example, asActivityInstancesListParams is 5, and
    /// it is the code that selects the parameter type GetTopNActivityInstances takes.
    /// </summary>
    [Guid("4037041E-62DC-4A45-91C3-03799E068F8D")]
    public enum ActivitiesServiceDataInterfaces
    {
        asActivity,
        asActivitiesParams,
        asActivityParams,
        asActivityInstancesParams,
        asActivityInstanceParams,
        asActivityInstancesListParams
    }

    /// <summary>
    /// Holds one object with an XML round trip. FromXMLFile and FromXMLString return nothing, so
    /// they act on this instance, unlike the service's GetDataInterfaceFromXML calls, which return
    /// an object.
    /// </summary>
    [ComImport, Guid("E92A9F17-0B43-4A55-83C3-EBA3C4AA323F"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ActivityCheckInClass : IActivityCheckIn, ActivityCheckIn
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void ToXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToXMLString();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();
        /// <summary>
        /// The file name is passed as a BSTR. A file the server cannot read or parse surfaces as an
        /// exception from this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void FromXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void FromXMLString([MarshalAs(UnmanagedType.BStr), In] string bstrXML);
    }

    /// <summary>
    /// Collection of ActivityCheckIn elements with the same DispIds as the other collections: 0 for
    /// Item, 2 for Add, 3 to 5 for XML, and -4 for enumeration.
    /// </summary>
    [ComImport, Guid("E71AC779-8128-4A1F-A468-A81C6678D07D"), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Item"), ClassInterface(ClassInterfaceType.None)]
    public class ActivityCheckInCollectionClass : IActivityCheckInCollection, ActivityCheckInCollection, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ActivityCheckIn Item([MarshalAs(UnmanagedType.Struct), In] object vtIndex);
        /// <summary>
        /// Returns an ActivityCheckIn interface, on which the caller then sets values or loads XML.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ActivityCheckIn Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void ToXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToXMLString();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();
    }

    /// <summary>
    /// Has the same DispIds 1 to 5 for XML export and import as ActivityCheckInClass. This is the
    /// type passed to AddActivity and UpdateActivity and returned by GetActivity.
    /// </summary>
    [ComImport, Guid("5EC86D5B-840B-4676-8D5B-6154AD738D09"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ActivityClass : IActivity, Activity
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void ToXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToXMLString();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();
        /// <summary>
        /// Loads into this instance from a file and returns nothing. An unreadable or invalid file
        /// is reported by the server as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void FromXMLFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);
        /// <summary>
        /// Takes the XML text itself as a BSTR rather than a path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void FromXMLString([MarshalAs(UnmanagedType.BStr), In] string bstrXML);
    }
}
