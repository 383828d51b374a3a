/*
 * Defines Nancy modules for the cockpit HTTP API. The abstract base fixes the route prefix from a
 * bean name. Each subclass registers GET routes that pass an integer id to a service and return
 * its result as JSON. The {id:int} constraint keeps non-numeric ids from matching these routes.
 */
using System.Reflection;

using log4net;

using Nancy;

namespace SAP.JalbeVio.Cockpit.Handlers
{
  public abstract class CockpitModule : NancyModule
  {
    /// <summary>
    /// Each module's routes sit under /sap/evbetix/cockpit/api/ plus its bean, for example
    /// /sap/evbetix/cockpit/api/bolist.
    /// </summary>
    protected CockpitModule(string bean)
      : base("/sap/evbetix/cockpit/api/" + bean)
    {
    }
  }

  // api/xdashboard/detail/{id}
  public class XDashboardModule : CockpitModule
  {
    private static ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    public XDashboardModule() : base("xdashboard")
    {
      // One service instance is created with the module and captured by both route lambdas,
      // whereas BoListModule creates a fresh service inside each handler call.
      var svr = new Services.XDashboardService();

      Get["/preview/{id:int}"] = parameters => Response.AsJson(svr.GetPreview((int)parameters.id));
      Get["/detail/{id:int}"] = parameters => Response.AsJson(svr.GetDetail((int)parameters.id));
    }
  }

  // api/bolist/preview/{id}
  // api/bolist/detail/{id}
  // api/bolist/result/{id}
  public class BoListModule : CockpitModule
  {
    public BoListModule() : base("bolist")
    {
      Get["/preview/{id:int}"] = parameters =>
      {
        var svr = new Services.BoListService();

        // The three routes differ only in the UrlAction value handed to the service.
        return Response.AsJson(svr.Get(UrlAction.preview, (int)parameters.id));
      };

      Get["/detail/{id:int}"] = parameters =>
      {
        var svr = new Services.BoListService();

        return Response.AsJson(svr.Get(UrlAction.detail, (int)parameters.id));
      };

      Get["/result/{id:int}"] = parameters =>
      {
        var svr = new Services.BoListService();

        return Response.AsJson(svr.Get(UrlAction.result, (int)parameters.id));
      };
    }
  }

}
