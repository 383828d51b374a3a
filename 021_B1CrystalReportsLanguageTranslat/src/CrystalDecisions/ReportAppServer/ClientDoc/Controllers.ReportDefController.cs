/*
 * COM interop declaration of the report client document interface the replacors work through.
 * DataDefController supplies formula and parameter fields, ReportDefController the report object
 * controller, ReportDocument the document whose summary title is translated, and
 * SubreportController the lookup of subreports by name.
 */
namespace CrystalDecisions.ReportAppServer.ClientDoc
{
    using CrystalDecisions.ReportAppServer.Controllers;
    using CrystalDecisions.ReportAppServer.ReportDefModel;
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("369D6214-71F0-11D3-9DA5-00902741EE80"), TypeIdentifier]
    public interface ISCDReportClientDocument : ISCDClientDocument
    {
        DataDefController DataDefController
        {
            [DispId(0x65)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Typed as ReportDefController2; the replacors read its ReportObjectController both to
        /// enumerate objects and to call Modify.
        /// </summary>
        ReportDefController2 ReportDefController
        {
            [DispId(0x69)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        ReportDocument ReportDocument
        {
            [DispId(0x7b)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        SubreportController SubreportController
        {
            [DispId(0x85)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
