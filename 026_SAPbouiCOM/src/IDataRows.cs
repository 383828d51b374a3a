/*
 * Declares the COM row collection of a DataTable. Add takes a row count that defaults to 1, Remove
 * takes an index, and Count is read-only.
 */
namespace SAPbouiCOM
{
    using System;
    using System.Runtime.InteropServices;


    [ComImportAttribute()]
    [GuidAttribute("80925060-672C-4778-95E2-64C7A6D0FFE9")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDataRows
    {
        [DispId(3)]
        void Add([In] int Count = 1);

        [DispId(5)]
        void Remove([In] int Index);

        [DispId(6)]
        void Clear();

        int Count { [DispId(1)] get; }
    }
}
