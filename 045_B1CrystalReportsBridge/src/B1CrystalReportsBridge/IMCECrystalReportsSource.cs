/*
 * An ODBC source that only reports its type as B1CR_IMCE; connection handling is inherited
 * unchanged.
 */
namespace B1CrystalReportsBridge
{
    class IMCECrystalReportsSource : ODBCCrystalReportsSource
    {
        public override B1CrystalReportsSourceType GetSourceType()
        {
            return B1CrystalReportsSourceType.B1CR_IMCE;
        }
    }
}
