/*
 * Marker strings; ReportDetails stops reading the export value list at $EndDetails$.
 */
namespace BELLERIA.Data.Adapter.CrystalReport2008
{
    public static class PreDefinedValues
    {
        public static readonly string ENDDETAILS = "$EndDetails$";
        public static readonly string ENDGROUPS = "$EndGroups$" ;
        public static readonly string FLAGEND = "__";
    }
}
