/*
 * Dispatches agent requests to operation objects and tracks the asynchronous ones. ProcessRequest
 * builds an operation by request name, runs synchronous ones inline and returns their result. For
 * an asynchronous one it reports an identical running operation, returns a failed Prepare's
 * result, or assigns a new ID, subscribes the finish handler and starts it. Running and finished
 * operations sit in static lists guarded by one static lock, which the nested CheckResultOperation
 * also takes to look up an ID, and the finish handler moves each completed operation from one list
 * to the other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SAP.JalbeVio.Upgrade;

public class UpdateDaemon
{
    static private ILog logger = LogManager.Instance.GetLogger();
    static private object m_lock = new object();
    /// <summary>
    /// Synchronized wrappers lock each single call, but enumerating a list still requires holding
    /// m_lock, as each loop over these lists here does.
    /// </summary>
    static private ArrayList m_runningOperations = ArrayList.Synchronized(new ArrayList());
    /// <summary>
    /// Nothing here removes finished operations, so their results stay available to CheckResult by
    /// ID.
    /// </summary>
    static private ArrayList m_finishedOperations = ArrayList.Synchronized(new ArrayList());
    /// <summary>
    /// Incremented under m_lock only when an operation actually starts, so IDs begin at 1 and rise
    /// by one; duplicates and failed Prepare calls consume no ID.
    /// </summary>
    private int m_lastOperationID;
    private ClientComponentCenter m_componentCenter;

    /// <summary>
    /// Builds the component set once; every operation created here searches this same list for its
    /// component by name.
    /// </summary>
    public UpdateDaemon(IServiceController serviceController)
    {
        m_componentCenter = new ClientComponentCenter();
        ClientComponentFactory factory = new ClientComponentFactory(serviceController);
        m_componentCenter.Components = factory.CreateClientComponents();
    }

    /// <summary>
    /// Hands out the lock used around the operation lists, so outside code can serialize with
    /// ProcessRequest and the finish handler.
    /// </summary>
    public static Object SynchronizedRoot
    {
        get { return m_lock; }
    }

    public void StopRunningOperations()
    {
        // The lock keeps the list from changing during enumeration, because the finish handler
        // removes entries under the same lock.
        lock (m_lock)
        {
            foreach (AsynchronousUpdateOperation operation in m_runningOperations)
            {
                operation.Stop();
            }
        }
    }

    public void WaitForCompletionOfOtherRunningOperations()
    {
        // The wait ends once the list holds one entry or none, so a running operation that calls
        // this waits only for the others.
        while (m_runningOperations.Count > 1)
        {
            System.Threading.Thread.Sleep(2000);
        }
    }

    /// <summary>
    /// Unknown request names yield null. Constructors that parse numbers or base64 can throw, and
    /// that exception passes through this method and ProcessRequest unchanged.
    /// </summary>
    public UpdateOperation CreateUpdateOperation(AgentRequest request)
    {
        UpdateOperation operation = null;
        List<string> parameters = GetParametersFromAgentRequest(request);
        switch (request.RequestName)
        {
            case "UpgradeB1Client":
                operation = new UpgradeB1ClientOperation(m_componentCenter.Components, parameters);
                break;
            case "InstallAddon":
                operation = new InstallAddonOperation(m_componentCenter.Components, parameters);
                break;
            case "UninstallAddon":
                operation = new UninstallAddonOperation(m_componentCenter.Components, parameters);
                break;
            case "CheckResult":
                operation = new CheckResultOperation(parameters);
                break;
            case "GetAgentVersion":
                operation = new GetAgentVersionOperation();
                break;
            case "WriteAddOnsRegistrationFile":
                operation = new WriteAddOnsRegistrationFileOperation(m_componentCenter.Components, parameters);
                break;
            case "WriteAddOnsInstallFile":
                operation = new WriteAddOnsInstallFileOperation(m_componentCenter.Components, parameters);
                break;
            case "WriteB1ClientConfigFile":
                operation = new WriteB1ConfigFileOperation(parameters);
                break;
            case "DeployAddonUninstallerFile":
                operation = new DeployAddonUninstallerOperation(m_componentCenter.Components, parameters);
                break;
            case "InstallLWAddon":
                operation = new InstallLWAddonOperation(parameters);
                break;
            case "UnInstallLWAddon":
                operation = new UnInstallLWAddonOperation(parameters);
                break;
            case "RegisterLWAddonComponents":
                operation = new RegisterLWAddonComponentsOperation(parameters);
                break;
            case "UnRegisterLWAddonComponents":
                operation = new UnRegisterLWAddonComponentsOperation(parameters);
                break;
            default:
                break;
        }
        if (operation != null)
        {
            // The name is set after construction because ProcessRequest compares it to detect an
            // identical running operation.
            operation.OperationName = request.RequestName;
        }
        return operation;
    }

    public AgentResponse ProcessRequest(AgentRequest request)
    {
        logger.Debug("UpdateDaemon::ProcessRequest()");
        AgentResponse response = new AgentResponse();
        // This default reply, Result 200 with "invalid operation", is returned unchanged when no
        // operation matches the request name.
        response.Result = 200;
        response.Description = "invalid operation";
        UpdateOperation operation = CreateUpdateOperation(request);
        if (operation == null)
        {
            return response;
        }
        if (operation.IsSynchronousCall())
        {
            logger.Debug("This is synchronous call.");
            operation.Execute();
            response = GetResponseFromUpdateOperation(operation);
        }
        else
        {
            logger.Debug("This is asynchronous call.");
            // The duplicate check, Prepare, ID assignment and list insertion happen under one
            // lock, so two identical requests cannot both start.
            lock (m_lock)
            {
                UpdateOperation existingUpdateOperation = null;
                foreach (UpdateOperation asynchronousUpdateOperation in m_runningOperations)
                {
                    // Matching is by name only: a second InstallAddon with different arguments
                    // gets the running one's ID and Result 110 instead of starting.
                    if (asynchronousUpdateOperation.OperationName == operation.OperationName)
                    {
                        existingUpdateOperation = asynchronousUpdateOperation;
                        break;
                    }
                }

                if (existingUpdateOperation != null)
                {
                    operation.OperationID = existingUpdateOperation.OperationID;
                    operation.Result = 110;
                    operation.Description = "The operation is in progress";
                    logger.Info(String.Format("ProcessRequest(): Identical operation (OperationID = {0}) is already running. Result = InProgress.",
                        operation.OperationID));
                    response = GetResponseFromUpdateOperation(operation);
                }
                else
                {
                    // A false Prepare sends back whatever the operation set, e.g. Result 300 with
                    // "Verification failed" from the add-on operations.
                    if (false == ((AsynchronousUpdateOperation)operation).Prepare())
                    {
                        response = GetResponseFromUpdateOperation(operation);
                    }
                    else
                    {
                        // Example: after two earlier starts this operation gets ID 3, which the
                        // client later passes to CheckResult.
                        operation.OperationID = ++m_lastOperationID;
                        operation.Result = 100;
                        operation.Description = "The operation is started";
                        logger.Info(String.Format("ProcessRequest(): Operation (OperationID = {0}) started. Result = Started.",
                            operation.OperationID));
                        // The reply is captured before Execute, so it reports Result 100 whatever
                        // the operation later writes to Result.
                        response = GetResponseFromUpdateOperation(operation);
                        ((AsynchronousUpdateOperation)operation).UpdateOperationFinishEvent += new AsynchronousUpdateOperation.UpdateOperationFinishHandler(OnAsynchronousUpdateOperationFinish);
                        // Subscribing and adding the operation to the running list happen before
                        // Execute, so the finish event cannot be missed.
                        m_runningOperations.Add(operation);
                        operation.Execute();
                    }
                }
            }//end of lock
        }
        return response;
    }

    private List<string> GetParametersFromAgentRequest(AgentRequest request)
    {
        // Always four entries in argument order, so each operation reads its inputs by index 0 to
        // 3.
        return new List<string> { 
            request.Argument1, 
            request.Argument2, 
            request.Argument3, 
            request.Argument4 };
    }

    private AgentResponse GetResponseFromUpdateOperation(UpdateOperation operaton)
    {
        AgentResponse response = new AgentResponse();
        response.Result = operaton.Result;
        response.Description = operaton.Description;
        // RequestID carries the operation's ID, which is how a client learns the ID to poll.
        response.RequestID = operaton.OperationID;
        return response;
    }

    private void OnAsynchronousUpdateOperationFinish(object sender, AsynchronousUpdateOperation.UpdateOperationFinishEventArgs args)
    {
        // The move between lists happens under m_lock, so CheckResult finds the operation in
        // exactly one of them.
        lock (m_lock)
        {
            m_runningOperations.Remove(sender);
            m_finishedOperations.Add(sender);
        }
        logger.Debug(String.Format("OnAsynchronousUpdateOperationFinish(): Operation {0} moved to finished list",
            sender.ToString()));
    }

#region Definition of UpdateOperations

    /// <summary>
    /// Looks up an operation by the ID in parameter 0: a running match gives 110, a finished match
    /// copies its Result and Description, and no match gives 210.
    /// </summary>
    public class CheckResultOperation : SynchronousUpdateOperation
    {
        int m_operationID;

        public CheckResultOperation(List<string> parameters)
        {
            try
            {
                m_operationID = Convert.ToInt32(parameters[0], 10);
            }
            catch
            {
                LogManager.Instance.GetLogger().Error("CheckResultOperation: Exception in converting parameters.");
                throw;
            }
        }

        protected override void Do()
        {
            // Both lists are searched inside one lock that the finish handler also takes, so an
            // operation moving between them is not missed.
            lock (m_lock)
            {
                UpdateOperation operation = null;
                foreach (UpdateOperation asynchronousUpdateOperation in UpdateDaemon.m_runningOperations)
                {
                    if (asynchronousUpdateOperation.OperationID == m_operationID)
                    {
                        operation = asynchronousUpdateOperation;
                        break;
                    }
                }

                if (operation != null)
                {
                    OperationID = operation.OperationID;
                    Result = 110;
                    Description = "The operation is in progress";
                    return;
                }

                UpdateOperation finishedUpdateOperation = null;

                foreach (UpdateOperation asynchronousUpdateOperation in UpdateDaemon.m_finishedOperations)
                {
                    if (asynchronousUpdateOperation.OperationID == m_operationID)
                    {
                        finishedUpdateOperation = asynchronousUpdateOperation;
                        break;
                    }
                }

                if (finishedUpdateOperation != null)
                {
                    // Copying the ID makes the reply's RequestID echo the queried operation.
                    OperationID = finishedUpdateOperation.OperationID;
                    Result = finishedUpdateOperation.Result;
                    Description = finishedUpdateOperation.Description;
                    return;
                }

                Result = 210;
                Description = "The specified operation does not exist";
            }//end of lock
        }

    }
#endregion
}
