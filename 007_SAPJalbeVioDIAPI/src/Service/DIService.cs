using Sap.B1Workflow.Engine.DI.RemoteUtility;
using Sap.B1Workflow.Engine.DI.ServiceReference1;
using SAP.JalbeVio.DIAPI.Service.Utils;
using System;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Base of the business services. Each call is sent as one doCommand on a new channel: the
    /// arguments as compressed XML, the session as ClientStub; the compressed XML result is read
    /// back into T, and a non-zero result code is thrown as SAPbobsException.
    /// </summary>
    public abstract class DIService
    {
        internal int ClientStub { get; set; }

        protected T InvokeDiService<T>(string service, string command, int code, params object[] args)
            where T : class, new()
        {
            var commandInfo = new CommandInfo();
            commandInfo.ClientStub = ClientStub;
            commandInfo.ServiceName = service;
            commandInfo.CommandName = command;
            commandInfo.CommandCode = code;
            string payload = XmlUtil.Serialize(args);
            if (payload.Length > 0)
                commandInfo.CommandData = GZipHelper.Compress(payload);

            string result = Invoke(client => client.doCommand(commandInfo));
            if (typeof(T) == typeof(object) || string.IsNullOrEmpty(result))
                return null;
            return XmlUtil.Deserialize<T>(result);
        }

        /// <summary>
        /// Runs one call on a new client, closes it, and returns the decompressed result.
        /// </summary>
        internal static string Invoke(Func<IDIWebKitServer, DIOperationResult> call)
        {
            var client = ClientFactory.CreateClient();
            var retValue = call(client);
            (client as ClientBase<IDIWebKitServer>).Close();
            if (retValue.ResultCode != 0)
                throw new SAPbobsException(retValue.ResultCode, retValue.Message, null);
            return string.IsNullOrEmpty(retValue.Result) ? retValue.Result : GZipHelper.Decompress(retValue.Result);
        }
    }
}
