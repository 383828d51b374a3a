using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Evbetix.ClientAgent;
using LandscapeServer;
using Microsoft.Win32;
using SAP.JalbeVio.Upgrade;
using Xunit;

// The agent keeps its log folder, client folder and hosting settings for the whole process, so the
// tests share one machine and run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// This machine as the agent sees it: a client folder made from the shipped client files, the
/// registry values the agent reads (in a registry of its own), and the landscape stand-in they
/// point at. Set up before the agent's first use.
/// </summary>
static class AgentMachine
{
    public static readonly string Root = Path.Combine(Path.GetTempPath(), "evbetix-" + Guid.NewGuid().ToString("N"));
    public static readonly string ClientDir = Path.Combine(Root, "client");
    public static readonly LandscapeService Server;

    static AgentMachine()
    {
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
        Environment.SetEnvironmentVariable("programdata", Root);
        DirectoryUtils.CopyFolder(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Client"), ClientDir);
        // Any program will do as the client; its process tells the agent where the client is.
        File.Copy("/bin/sleep", Path.Combine(ClientDir, ClientUpgradeConsts.B1_PROC_NAME));

        string uninstall = "HKEY_LOCAL_MACHINE\\" + ClientUpgradeConsts.REG_KEY;
        Registry.SetValue(uninstall + "\\sap", ClientUpgradeConsts.REG_CLIENT_NAME, "client");
        Registry.SetValue(uninstall + "\\client", ClientUpgradeConsts.REG_INSTALL_LOCATION_NAME, ClientDir + "/");

        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Server = new LandscapeService(((IPEndPoint)probe.LocalEndpoint).Port);
        probe.Stop();
        Server.Start();
        string manage = "HKEY_LOCAL_MACHINE\\SOFTWARE\\" + (IntPtr.Size == 8 ? "Wow6432Node\\" : "") + "SAP\\SAP Manage";
        Registry.SetValue(manage, "Hosting", "true");
        Registry.SetValue(manage, "SLDAddress", Server.Address);
    }

    public static Process StartClient()
    {
        return Process.Start(Path.Combine(ClientDir, ClientUpgradeConsts.B1_PROC_NAME), "60");
    }
}
