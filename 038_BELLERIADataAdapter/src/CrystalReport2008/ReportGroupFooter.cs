/*
 * Group footer node of the report tree, typed GroupFooter on creation.
 */
namespace BELLERIA.Data.Adapter.CrystalReport2008
{
    class ReportGroupFooter : ReportNode
    {
        public ReportGroupFooter()
        {
            _type = ReportNodeType.GroupFooter;
        }
    }
}
