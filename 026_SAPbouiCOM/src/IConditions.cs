/*
 * Declares the COM collection of Condition objects. Item fetches one, Add creates and returns a
 * new one, foreach enumerates them, and the whole set can be written to or loaded from an XML
 * string.
 */
namespace SAPbouiCOM
{

    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Reflection;


    [ComImportAttribute()]
    [GuidAttribute("520FA3A3-31C4-47D3-BFFD-EFCE0160F319")]
    [DefaultMemberAttribute("Item")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IConditions : IEnumerable
    {
        /// <summary>
        /// DispId 0 together with DefaultMember makes Item the default member for late-bound
        /// callers. Its index travels as a VARIANT.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Condition Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Condition Add();

        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAsXML();

        [DispId(11)]
        void LoadFromXML([In, MarshalAs(UnmanagedType.BStr)] string XmlStr);
    }
}
