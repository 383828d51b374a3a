/*
 * Decodes parameter 0 from base64 as UTF-16 text and passes it, with the process ID from parameter
 * 1, to the B1Addon component's WriteAddOnsInstallFile; a zero return is reported as success.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SAP.JalbeVio.Upgrade;

public class WriteAddOnsInstallFileOperation : SynchronousUpdateOperation
{
    private string m_content;
    private B1Addon m_addon;
    private int m_B1ClientProcessID;

    public WriteAddOnsInstallFileOperation(List<ClientComponent> components, List<string> parameters)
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
            Byte[] buffer = System.Convert.FromBase64String(parameters[0]);
            // Encoding.Unicode is little-endian UTF-16, so the sender must encode the text that
            // way; malformed base64 throws FormatException, which is logged and rethrown.
            m_content = System.Text.Encoding.Unicode.GetString(buffer);
            m_B1ClientProcessID = Convert.ToInt32(parameters[1], 10);
        }
        catch
        {   
            LogManager.Instance.GetLogger().Error("WriteAddOnsInstallFileOperation: Exception in decoding base64 string.");
            throw;
        }
    }

    protected override void Do()
    {
        // If no B1Addon component was found, Do ends without setting Result or Description.
        if (m_addon == null)
        {
            return;
        }

        Result = m_addon.WriteAddOnsInstallFile(m_content, m_B1ClientProcessID);
        Description = Result == 0 ? "Write to xml file successfully" : "Failed to write to xml file";
    }
}
