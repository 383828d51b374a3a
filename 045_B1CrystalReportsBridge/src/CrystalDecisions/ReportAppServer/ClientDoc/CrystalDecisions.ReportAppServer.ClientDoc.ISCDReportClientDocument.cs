/*
 * Declares a local COM-imported interface, matched by Guid through type equivalence, that exposes
 * the report definition and subreport controllers of a client document.
 */
using System;
using System.Runtime.InteropServices;
using CrystalDecisions.ReportAppServer.ReportDefModel;

namespace CrystalDecisions.ReportAppServer.ClientDoc {
    [ComImport]
    [Guid("369D6214-71F0-11D3-9DA5-00902741EE80")]
    [TypeIdentifier()]
    public interface ISCDReportClientDocument : ISCDClientDocument {
        /// <summary>
        /// DispId 105 and 133 fix the dispatch ids; both getters return COM interface pointers.
        /// </summary>
        [DispId(105)]
        Controllers.ReportDefController2 ReportDefController { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(133)]
        Controllers.SubreportController SubreportController { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
