/*
 * A B1CR_XML source whose UpdateConnectionInfo is empty, so logon information leaves its
 * connections unchanged.
 */
namespace B1CrystalReportsBridge
{
    class XMLCrystalReportsSource : B1CrystalReportsSource
    {
        #region

        public override B1CrystalReportsSourceType GetSourceType()
        {
            return B1CrystalReportsSourceType.B1CR_XML;
        }

        public override void UpdateConnectionInfo(DBLogonInfo logOnInfo)
        {
        }
        #endregion
    }
}
