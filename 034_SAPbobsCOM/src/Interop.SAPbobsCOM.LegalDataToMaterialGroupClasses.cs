/*
 * Declares .NET wrappers for COM classes and enumerations so managed code can create and call
 * objects from a COM type library. Each class is marked ComImport with a Guid, so creating one
 * with new asks COM to activate the class with that identifier. No extern method has a managed
 * body: the runtime marshals the arguments and forwards each call to the live COM object. The
 * data, Params and collection classes share the same XML string and file members, and
 * LegalDataServiceClass ties them together by handing out data objects, taking a LegalData to
 * store and taking a LegalDataParams to fetch one back. The enumerations carry the integer codes
 * that cross the boundary.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType value 2 is the FCanCreate flag, which lets the class be created directly.
    /// ClassInterface None means no extra class interface is generated, so callers reach the
    /// members through the implemented interfaces. The Guid must equal the registered COM class
    /// identifier, or activation fails with a COMException.
    /// </summary>
    [ComImport, TypeLibType(2), ClassInterface(ClassInterfaceType.None), Guid("65BDBFCE-903B-43E2-98FD-8B46471141BD")]
    public class LegalDataClass : ILegalData, LegalData
    {
        /// <summary>
        /// InternalCall with the Runtime code type tells the runtime to route the call to the COM
        /// object, converting the file name to a BSTR on the way in. A failing HRESULT from the COM
        /// side surfaces as an exception instead of a return value.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// The BSTR returned by COM is copied into a managed string and freed by the marshaler, so
        /// the caller holds only the .NET string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string ToXMLString();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern string GetXMLSchema();
        /// <summary>
        /// DispIds 1 to 5 must match the dispatch identifiers in the type library. A late-bound
        /// caller that invokes by dispatch id reaches a different member if they are renumbered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// Wraps a different COM class with the same five XML members and DispIds as LegalDataClass.
    /// Items handed out by LegalDataDetailCollectionClass are typed as its LegalDataDetail
    /// interface.
    /// </summary>
    [ComImport, Guid("B3DEEBBD-3798-43CD-9A29-1432782507D3"), TypeLibType(2), ClassInterface(ClassInterfaceType.None)]
    public class LegalDataDetailClass : ILegalDataDetail, LegalDataDetail
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string ToXMLString();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern string GetXMLSchema();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// DefaultMember Item pairs with DispId 0 on Item, the COM default-value id, so late-bound
    /// callers can index the collection directly: coll(0) resolves to Item(0). Implementing
    /// IEnumerable as well lets a foreach run over it.
    /// </summary>
    [ComImport, Guid("486F8D7E-FB6A-49BA-9333-ED25151631D8"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item"), TypeLibType(2)]
    public class LegalDataDetailCollectionClass : ILegalDataDetailCollection, LegalDataDetailCollection, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enum id. The custom marshaler turns the IEnumVARIANT
        /// that COM returns into an IEnumerator, which is what makes foreach work. TypeLibFunc 1
        /// (FRestricted) hides the member from type-library browsers. The marshaler is named by its
        /// full assembly identity, so that assembly must load at run time.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(1)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The index goes across as a VARIANT, so a boxed int or a string both marshal. The result
        /// comes back as an interface pointer wrapped in a runtime-callable wrapper typed as
        /// LegalDataDetail.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern LegalDataDetail Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
        /// <summary>
        /// Add takes no arguments and returns the interface pointer the COM side supplies. In the
        /// collection classes Item takes DispId 0 and Add takes 2, so the XML members here sit at 3
        /// to 5 rather than 1 to 3.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern LegalDataDetail Add();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string ToXMLString();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetXMLSchema();
    }

    /// <summary>
    /// Members take implicit values by position: ldlt_DocumentTotal is 0, ldlt_TaxPerLine is 1 and
    /// ldlt_TotalTax is 2. Those integers are what crosses to COM, so inserting or reordering
    /// members changes what a stored or passed value means. An uninitialized field of this type
    /// reads as ldlt_DocumentTotal.
    /// </summary>
    [Guid("986F0F91-2F9B-4A2E-B8B9-832E92F61C85")]
    public enum LegalDataLineTypeEnum
    {
        ldlt_DocumentTotal,
        ldlt_TaxPerLine,
        ldlt_TotalTax
    }

    /// <summary>
    /// LegalDataServiceClass.Add returns an object of this type and Get takes one. Its XML members
    /// let such an object be written out and read back in between those calls.
    /// </summary>
    [ComImport, TypeLibType(2), Guid("9A0BF629-D6FA-4CD8-A7E7-2C57E0677593"), ClassInterface(ClassInterfaceType.None)]
    public class LegalDataParamsClass : ILegalDataParams, LegalDataParams
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern string ToXMLString();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetXMLSchema();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// Has the same shape and DispIds as LegalDataDetailCollectionClass, but Item and Add return
    /// LegalDataParams. Enumeration goes through the same custom marshaler.
    /// </summary>
    [ComImport, DefaultMember("Item"), ClassInterface(ClassInterfaceType.None), TypeLibType(2), Guid("2B7E88E6-AA4B-48A5-A462-AD771C618A44")]
    public class LegalDataParamsCollectionClass : ILegalDataParamsCollection, LegalDataParamsCollection, IEnumerable
    {
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        public virtual extern LegalDataParams Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern LegalDataParams Add();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern string ToXMLString();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetXMLSchema();
    }

    /// <summary>
    /// Links the other LegalData types. GetDataInterface and its two XML variants return a plain
    /// IDispatch object. Add accepts a LegalData and returns a LegalDataParams, Update takes a
    /// LegalData, and Get maps a LegalDataParams back to a LegalData.
    /// </summary>
    [ComImport, Guid("E8289C17-9062-4232-A0B9-F82C67364B57"), TypeLibType(2), ClassInterface(ClassInterfaceType.None)]
    public class LegalDataServiceClass : ILegalDataService, LegalDataService
    {
        /// <summary>
        /// The result is marshaled as IDispatch into object, so the caller must cast it to the
        /// interface it expects. If the COM object does not support that interface, the cast throws
        /// InvalidCastException.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern object GetDataInterface([In] LegalDataServiceDataInterfaces enumMSDI);
        /// <summary>
        /// The XML variants take a file name or the XML text, each passed as a BSTR, and return
        /// their object the same way as GetDataInterface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern object GetDataInterfaceFromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetDataInterfaceFromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXMLString);
        /// <summary>
        /// The record operations use DispIds 10 to 12, apart from the lookup members at 1 to 3. The
        /// LegalData argument is passed as its COM interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern LegalDataParams Add([In, MarshalAs(UnmanagedType.Interface)] LegalData pILegalData);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] LegalData pILegalData);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern LegalData Get([In, MarshalAs(UnmanagedType.Interface)] LegalDataParams pILegalDataParams);
    }

    /// <summary>
    /// The values 0, 1 and 2 follow declaration order, and the chosen value is passed to
    /// GetDataInterface. Reordering the members would change which object a given integer requests.
    /// </summary>
    [Guid("BD5AE9EB-E65C-4320-AF6E-3755FE47AAC0")]
    public enum LegalDataServiceDataInterfaces
    {
        ldsLegalData,
        ldsLegalDataParamsCollection,
        ldsLegalDataParams
    }

    /// <summary>
    /// This wrapper is not built around XML round-trips. GetByKey loads by an int code, and Add,
    /// Update and Remove return the COM method's own int. Those ints are distinct from an HRESULT
    /// failure, which still surfaces as an exception.
    /// </summary>
    [TypeLibType(2), ClassInterface(ClassInterfaceType.None), Guid("F1778F57-69E0-4FED-8EA1-D4921A239055"), ComImport]
    public class LengthMeasuresClass : ILengthMeasures, LengthMeasures
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// The file name is passed by reference with In and Out, so it is marshaled as a BSTR in
        /// both directions, and whatever the COM side writes back replaces the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void SaveXML([In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrFileName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetAsXML();
        /// <summary>
        /// The COM boolean result is converted to bool, and the unit code crosses as a plain 32-bit
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern bool GetByKey([In] int lUnitCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern int Add();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Update();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern int Remove();
    }

    /// <summary>
    /// The values are explicit and mix hex with decimal: ltSOAIndirect is 20, ltSOA is 0x15 = 21,
    /// ltB1iIndirect is 0x16 = 22, ltB1i is 0x17 = 23 and ltIdirect is 0x19 = 25. No member has 24,
    /// none has 0, and declaration order does not set the values, so default(LicenseTypeEnum)
    /// matches no named member.
    /// </summary>
    [Guid("A02EEA81-BFD5-4134-9005-C8407796AF0A")]
    public enum LicenseTypeEnum
    {
        ltIdirect = 0x19,
        ltSOAIndirect = 20,
        ltSOA = 0x15,
        ltB1iIndirect = 0x16,
        ltB1i = 0x17
    }

    /// <summary>
    /// By position, ultAssign is 0 and ultRemove is 1. An unset field therefore means ultAssign.
    /// </summary>
    [Guid("A0A013B6-DD9B-42DF-8ABC-86B33CEA20A3")]
    public enum LicenseUpdateTypeEnum
    {
        ultAssign,
        ultRemove
    }

    /// <summary>
    /// By position, lst_Open is 0 and lst_Closed is 1, so a default value reads as open.
    /// </summary>
    [Guid("B71A860C-81DB-4E4A-B90C-DE9D92F1EC1F")]
    public enum LineStatusTypeEnum
    {
        lst_Open,
        lst_Closed
    }

    /// <summary>
    /// ltDocument is 0, ltRounding is 1 and ltVat is 2 by position. The lt prefix also appears in
    /// LicenseTypeEnum, but enum members are scoped to their type, so the names do not clash.
    /// </summary>
    [Guid("92CFA543-8FB8-40A7-91CE-E946A3A6FEA2")]
    public enum LineTypeEnum
    {
        ltDocument,
        ltRounding,
        ltVat
    }

    /// <summary>
    /// The explicit values run from 0 to 5 without gaps, and ldtEmptyLink is 0, which is also the
    /// default of an uninitialized field of this type. A member added after ldtARInvoicesLink
    /// without a number would get 6.
    /// </summary>
    [Guid("028C8BC1-C942-4021-B4AB-7634C57A9F66")]
    public enum LinkedDocTypeEnum
    {
        ldtEmptyLink = 0,
        ldtSalesOpportunitiesLink = 1,
        ldtSalesQuotationsLink = 2,
        ldtSalesOrdersLink = 3,
        ldtDeliveriesLink = 4,
        ldtARInvoicesLink = 5
    }

    /// <summary>
    /// Has the same save and XML members as LengthMeasuresClass, but GetByKey is keyed by a string
    /// code marshaled as a BSTR. It declares no Add, Update or Remove.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("F0D891FD-5D68-466B-90C3-0EDE46E01241"), TypeLibType(2)]
    public class LocalEraClass : ILocalEra, LocalEra
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveXML([In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrFileName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetAsXML();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern bool GetByKey([In, MarshalAs(UnmanagedType.BStr)] string bstrCode);
    }

    /// <summary>
    /// Keyed by an int code. Remove sits at DispId 14 instead of following 6 to 8, so the DispIds
    /// come from the type library, not from the order of declaration.
    /// </summary>
    [ComImport, Guid("04C582B6-340A-4E71-B18B-460A37A04A62"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class ManufacturersClass : IManufacturers, Manufacturers
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void SaveXML([In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrFileName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern string GetAsXML();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern bool GetByKey([In] int lCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern int Add();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Update();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern int Remove();
    }

    /// <summary>
    /// Has the same five XML members and DispIds as LegalDataClass, wrapping its own COM class
    /// identifier.
    /// </summary>
    [TypeLibType(2), Guid("BF695196-36EF-4BEE-AEA9-AB35D9B40D22"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class MaterialGroupClass : IMaterialGroup, MaterialGroup
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern string ToXMLString();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern string GetXMLSchema();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }

    /// <summary>
    /// Follows the MaterialGroupClass pattern. Its XML members let a key object be serialized and
    /// restored, like LegalDataParamsClass.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(2), Guid("E432B857-5835-4E67-A3E1-BF6ED7AED2D2")]
    public class MaterialGroupParamsClass : IMaterialGroupParams, MaterialGroupParams
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string ToXMLString();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetXMLSchema();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }
}
