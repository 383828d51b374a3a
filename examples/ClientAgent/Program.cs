using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Xml.Serialization;
using LandscapeServer;
using Microsoft.Win32;
using SAP.JalbeVio.Upgrade;

/// <summary>
/// Plays the machine around the client agent: a client folder and the registry values the agent
/// reads (in a registry of the example's own), the landscape server's stand-in with one add-on
/// deployed, the host that starts the service with mono-service, and the client that asks for the
/// agent's version. Then it waits for the agent to install the add-on and stops the service.
/// </summary>
class Program
{
    static int Main()
    {
        string root = Path.Combine(Path.GetTempPath(), "evbetix-example-" + Process.GetCurrentProcess().Id);
        string bin = AppDomain.CurrentDomain.BaseDirectory;
        string clientDir = Path.Combine(root, "client");
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(root, "registry"));
        Environment.SetEnvironmentVariable("programdata", root);

        foreach (string file in Directory.GetFiles(Path.Combine(bin, "Client"), "*", SearchOption.AllDirectories))
        {
            string copy = Path.Combine(clientDir, file.Substring(Path.Combine(bin, "Client").Length + 1));
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.Copy(file, copy);
        }
        File.WriteAllText(Path.Combine(clientDir, ClientUpgradeConsts.B1_PROC_NAME), "");
        SetMachineValue(ClientUpgradeConsts.REG_KEY + "\\sap", ClientUpgradeConsts.REG_CLIENT_NAME, "client");
        SetMachineValue(ClientUpgradeConsts.REG_KEY + "\\client", ClientUpgradeConsts.REG_INSTALL_LOCATION_NAME, clientDir + "/");

        string package = Path.Combine(root, "Tool");
        Directory.CreateDirectory(package);
        File.WriteAllText(Path.Combine(package, "Tool.ard"),
            "<AddOnRegData SchemaVersion=\"2.0\" Type=\"LightAddOn\"><addon addonname=\"Tool\" addonver=\"1.0\" partnernmsp=\"Acme\" addonexe=\"Tool.exe\" />" +
            "<Installation><File FileName=\"Tool.exe\" /></Installation></AddOnRegData>");
        File.WriteAllText(Path.Combine(package, "Tool.exe"), "");
        using (LandscapeService server = new LandscapeService(40781))
        {
            server.Deploy(1, "Tool", "Acme", "1.0", package, "LightAddOn");
            server.Start();
            string manage = "SOFTWARE\\" + (IntPtr.Size == 8 ? "Wow6432Node\\" : "") + "SAP\\SAP Manage";
            SetMachineValue(manage, "Hosting", "true");
            SetMachineValue(manage, "SLDAddress", server.Address);

            string lockFile = Path.Combine(root, "agent.lock");
            Process.Start("mono-service", "-l:\"" + lockFile + "\" -d:\"" + bin + "\" \"" + Path.Combine(bin, "Evbetix.exe") + "\"").WaitForExit();
            try
            {
                Console.WriteLine("Agent version: " + GetAgentVersion());
                for (int i = 0; i < 60 && server.GetStatus(1, Dns.GetHostName()) != "Installed"; i++)
                {
                    Thread.Sleep(1000);
                }
                Console.WriteLine("Add-on Tool: " + server.GetStatus(1, Dns.GetHostName()) + ", in " + Path.Combine(clientDir, "AddOns", "Acme", "Tool"));
            }
            finally
            {
                Process.Start("kill", File.ReadAllText(lockFile).Trim()).WaitForExit();
            }
            return server.GetStatus(1, Dns.GetHostName()) == "Installed" ? 0 : 1;
        }
    }

    /// <summary>
    /// Mono keeps the registry in files and writes them a while later; Flush writes them now, before
    /// the service reads them.
    /// </summary>
    static void SetMachineValue(string key, string name, string value)
    {
        using (RegistryKey opened = Registry.LocalMachine.CreateSubKey(key))
        {
            opened.SetValue(name, value);
            opened.Flush();
        }
    }

    static string GetAgentVersion()
    {
        for (int attempt = 0; ; attempt++)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    string answer = client.UploadString(AutoUpdateService.Address, "<AgentRequest><RequestName>GetAgentVersion</RequestName></AgentRequest>");
                    return ((AgentResponse)new XmlSerializer(typeof(AgentResponse)).Deserialize(new StringReader(answer))).Description;
                }
            }
            catch (WebException) when (attempt < 20)
            {
                // The service is still starting.
                Thread.Sleep(500);
            }
        }
    }
}
