/*
 * SLD connector exported to MEF under the ISLDConnector contract, with unit type "OD". Its address
 * lookups ignore the session id and the service unit and only normalise the given host, logging it
 * before and after. Analytics and proxy addresses go through TrimSurfix, while the XApp address
 * goes through TrimLastSlash.
 */
using System.ComponentModel.Composition;
using System.Reflection;


namespace SAP.JalbeVio.WebBridge
{
    [Export(typeof(ISLDConnector))]
    class OnDemandSLDConnector : AbstractSLDConnector
    {

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        #region Override

        /// <summary>
        /// Overrides the base's unit type; OnPremiseSLDConnector gives "OP" instead.
        /// </summary>
        protected override string UnitType
        {
            get
            {
                return "OD";
            }
        }
        
        public override string GetAnalyticServerAddress(string host, string sessionId, string serviceUnit)
        {
            log.DebugFormat("The input raw AnalyticsURL is {0}", host);
            host = TrimSurfix(host);
            log.DebugFormat("The refined AnalyticsURL is {0}", host);
            return host;
        }

        public override string GetXAppServerAddress(string host, string sessionId, string serviceUnit)
        {
            log.DebugFormat("The input raw XSURL is {0}", host);
            host = TrimLastSlash(host);
            log.DebugFormat("The refined XSProxyURL is {0}", host);
            return host;
        }

        public override string GetProxyServerAddress(string host, string sessionId, string serviceUnit)
        {
            log.DebugFormat("The input raw XSProxyURL is {0}", host);
            host = TrimSurfix(host);
            log.DebugFormat("The refined XSProxyURL is {0}", host);
            return host;
        }



        #endregion
    }
}
