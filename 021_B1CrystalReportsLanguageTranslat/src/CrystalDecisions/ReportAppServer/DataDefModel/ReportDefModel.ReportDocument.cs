/*
 * COM interop declaration of the formula field members that ReplaceFormula uses: Clone for the
 * editable copy, Name for the "__" test and key, and Text for the quoted literal.
 */
namespace CrystalDecisions.ReportAppServer.DataDefModel
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("86ACA0BE-3E06-11D3-9169-00902741EE7C"), TypeIdentifier]
    public interface ISCRFormulaField : ISCRField
    {
        [DispId(0x3e9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISCRField Clone([In] bool DeepClone = true);

        string Name
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(3)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string Text
        {
            [DispId(100)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(100)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
