/*
 * Sets up the Nancy web host and its JSON error handling. Startup.Configure returns a
 * CockpitBootstrapper, which serves the "sap" folder as static content and routes every unhandled
 * pipeline exception through WebException. WebException turns an exception, an HTTP status and an
 * AppErrorCode into a ready JsonResponse. Services can throw it directly, and the OnError hook
 * then returns its prebuilt Response.
 */
using log4net;
using Nancy;
using Nancy.Bootstrapper;
using Nancy.Conventions;
using Nancy.Responses;
using Nancy.TinyIoc;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SAP.JalbeVio.Cockpit
{
    public class Startup
    {
        public static INancyBootstrapper Configure()
        {
            return new CockpitBootstrapper();
        }
    }

    public class CockpitBootstrapper : DefaultNancyBootstrapper
    {
        protected override void ConfigureConventions(NancyConventions conventions)
        {
            base.ConfigureConventions(conventions);
            // The base call keeps Nancy's default static conventions; this only adds requests
            // under the "sap" path, served from the "sap" directory.
            conventions.StaticContentsConventions.Add(
                StaticContentConventionBuilder.AddDirectory("sap", "sap")
                );
        }

        protected override void ApplicationStartup(TinyIoCContainer container, IPipelines pipelines)
        {
            // Any exception reaching the pipeline is wrapped here. A thrown WebException keeps its
            // own status and code because the wrapping constructor copies them, so the 500/General
            // defaults apply only to other exceptions.
            pipelines.OnError += (ctx, ex) =>
            {
                return new WebException(ex, HttpStatusCode.InternalServerError, AppErrorCode.General).Response;
            };
        }
    }

    /// <summary>
    /// JSON error payload builder. Can be thrown as direct as exceptions are caught by Nancy core and return the Response to client
    /// </summary>
    internal class WebException : ApplicationException
    {
        private Exception exception;
        private HttpStatusCode status;
        private AppErrorCode error;

        public Response Response
        {
            get;
            private set;
        }

        public WebException(Exception ex, HttpStatusCode? status = null, AppErrorCode error = AppErrorCode.General)
        {
            // Re-wrapping copies the inner WebException's exception, status, error and prebuilt
            // Response instead of nesting, so the first-chosen status and code survive.
            if (ex is WebException)
            {
                exception = (ex as WebException).exception;
                this.status = (ex as WebException).status;
                this.error = (ex as WebException).error;
                Response = (ex as WebException).Response;
                return;
            }

            exception = ex;
            // A null status becomes 500; for example, new WebException("x") yields 500 with code
            // General.
            this.status = status ?? HttpStatusCode.InternalServerError;
            this.error = error;
            BuildResponse();
        }

        public WebException(string message, HttpStatusCode? status = null, AppErrorCode error = AppErrorCode.General)
            : this(new ApplicationException(message), status, error)
        {

        }

        private void BuildResponse()
        {
            var err = new
            {
                Message = exception.Message,
                Status = status,
                Error = error,
            };

            // RetainCasing = false makes the Message, Status and Error property names camel-cased
            // in the JSON body.
            var response = new JsonResponse(err, new DefaultJsonSerializer() { RetainCasing = false });
            // The HTTP status of the response matches the Status field in the body.
            response.StatusCode = this.status;
            Response = response;
        }
    }

    internal enum AppErrorCode
    {
        General = 0,
        /// <summary>
        /// Implicit values continue from General, so NotImplemented through Forbidden are 1 to 4.
        /// </summary>
        NotImplemented,
        SessionNotReady,
        Unauthorized,
        Forbidden,

        // For KPIs only 
        KPINotFound = 101,
        /// <summary>
        /// Follows KPINotFound, so it is 102.
        /// </summary>
        KPIMetaInconsistent,

        // For XDashboards only 
        XDashboardNotEnabled = 301,
        XDashboardNotFound = 304,

        // For BO List
        BOQueryNotFound = 401
    }
}
