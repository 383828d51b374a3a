/*
 * Kinds of report object. CreateTranslator handles Text, FieldHeading and Chart, plus Subreport in
 * the main report only; every other kind gets OtherTranslator. Members are listed out of numeric
 * order, but each has an explicit value, so the order does not matter.
 */
namespace CrystalDecisions.ReportAppServer.ReportDefModel
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("6B73ABF1-BD95-11D3-A67A-00902771E565"), TypeIdentifier("c05ccc94-4c05-460c-9df8-d114ae4aed1a", "CrystalDecisions.ReportAppServer.ReportDefModel.CrReportObjectKindEnum")]
    public enum CrReportObjectKindEnum
    {
        crReportObjectKindBlobField = 9,
        crReportObjectKindBox = 4,
        crReportObjectKindChart = 7,
        crReportObjectKindCrosstab = 8,
        crReportObjectKindField = 1,
        crReportObjectKindFieldHeading = 12,
        crReportObjectKindFlash = 13,
        crReportObjectKindInvalid = 0,
        crReportObjectKindLine = 3,
        crReportObjectKindMap = 10,
        crReportObjectKindOlapGrid = 11,
        crReportObjectKindPicture = 6,
        crReportObjectKindSubreport = 5,
        crReportObjectKindText = 2
    }
}
