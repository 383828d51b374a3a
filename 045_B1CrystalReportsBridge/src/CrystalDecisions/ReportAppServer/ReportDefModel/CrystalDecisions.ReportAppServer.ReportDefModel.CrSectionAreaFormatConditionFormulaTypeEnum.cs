/*
 * Mirrors a COM enum of section and area condition formula types, numbered 0 to 12 without gaps.
 */
using System;
using System.Runtime.InteropServices;

namespace CrystalDecisions.ReportAppServer.ReportDefModel {
    /// <summary>
    /// TypeIdentifier with a scope Guid and the full type name lets the CLR treat this local copy
    /// as equivalent to the identically identified enum in the interop assembly, so values pass
    /// between them unchanged; renumbering a member here would make the two sides disagree on its
    /// meaning.
    /// </summary>
    [TypeIdentifier("c05ccc94-4c05-460c-9df8-d114ae4aed1a", "CrystalDecisions.ReportAppServer.ReportDefModel.CrSectionAreaFormatConditionFormulaTypeEnum")]
    [Guid("B0138196-D9A1-439E-AFC9-9AA7EFE73F9F")]
    public enum CrSectionAreaFormatConditionFormulaTypeEnum {
        crSectionAreaConditionFormulaTypeEnableSuppress = 0,
        crSectionAreaConditionFormulaTypeEnablePrintAtBottomOfPage = 1,
        crSectionAreaConditionFormulaTypeEnableNewPageAfter = 2,
        crSectionAreaConditionFormulaTypeEnableNewPageBefore = 3,
        crSectionAreaConditionFormulaTypeEnableKeepTogether = 4,
        crSectionAreaConditionFormulaTypeEnableSuppressIfBlank = 5,
        crSectionAreaConditionFormulaTypeEnableResetPageNumberAfter = 6,
        crSectionAreaConditionFormulaTypeEnableUnderlaySection = 7,
        crSectionAreaConditionFormulaTypeBackgroundColor = 8,
        crSectionAreaConditionFormulaTypeEnableHideForDrillDown = 9,
        crSectionAreaConditionFormulaTypeGroupNumberPerPage = 10,  // 0x0000000A
        crSectionAreaConditionFormulaTypeRecordNumberPerPage = 11,  // 0x0000000B
        crSectionAreaConditionFormulaTypeEnableClampPageFooter = 12  // 0x0000000C
    }
}
