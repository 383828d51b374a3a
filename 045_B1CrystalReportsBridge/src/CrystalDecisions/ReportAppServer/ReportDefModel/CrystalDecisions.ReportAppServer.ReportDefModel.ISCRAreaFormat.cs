/*
 * Declares a COM-imported view of an area format with two read-write bools, EnableHideForDrillDown
 * and EnableSuppress, at dispatch ids 1 and 2.
 */
using System;
using System.Runtime.InteropServices;

namespace CrystalDecisions.ReportAppServer.ReportDefModel
{
    [ComImport]
    [Guid("A23EB5DE-50CE-44FC-92F1-D4D8F56F5012")]
    [TypeIdentifier]
    public interface ISCRAreaFormat
    {
        [DispId(1)]
        bool EnableHideForDrillDown { get; [param: In] [DispId(1)] set; }
        [DispId(2)]
        bool EnableSuppress { get; [param: In] [DispId(2)] set; }
    }
}
