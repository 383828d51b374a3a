/*
 * Runs as a Windows service that listens over HTTP and hands each posted request to an
 * UpdateDaemon. OnStart creates the daemon and listener, starts the thread that serves them, then
 * starts ClientAgentService. OnStop closes the listener, which ends that thread, and then stops
 * the daemon's running operations. Serve takes one context at a time: while the denied flag set
 * through IServiceController is on, it answers 503; otherwise it deserializes an AgentRequest from
 * the body and writes back the daemon's AgentResponse.
 */
using System;
using System.Net;
using System.ServiceProcess;
using System.Threading;
using System.Xml.Serialization;
using Evbetix.ClientAgent;

/// <summary>
/// The service that ProjectInstaller installs. It answers the client's requests, an AgentRequest
/// posted as XML to Address and answered with an AgentResponse, one at a time, and starts the
/// hosted add-on sync.
/// </summary>
public class AutoUpdateService : ServiceBase, IServiceController
{
    public const string Address = "http://127.0.0.1:40780/ClientAgent/";

    private static ILog logger = LogManager.Instance.GetLogger();
    private static XmlSerializer requestSerializer = new XmlSerializer(typeof(AgentRequest));
    private static XmlSerializer responseSerializer = new XmlSerializer(typeof(AgentResponse));
    private UpdateDaemon daemon;
    private HttpListener listener;
    /// <summary>
    /// Written through DenyServiceRequests and AllowServiceRequests and read on the Serve thread,
    /// so volatile makes each read see the latest write.
    /// </summary>
    private volatile bool denied;

    public static void Main()
    {
        ServiceBase.Run(new AutoUpdateService());
    }

    public AutoUpdateService()
    {
        ServiceName = "SAP JalbeVio Client Agent";
    }

    protected override void OnStart(string[] args)
    {
        logger.Info("AutoUpdateService::OnStart()");
        daemon = new UpdateDaemon(this);
        listener = new HttpListener();
        listener.Prefixes.Add(Address);
        listener.Start();
        // The thread must start after listener.Start, since Serve loops only while IsListening; as
        // a background thread it does not keep the process alive.
        new Thread(Serve) { IsBackground = true }.Start();
        ClientAgentService.Start();
    }

    protected override void OnStop()
    {
        logger.Info("AutoUpdateService::OnStop()");
        listener.Close();
        daemon.StopRunningOperations();
    }

    public void DenyServiceRequests()
    {
        denied = true;
    }

    public void AllowServiceRequests()
    {
        denied = false;
    }

    private void Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = listener.GetContext();
            }
            catch (Exception)
            {
                // The listener was closed by OnStop.
                return;
            }

            try
            {
                if (denied)
                {
                    context.Response.StatusCode = 503;
                }
                else
                {
                    AgentRequest request = (AgentRequest)requestSerializer.Deserialize(context.Request.InputStream);
                    responseSerializer.Serialize(context.Response.OutputStream, daemon.ProcessRequest(request));
                }
            }
            catch (Exception e)
            {
                logger.Error(e.ToString());
                // A malformed body or an exception from ProcessRequest is logged and answered with
                // 400.
                context.Response.StatusCode = 400;
            }
            // Every branch reaches this close, which sends the response before the next
            // GetContext.
            context.Response.Close();
        }
    }
}
