/*
 * Declares a dual COM interface carrying two read-write strings, InfoTable and InfoKey, returned
 * by ICRReport.GetLinkButtonInfo.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalReportsBridge
{
    [Guid("64B6AA5D-8ACC-412E-ABA4-80D99CC3401A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILinkButtonInfo
    {
        String InfoTable { get; set; }
        String InfoKey { get; set; }
    }
}
