/*
 * Decodes a path, a leaf name and a value, each base64 of UTF-16 text in parameters 1 to 3, and
 * passes them with the process ID from parameter 0 to the static B1Client.WriteLocalMachineConfig.
 * Unlike the other operations it takes no component list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Win32;
using SAP.JalbeVio.Upgrade;

public class WriteB1ConfigFileOperation : SynchronousUpdateOperation
{
    private int m_B1ClientProcessID;
    private string m_path;
    private string m_leaf;
    private string m_val;

    public WriteB1ConfigFileOperation(List<string> parameters)
    {
        try
        {
            // The process ID is parsed first; any failed conversion or decode is logged and
            // rethrown.
            m_B1ClientProcessID = Convert.ToInt32(parameters[0], 10);
            Byte[] buffer = System.Convert.FromBase64String(parameters[1]);
            m_path = System.Text.Encoding.Unicode.GetString(buffer);
            buffer = System.Convert.FromBase64String(parameters[2]);
            m_leaf = System.Text.Encoding.Unicode.GetString(buffer);
            buffer = System.Convert.FromBase64String(parameters[3]);
            m_val = System.Text.Encoding.Unicode.GetString(buffer);
        }
        catch
        {
            LogManager.Instance.GetLogger().Error("WriteB1ConfigFileOperation: Exception in decoding base64 string.");
            throw;
        }
    }

    protected override void Do()
    {
        // Only the boolean outcome is turned into a Description; Result is not assigned in this
        // method.
        bool ret = B1Client.WriteLocalMachineConfig(m_B1ClientProcessID, m_path, m_leaf, m_val);
        Description = ret ? "Write to xml file successfully" : "Failed to write to xml file";
    }
}
