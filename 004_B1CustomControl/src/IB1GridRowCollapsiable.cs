/*
 * Declares expand, collapse, expansion state and child-row addition for rows.
 */
namespace B1CustomControl
{
    internal interface IB1GridRowCollapsiable
    {
        void Expand();
        void Collapse();
        bool IsExpand
        {
            get;
        }
        void AddChildRow();
    }
}
