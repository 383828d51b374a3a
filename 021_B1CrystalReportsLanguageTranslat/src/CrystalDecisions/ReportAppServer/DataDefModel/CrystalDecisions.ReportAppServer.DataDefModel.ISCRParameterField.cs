/*
 * COM interop declaration of the parameter field members that ReplaceParam uses. Clone, called
 * with true, gives the copy that is edited. Name forms keys, and Description and DefaultValues are
 * read and rewritten on that copy. Strings cross as BSTRs.
 */
namespace CrystalDecisions.ReportAppServer.DataDefModel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("86ACA0C0-3E06-11D3-9169-00902741EE7C"), TypeIdentifier]
    public interface ISCRParameterField : ISCRField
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

        string Description
        {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(9)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        Values DefaultValues
        {
            [DispId(0x65)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(0x65)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
