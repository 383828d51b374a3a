using System.Collections.ObjectModel;

namespace BELLERIA.Data.Adapter.CrystalReport2008
{
    /// <summary>
    /// Child list of a node; a node added here gets the owner as its parent.
    /// </summary>
    public class ReportNodeCollection : Collection<ReportNode>
    {
        private ReportNode _owner;

        public ReportNodeCollection(ReportNode owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, ReportNode item)
        {
            item.Parent = _owner;
            base.InsertItem(index, item);
        }
    }
}
