/*
 * Upgrades the component named B1Client asynchronously, using the installer path, process ID and
 * verification code from the first three parameters. Prepare always accepts, so the daemon starts
 * the operation unless an identical one is already running. The verification code goes straight to
 * the component's Upgrade call instead of being checked in Prepare, and the integer Upgrade
 * returns becomes Result.
 */
using System;
using System.Collections.Generic;
using SAP.JalbeVio.Upgrade;

public class UpgradeB1ClientOperation : AsynchronousUpdateOperation
{
    static private ILog logger = LogManager.Instance.GetLogger();

    private string m_installerPath;
    private int m_B1ClientProcessID;
    private uint m_verificationCode;
    private B1Client m_client;

    public UpgradeB1ClientOperation(List<ClientComponent> components, List<string> parameters)
    {
        logger.Info("UpgradeB1ClientOperation::UpgradeB1ClientOperation()");
        foreach (ClientComponent component in components)
        {
            if (component.ComponentName == "B1Client")
            {
                m_client = component as B1Client;
            }
        }

        try
        {
            m_installerPath = parameters[0];
            // The indices differ from the add-on operations: index 1 is the process ID, index 2
            // the verification code, and the fourth argument is unused.
            m_B1ClientProcessID = Convert.ToInt32(parameters[1], 10);
            m_verificationCode = Convert.ToUInt32(parameters[2], 10);
            // The values are logged only after all three conversions succeed; a failure goes to
            // the catch below and is rethrown.
            logger.Debug(String.Format("UpgradeB1ClientOperation::UpgradeB1ClientOperation(): " +
                "m_installerPath = {0}, " +
                "m_B1ClientProcessID = {1},  " +
                "m_verificationCode = {2}.",
                m_installerPath, m_B1ClientProcessID, m_verificationCode));
        }
        catch
        {
            LogManager.Instance.GetLogger().Error("UpgradeB1ClientOperation: Exception in converting parameters.");
            throw;
        }
    }

    public override bool Prepare()
    {
        return true;
    }

    protected override void Do()
    {
        logger.Info("UpgradeB1ClientOperation::Do()");
        // Without a B1Client component Do returns and leaves Result and Description untouched.
        if (m_client == null)
        {
            return;
        }

        Result = m_client.Upgrade(m_installerPath, m_B1ClientProcessID, m_verificationCode);
        Description = Result == 0 ? "B1 Client upgraded successfully" : "B1 Client failed to upgrade";
        // The debug log records the final code and text, which CheckResult reports once the finish
        // handler has moved the operation.
        logger.Debug(String.Format("UpgradeB1ClientOperation::Do(): " +
                "Result = {0}, " +
                "Description = {1}.",
                Result, Description));
    }
}
