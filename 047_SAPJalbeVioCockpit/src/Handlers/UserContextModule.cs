/*
 * Returns the process-wide interop context as JSON, serialized through its IContext type.
 */
using Nancy;

namespace SAP.JalbeVio.Cockpit.Handlers {
    public class UserContextModule : CockpitModule {
        public UserContextModule() : base("user-context") {
            Get["/"] = parameters =>
                Response.AsJson<IContext>(InteropService.Context, HttpStatusCode.OK);
        }
    }
}
