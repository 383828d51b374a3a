/*
 * Lists, replaces and deletes cockpit pages through one PageService. PUT binds the request body to
 * a list of CockpitPage before handing it over, and DELETE replies with status 204.
 */
using System.Collections.Generic;
using Nancy;
using Nancy.ModelBinding;
using SAP.JalbeVio.Cockpit.Models;
using SAP.JalbeVio.Cockpit.Services;

namespace SAP.JalbeVio.Cockpit.Handlers {
    public class PageModule : CockpitModule {
        public PageModule() : base("pages") {
            var svc = new PageService();

            Get["/"] = _ => Response.AsJson(svc.GetPages(), HttpStatusCode.OK);

            Put["/"] = _ => Response.AsJson(svc.UpdatePages(this.Bind<List<CockpitPage>>()), HttpStatusCode.OK);

            Delete["/"] = _ => Response.AsJson(svc.DeletePages(), HttpStatusCode.NoContent);
        }
    }
}
