/*
 * Declares the COM collection of a DataTable's columns, with lookup, creation and removal through
 * VARIANT or string arguments.
 */
namespace SAPbouiCOM
{

    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Reflection;


    [ComImportAttribute()]
    [GuidAttribute("408AC007-3CD8-47BC-B9BD-06FFE9B654F6")]
    [DefaultMemberAttribute("Item")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDataColumns : IEnumerable
    {
        /// <summary>
        /// Enumeration is declared first here. Member order sets the vtable layout, so it must stay
        /// ahead of Item.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DataColumn Item([MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DataSize defaults to 254 when it is omitted. The C# compiler inserts that value at the
        /// call site, so it is a caller-side default.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DataColumn Add([In, MarshalAs(UnmanagedType.BStr)] string UID, [In] BoFieldsType ColFieldType, [In] int DataSize = 254);

        [DispId(3)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
