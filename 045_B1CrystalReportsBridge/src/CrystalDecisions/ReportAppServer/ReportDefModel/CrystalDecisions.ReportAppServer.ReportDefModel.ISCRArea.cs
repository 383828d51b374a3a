/*
 * Declares a COM-imported, type-equivalent view of a report area with two read-write interface
 * properties: its Sections and its ISCRAreaFormat.
 */
using System;
using System.Runtime.InteropServices;

namespace CrystalDecisions.ReportAppServer.ReportDefModel {
    [ComImport]
    [Guid("F321EB77-4122-11D3-9D7C-00902741EE80")]
    [TypeIdentifier]
    public interface ISCRArea {
        /// <summary>
        /// The setter repeats DispId(1), so get and set share one dispatch id and differ only in
        /// invoke kind.
        /// </summary>
        [DispId(1)]
        Sections Sections { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In()] [param: MarshalAs(UnmanagedType.Interface)] [DispId(1)] set; }
        [DispId(2)]
        ISCRAreaFormat Format { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In()] [param: MarshalAs(UnmanagedType.Interface)] [DispId(2)] set; }
    }
}
