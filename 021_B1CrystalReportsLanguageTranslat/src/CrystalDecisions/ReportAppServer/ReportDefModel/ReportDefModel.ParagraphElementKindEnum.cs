/*
 * Kinds of paragraph element; translators process only crParagraphElementKindText, so fields, tabs
 * and invalid elements pass untouched and are not counted.
 */
namespace CrystalDecisions.ReportAppServer.ReportDefModel
{
    using System;
    using System.Runtime.InteropServices;

    [TypeIdentifier("c05ccc94-4c05-460c-9df8-d114ae4aed1a", "CrystalDecisions.ReportAppServer.ReportDefModel.CrParagraphElementKindEnum"), Guid("8812689C-B3CD-4F8F-808D-952DB2BD7E6D")]
    public enum CrParagraphElementKindEnum
    {
        crParagraphElementKindField = 1,
        crParagraphElementKindInvalid = 0,
        crParagraphElementKindTab = 3,
        crParagraphElementKindText = 2
    }
}
