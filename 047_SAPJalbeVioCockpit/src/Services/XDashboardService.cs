/*
 * Looks up dashboards in the tenant database and builds their launch URLs for the cockpit. At
 * construction, GetIntegrationMode loads registered server parameters into ServerInfoMap and
 * settles Mode: B1A if IMCE server data is complete, else B1I if b1i server data is, else NONE.
 * Mode then picks the ISIMDB filter ('Y' or 'N') for the SQL queries and the gallery query, and
 * the URL template. Preview and Detail turn an unavailable mode or a missing row into
 * WebExceptions with 503 or 404. Detail alone reads ServerInfoMap again to fill ResourceURL.
 */
using log4net;
using SAP.JalbeVio.Cockpit.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using Nancy;
using System.Data.Common;

namespace SAP.JalbeVio.Cockpit.Services
{
    internal class XDashboardService : IWidgetService<XDashboard>
    {
        private enum ServerType
        {
            IMCEsrv,
            b1isrv
        }

        private static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// The placeholders are protocol, host, port, package code and dashboard code, in that
        /// order, as filled by GenerateResourceURL; B1I_URL_TEMPLATE uses the same order.
        /// </summary>
        const string B1A_URL_TEMPLATE = "{0}://{1}:{2}/IMCC/B1iXcellerator/exec/ipo/vP.0010000103.in_HCSX/com.sap.b1i.vplatform.runtime/INB_HT_CALL_SYNC_XPT/INB_HT_CALL_SYNC_XPT.ipo/proc?p={3}&d={4}&f=default.html";
        const string B1I_URL_TEMPLATE = "{0}://{1}:{2}/B1iXcellerator/exec/ipo/vP.001sap0004.in_HCSX/com.sap.b1i.vplatform.runtime/INB_HT_CALL_SYNC_XPT/INB_HT_CALL_SYNC_XPT.ipo/proc?p={3}&d={4}&f=default.html";
        const string IMCE_SRV_TYPE = "IMCEsrv";
        const string B1I_SRV_TYPE = "b1isrv";
        public IntegrationMode Mode { get; set; }
        /// <summary>
        /// Holds the ParamKey to ParamValue rows for the server type loaded last.
        /// GetIntegrationMode writes it and GenerateResourceURL reads its "host", "https" and
        /// "http" keys.
        /// </summary>
        private Dictionary<string, string> ServerInfoMap = new Dictionary<string, string>();
        public XDashboardService()
        {
            // Mode is settled once, with up to two database queries, so
            // InteropService.Context.TenantConnection must already be usable when the service is
            // created.
            Mode = GetIntegrationMode();
        }

        /// <summary>
        /// Returns the dashboard row without ResourceURL; NONE gives 503/XDashboardNotEnabled and
        /// an unknown id gives 404/XDashboardNotFound.
        /// </summary>
        public XDashboard Preview(int id)
        {
            if (Mode == IntegrationMode.NONE)
            {
                throw new WebException("Dashboard Service is not available", HttpStatusCode.ServiceUnavailable, AppErrorCode.XDashboardNotEnabled);
            }

            XDashboard dashboard = GetDashboardById(id);
            if (dashboard == null)
            {
                throw new WebException("Not able to find Dashboard resource with AbsEntry " + id, HttpStatusCode.NotFound, AppErrorCode.XDashboardNotFound);
            }

            return dashboard;
        }

        /// <summary>
        /// Runs the same checks as Preview, then adds the launch URL, which needs the server data
        /// loaded at construction.
        /// </summary>
        public XDashboard Detail(int id)
        {
            if (Mode == IntegrationMode.NONE)
            {
                throw new WebException("Dashboard Service is not available", HttpStatusCode.ServiceUnavailable, AppErrorCode.XDashboardNotEnabled);
            }

            XDashboard dashboard = GetDashboardById(id);
            if (dashboard == null)
            {
                throw new WebException("Not able to find Dashboard resource with AbsEntry " + id, HttpStatusCode.NotFound, AppErrorCode.XDashboardNotFound);
            }

            dashboard.ResourceURL = GenerateResourceURL(dashboard);

            return dashboard;
        }


        /// <summary>
        /// Returns null both for NONE and when no active dashboard matches; only Preview and Detail
        /// turn this into errors.
        /// </summary>
        public XDashboard GetDashboardById(int id)
        {
            string tenantConnection = InteropService.Context.TenantConnection;
            string cmdText = "";
            // B1A reads packages with ISIMDB='Y' and B1I reads those with 'N', so each mode only
            // sees its own packages.
            if (Mode == IntegrationMode.B1A_ENABLED)
            {
                cmdText = "SELECT P.PackagCode,P.PackagName, DAB.AbsEntry, DAB.DashbdCode, DAB.DashbdName, DAB.Note " +
                "FROM ODAB DAB JOIN OWPK P ON DAB.PackEntry=P.AbsEntry " +
                "WHERE P.ISIMDB='Y' AND DAB.Status='A' AND DAB.AbsEntry=@id";
            }
            else if (Mode == IntegrationMode.B1I_ENABLED)
            {
                cmdText = "SELECT P.PackagCode,P.PackagName, DAB.AbsEntry, DAB.DashbdCode, DAB.DashbdName, DAB.Note " +
                "FROM ODAB DAB JOIN OWPK P ON DAB.PackEntry=P.AbsEntry " +
                "WHERE P.ISIMDB='N' AND DAB.Status='A' AND DAB.AbsEntry=@id";
            }
            else
            {
                return null;
            }

            XDashboard dashboard = null;
            using (var scope = new SqlConnection(tenantConnection))
            {
                SqlCommand cmd = new SqlCommand(cmdText, scope);
                // The id is bound as a parameter, not concatenated into the SQL text.
                cmd.Parameters.AddWithValue("@id", id);
                scope.Open();

                using (SqlDataReader dataReader = cmd.ExecuteReader())
                {
                    // Only the first row is read.
                    if (dataReader.Read())
                    {
                        dashboard = new XDashboard();
                        // An empty Note or name column is read as null.
                        dashboard.PackageCode = dataReader.GetString(0);
                        // The ordinals 0 to 5 follow the SELECT column order, so reordering the
                        // SELECT requires changing these reads.
                        dashboard.PackageName = dataReader.IsDBNull(1) ? null : dataReader.GetString(1);
                        dashboard.AbsEntry = dataReader.GetInt32(2);
                        dashboard.DashboardCode = dataReader.GetString(3);
                        dashboard.DashboardName = dataReader.IsDBNull(4) ? null : dataReader.GetString(4);
                        dashboard.Note = dataReader.IsDBNull(5) ? null : dataReader.GetString(5);
                    }
                }
            }

            return dashboard;
        }

        /// <summary>
        /// Returns null for NONE but an empty list when the mode is set and no active dashboards
        /// exist, so callers must handle both.
        /// </summary>
        public List<XDashboard> GetAllDashboards()
        {
            string tenantConnection = InteropService.Context.TenantConnection;
            string cmdText = "";
            if (Mode == IntegrationMode.B1A_ENABLED)
            {
                cmdText = "SELECT P.PackagCode,P.PackagName, DAB.AbsEntry, DAB.DashbdCode, DAB.DashbdName, DAB.Note " +
                "FROM ODAB DAB JOIN OWPK P ON DAB.PackEntry=P.AbsEntry " +
                "WHERE P.ISIMDB='Y' AND DAB.Status='A'";
            }
            else if (Mode == IntegrationMode.B1I_ENABLED)
            {
                cmdText = "SELECT P.PackagCode,P.PackagName, DAB.AbsEntry, DAB.DashbdCode, DAB.DashbdName, DAB.Note " +
                "FROM ODAB DAB JOIN OWPK P ON DAB.PackEntry=P.AbsEntry " +
                "WHERE P.ISIMDB='N' AND DAB.Status='A'";
            }
            else
            {
                return null;
            }

            List<XDashboard> dashboards = new List<XDashboard>();
            using (var scope = new SqlConnection(tenantConnection))
            {
                SqlCommand cmd = new SqlCommand(cmdText, scope);
                scope.Open();

                using (SqlDataReader dataReader = cmd.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        XDashboard d = new XDashboard();
                        d.PackageCode = dataReader.GetString(0);
                        d.PackageName = dataReader.IsDBNull(1) ? null : dataReader.GetString(1);
                        d.AbsEntry = dataReader.GetInt32(2);
                        d.DashboardCode = dataReader.GetString(3);
                        d.DashboardName = dataReader.IsDBNull(4) ? null : dataReader.GetString(4);
                        d.Note = dataReader.IsDBNull(5) ? null : dataReader.GetString(5);
                        dashboards.Add(d);
                    }
                }
            }

            return dashboards;
        }

        /// <summary>
        /// Builds the launch URL from ServerInfoMap. When Mode came from GetIntegrationMode,
        /// ValidateSrvInfo has already ensured "host" and at least one protocol key exist, so the
        /// lookups below succeed.
        /// </summary>
        private string GenerateResourceURL(XDashboard dashboard)
        {
            if (Mode.Equals(IntegrationMode.NONE))
            {
                throw new ArgumentNullException("dashboard");
            }

            string protocol = "https";
            string port;
            // https wins when both ports are registered; TryGetValue leaves port null if the key
            // is absent.
            ServerInfoMap.TryGetValue(protocol, out port);
            if (port == null)
            {
                protocol = "http";
                // Falls back to http. If neither key exists, this indexer throws
                // KeyNotFoundException.
                port = ServerInfoMap[protocol];
            }
            string host = ServerInfoMap["host"];

            switch (Mode)
            {
                case IntegrationMode.B1A_ENABLED:
                    return string.Format(B1A_URL_TEMPLATE, protocol, host, port, dashboard.PackageCode, dashboard.DashboardCode);
                case IntegrationMode.B1I_ENABLED:
                    return string.Format(B1I_URL_TEMPLATE, protocol, host, port, dashboard.PackageCode, dashboard.DashboardCode);
                default:
                    throw new WebException("Dashboard is not available", HttpStatusCode.NotFound, AppErrorCode.XDashboardNotFound);
            }
        }

        /// <summary>
        /// IMCE is checked first, so when both server types are fully registered the mode is B1A.
        /// The first load relies on ServerInfoMap being empty, as it is when called from the
        /// constructor.
        /// </summary>
        public IntegrationMode GetIntegrationMode()
        {
            LoadRegisteredSrvInfo(ServerType.IMCEsrv);
            if (ValidateSrvInfo(ServerInfoMap))
            {
                return IntegrationMode.B1A_ENABLED;
            }

            // The map is cleared between the two loads, so B1i rows never mix with IMCE rows.
            ServerInfoMap.Clear();
            LoadRegisteredSrvInfo(ServerType.b1isrv);
            // On B1I or NONE the map keeps the b1i rows, which GenerateResourceURL later uses.
            if (ValidateSrvInfo(ServerInfoMap))
            {
                return IntegrationMode.B1I_ENABLED;
            }

            return IntegrationMode.NONE;
        }

        /// <summary>
        /// A set is complete when it has "host" and at least one of "https" or "http"; extra keys
        /// are ignored.
        /// </summary>
        private static bool ValidateSrvInfo(Dictionary<string, string> srvInfo)
        {
            if (srvInfo == null)
            {
                throw new WebException(new ArgumentNullException("srvInfo"));
            }

            if (srvInfo.Keys.Contains("host"))
            {
                if (srvInfo.Keys.Contains("https") || srvInfo.Keys.Contains("http"))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Appends rows to ServerInfoMap without clearing it, so the caller controls what is
        /// already there.
        /// </summary>
        private void LoadRegisteredSrvInfo(ServerType srvType)
        {
            string tenantConnection = InteropService.Context.TenantConnection;
            string cmdText = "SELECT ParamKey,ParamValue FROM [EVBETIX-COMMON].[dbo].SLSPP P JOIN [EVBETIX-COMMON].[dbo].SLSP S ON S.CompID=P.CompID WHERE S.CompType=@CompType";
            using (var scope = new SqlConnection(tenantConnection))
            {
                SqlCommand cmd = new SqlCommand(cmdText, scope);
                // The enum member name is sent as CompType, so the ServerType names must match the
                // stored component type text exactly.
                cmd.Parameters.AddWithValue("@CompType", srvType.ToString());
                scope.Open();

                using (SqlDataReader dataReader = cmd.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        // Dictionary.Add throws on a duplicate ParamKey.
                        ServerInfoMap.Add((string)dataReader[0], (string)dataReader[1]);
                    }
                }
            }

        }

        /// <summary>
        /// GetDetail and GetPreview adapt Detail and Preview to IWidgetService&lt;XDashboard&gt;,
        /// with the same exceptions.
        /// </summary>
        public XDashboard GetDetail(int id)
        {
            return Detail(id);
        }

        public XDashboard GetPreview(int id)
        {
            return Preview(id);
        }

        public string WidgetName
        {
            // Yields "XDashboard", which is also written into each gallery tile's Type.
            get { return GalleryTypes.XDashboard.ToString(); }
        }

        /// <summary>
        /// Builds a deferred query of 1x1 tiles for active dashboards, filtered by the same ISIMDB
        /// flag as the SQL lookups. In NONE mode the filter compares against null.
        /// </summary>
        public IQueryable<GalleryTile> GetGalleryQueryable(CockpitDbContext db)
        {
            string isHanaPackage = null;
            if (Mode == IntegrationMode.B1A_ENABLED)
            {
                isHanaPackage = "Y";
            }
            else if (Mode == IntegrationMode.B1I_ENABLED)
            {
                isHanaPackage = "N";
            }

            // Copied into a local so the query expression captures a plain string value.
            string type = WidgetName;

            var query = (from t in db.XDashboards
                         where t.Package.IsHanaPackage == isHanaPackage && t.Status == "A"
                         select new GalleryTile()
                         {
                             WidgetEntry = t.AbsEntry,
                             Type = type,
                             Size = "1x1",
                         });

            // Nothing runs until the caller enumerates the query, so db must still be open at that
            // point.
            return query;
        }
    }
}
