/*
 * Group header node of the report tree, typed GroupHeader on creation.
 */
namespace BELLERIA.Data.Adapter.CrystalReport2008
{
    class ReportGroupHeader : ReportNode
    {
        public ReportGroupHeader()
        {
            _type = ReportNodeType.GroupHeader;
        }
    }
}
