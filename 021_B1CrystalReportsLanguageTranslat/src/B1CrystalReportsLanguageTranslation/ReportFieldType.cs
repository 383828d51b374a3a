/*
 * Selects the segment BuildTK puts into a translation key; BuildTK switches on members, not their
 * numbers.
 */
namespace B1CrystalReportsLanguageTranslation
{
    public enum ReportFieldType
    {
        TextObject = 1,
        FieldHeadingObject = 2,
        FieldTextObject = 3,
        Parameter = 4,
        ParameterDefaultVal = 5,
        Formula = 6,
        SummaryInfo = 7,
        GraphTitle = 8,
        GraphSubTitle = 9,
        GraphGruopTitle = 10,
        GraphDataTitle = 11,
        GraphFootNote = 12
    }
}
