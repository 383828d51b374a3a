/*
 * Mirrors a COM enum of report area and section kinds with explicit values that skip 6 and end at
 * 255 for the whole report.
 */
using System;
using System.Runtime.InteropServices;

namespace CrystalDecisions.ReportAppServer.ReportDefModel {
    [TypeIdentifier("c05ccc94-4c05-460c-9df8-d114ae4aed1a", "CrystalDecisions.ReportAppServer.ReportDefModel.CrAreaSectionKindEnum")]
    [Guid("982A0633-415D-11D3-9D7E-00902741EE80")]
    public enum CrAreaSectionKindEnum {
        crAreaSectionKindInvalid = 0,
        crAreaSectionKindReportHeader = 1,
        crAreaSectionKindPageHeader = 2,
        crAreaSectionKindGroupHeader = 3,
        crAreaSectionKindDetail = 4,
        crAreaSectionKindGroupFooter = 5,
        /// <summary>
        /// Because 6 has no member, a 6 arriving from COM is still a legal value of this enum but
        /// matches no name.
        /// </summary>
        crAreaSectionKindPageFooter = 7,
        crAreaSectionKindReportFooter = 8,
        crAreaSectionKindWholeReport = 255  // 0x000000FF
    }
}
