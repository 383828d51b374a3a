/*
 * Declares the COM collection of DBDataSource objects. Add takes a table name and returns a data
 * source for it, Item looks one up by a VARIANT index, and foreach can walk the collection.
 */
namespace SAPbouiCOM
{

    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Reflection;


    [ComImportAttribute()]
    [GuidAttribute("A96FE0C4-B410-4F11-8EC5-E80527BC834F")]
    [DefaultMemberAttribute("Item")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDBDataSources : IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DBDataSource Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DBDataSource Add([In, MarshalAs(UnmanagedType.BStr)] string TableName);

        /// <summary>
        /// DispId -4 is the standard ID for a new enumerator. The custom marshaler wraps the COM
        /// IEnumVARIANT as a .NET IEnumerator, and new hides the IEnumerable member so that this
        /// COM-backed one is called.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
