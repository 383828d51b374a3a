/*
 * Grid index constants: -1 addresses the header row or column, and -2 means nothing is selected.
 */
namespace B1CustomControl
{
    class B1GridConstant
    {
        internal const int InvaildRowIdx = -2;
        internal const int InvaildColumnIdx = -2;
        internal const int RowHeaderIdx = -1;
        internal const int ColumnHeaderIdx = -1;
        internal const string ColumnRowHeaderMark = "#";
    }
}
