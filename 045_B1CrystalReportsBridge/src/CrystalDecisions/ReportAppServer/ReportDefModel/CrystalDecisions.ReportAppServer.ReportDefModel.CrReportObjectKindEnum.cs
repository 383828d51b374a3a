/*
 * Mirrors a COM enum of report object kinds, from invalid (0) through field, text, line, box,
 * subreport, picture and chart to flash (13), numbered without gaps.
 */
using System;
using System.Runtime.InteropServices;

namespace CrystalDecisions.ReportAppServer.ReportDefModel {
    /// <summary>
    /// The TypeIdentifier scope and full name let the CLR treat this local copy as the same enum as
    /// in the interop assembly, so every value must stay exactly as declared.
    /// </summary>
    [TypeIdentifier("c05ccc94-4c05-460c-9df8-d114ae4aed1a", "CrystalDecisions.ReportAppServer.ReportDefModel.CrReportObjectKindEnum")]
    [Guid("6B73ABF1-BD95-11D3-A67A-00902771E565")]
    public enum CrReportObjectKindEnum {
        crReportObjectKindInvalid = 0,
        crReportObjectKindField = 1,
        crReportObjectKindText = 2,
        crReportObjectKindLine = 3,
        crReportObjectKindBox = 4,
        crReportObjectKindSubreport = 5,
        crReportObjectKindPicture = 6,
        crReportObjectKindChart = 7,
        crReportObjectKindCrosstab = 8,
        crReportObjectKindBlobField = 9,
        crReportObjectKindMap = 10,  // 0x0000000A
        crReportObjectKindOlapGrid = 11,  // 0x0000000B
        crReportObjectKindFieldHeading = 12,  // 0x0000000C
        crReportObjectKindFlash = 13  // 0x0000000D
    }
}
