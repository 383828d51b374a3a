/*
 * Runs synchronously: it checks a source file through the B1Addon component's Verify call and,
 * only if that passes, has the add-on copy the source to the destination path. The constructor
 * finds the add-on in the component list and parses four positional parameters, and Do reports the
 * outcome through Result and Description.
 */
using System;
using System.Collections.Generic;
using SAP.JalbeVio.Upgrade;

public class DeployAddonUninstallerOperation : SynchronousUpdateOperation
{
    private string m_sourceFile;
    private string m_destFile;
    private int m_B1ClientProcessID;
    private uint m_verificationCode;
    private B1Addon m_addon;

    public DeployAddonUninstallerOperation(List<ClientComponent> components, List<string> parameters)
    {
        foreach (ClientComponent component in components)
        {
            // If several components share this name, the last one wins; "as" leaves m_addon null
            // when the match is not a B1Addon.
            if (component.ComponentName == "B1Addon")
            {
                m_addon = component as B1Addon;
            }
        }

        // A list shorter than four, or a non-numeric or out-of-range number at index 2 or 3, is
        // logged and rethrown, so no operation object is built.
        try
        {     
            m_sourceFile = parameters[0];
            m_destFile = parameters[1];
            m_B1ClientProcessID = Convert.ToInt32(parameters[2], 10);
            m_verificationCode = Convert.ToUInt32(parameters[3], 10);
        }
        catch
        {
            LogManager.Instance.GetLogger().Error("DeployAddonUninstallerOperation: Exception in converting parameters.");
            throw;
        }
    }

    protected override void Do()
    {
        if (m_addon == null)
        {
            return;
        }

        bool b = m_addon.Verify(m_sourceFile, m_B1ClientProcessID, m_verificationCode, '\\');
        if (!b)
        {
            Result = 300;
            Description = "Verification failed";
            return;
        }

        Result = m_addon.DeployAddonUninstaller(m_sourceFile, m_destFile);
        Description = Result == 0 ? 
            "File was copied successfully." : "Failed to copy file.";
    }

}
