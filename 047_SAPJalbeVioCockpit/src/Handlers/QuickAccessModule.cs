/*
 * Returns quick-access data as JSON for two id-less GET routes, passing the preview or detail
 * action to the service.
 */
using Nancy;
using SAP.JalbeVio.Cockpit.Services;

namespace SAP.JalbeVio.Cockpit.Handlers {
    public class QuickAccessModule : CockpitModule {
        public QuickAccessModule() : base("qaccess") {
            const UrlAction preview = UrlAction.preview;
            const UrlAction detail = UrlAction.detail;

            // A fresh QuickAccessService is created on every request rather than one shared across
            // routes.
            Get["/preview"] = parameters => Response.AsJson(
                    new QuickAccessService().Get(preview),
                    HttpStatusCode.OK);

            Get["/detail"] = parameters => Response.AsJson(
                    new QuickAccessService().Get(detail),
                    HttpStatusCode.OK);
        }
    }
}
