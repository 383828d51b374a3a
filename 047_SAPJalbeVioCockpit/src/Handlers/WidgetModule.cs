/*
 * Returns the widgets a new GalleryService reports as available, as JSON with status 200.
 */
using Nancy;
using SAP.JalbeVio.Cockpit.Services;

namespace SAP.JalbeVio.Cockpit.Handlers {
    public class WidgetModule : CockpitModule {
        public WidgetModule() : base("widgets") {
            Get["/"] = _ => Response.AsJson(new GalleryService().GetAvailableWidgets(), HttpStatusCode.OK);
        }
    }
}
