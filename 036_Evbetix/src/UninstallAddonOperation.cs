/*
 * Runs an add-on uninstaller asynchronously through the B1Addon component. The constructor selects
 * that component and parses the uninstaller path, its arguments, the process ID and the
 * verification code. Prepare, which the daemon calls before starting, verifies the uninstaller and
 * returns false with Result 300 when the check fails, so the operation never starts. Do calls
 * Uninstall and turns a zero return into the success message.
 */
using System;
using System.Collections.Generic;
using SAP.JalbeVio.Upgrade;

public class UninstallAddonOperation : AsynchronousUpdateOperation
{
    private string m_uninstallerPath;
    private string m_uninstallerParameters;
    private int m_B1ClientProcessID;
    private uint m_verificationCode;
    private B1Addon m_addon;

    public UninstallAddonOperation(List<ClientComponent> components, List<string> parameters)
    {
        foreach (ClientComponent component in components)
        {
            if (component.ComponentName == "B1Addon")
            {
                m_addon = component as B1Addon;
            }
        }

        try
        {
            m_uninstallerPath = parameters[0];
            m_uninstallerParameters = parameters[1];
            m_B1ClientProcessID = Convert.ToInt32(parameters[2], 10);
            // Indices 2 and 3 must be base-10 numbers; a conversion failure or too short a list is
            // logged and rethrown.
            m_verificationCode = Convert.ToUInt32(parameters[3], 10);
        }
        catch
        {
            LogManager.Instance.GetLogger().Error("UninstallAddonOperation: Exception in converting parameters.");
            throw;
        }
    }

    public override bool Prepare()
    {
        // With no B1Addon component Prepare rejects the request without setting Result or
        // Description.
        if (m_addon == null)
        {
            return false;
        }

        bool b = m_addon.Verify(m_uninstallerPath, m_B1ClientProcessID, m_verificationCode, '\\');
        if (!b)
        {
            Result = 300;
            Description = "Verification failed";
        }
        return b;
    }

    protected override void Do()
    {
        if (m_addon == null)
        {
            return;
        }

        // Uninstall's return code becomes Result, which CheckResult later hands to the client once
        // the operation has finished.
        Result = m_addon.Uninstall(m_uninstallerPath, m_uninstallerParameters);
        Description = Result == 0 ? "B1 Addon uninstalled successfully" : "B1 Addon failed to uninstall";
    }
}
