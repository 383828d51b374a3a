/*
 * Declares the COM collection of DataCell objects. Cells are looked up by int position, and
 * foreach can enumerate them.
 */
namespace SAPbouiCOM
{

    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Reflection;


    [ComImportAttribute()]
    [GuidAttribute("E1DAA18C-E518-4C19-A49D-972BCD76C387")]
    [DefaultMemberAttribute("Item")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDataCells : IEnumerable
    {
        /// <summary>
        /// Unlike the other collections, Item takes a plain int instead of a VARIANT, so only a
        /// number can be passed. It is still the default member through DispId 0.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DataCell Item(int Index);

        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
