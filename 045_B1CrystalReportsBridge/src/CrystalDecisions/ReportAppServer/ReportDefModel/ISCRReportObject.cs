/*
 * Declares a COM-imported, type-equivalent view of a report object: a Clone method, an
 * ObjectFormat, and Left, Top, Width and Height as ints.
 */
using System;
using System.Runtime.InteropServices;

namespace CrystalDecisions.ReportAppServer.ReportDefModel {
    [ComImport]
    [Guid("7A21748B-446B-11D3-9333-00A0C9B82A37")]
    [TypeIdentifier()]
    public interface ISCRReportObject {
        /// <summary>
        /// DeepClone defaults to true; a C# optional default is compiled into each call site, so
        /// Clone() sends true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1001)]
        ISCRReportObject Clone([In()] bool DeepClone = true);
        [DispId(4)]
        ObjectFormat Format { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In()] [param: MarshalAs(UnmanagedType.Interface)] [DispId(4)] set; }
        [DispId(6)]
        int Left { get; [param: In()] [DispId(6)] set; }
        [DispId(7)]
        int Top { get; [param: In()] [DispId(7)] set; }
        [DispId(8)]
        int Width { get; [param: In()] [DispId(8)] set; }
        [DispId(9)]
        int Height { get; [param: In()] [DispId(9)] set; }
    }
}
