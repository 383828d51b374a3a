/*
 * Serves dashboard preview and detail by integer id from one shared DashboardService, always
 * answering with JSON and status 200.
 */
using Nancy;
using SAP.JalbeVio.Cockpit.Services;

namespace SAP.JalbeVio.Cockpit.Handlers {
    public class DashboardModule : CockpitModule {
        public DashboardModule() : base("dashboard") {
            var svr = new DashboardService();

            // The {id:int} constraint stops non-integer segments from matching, so the cast only
            // ever sees integers.
            Get["/preview/{id:int}"] = parameters =>
                Response.AsJson(svr.GetPreview((int)parameters.id), HttpStatusCode.OK);

            Get["/detail/{id:int}"] = parameters =>
                Response.AsJson(svr.GetDetail((int)parameters.id), HttpStatusCode.OK);
        }
    }
}
