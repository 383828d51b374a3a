/*
 * Deploys a light add-on package to this machine through the landscape service, starts the client
 * agent and waits until the agent has installed it, then checks the local registration file, the
 * status the service reports for this host and the copied executable.
 */
using System.IO;
using System.Net;
using System.Threading;
using Evbetix.ClientAgent;
using Xunit;

public class ClientAgentServiceTests
{
    [Fact]
    public void StartInstallsTheAddOnsDeployedToThisMachine()
    {
        string package = Path.Combine(AgentMachine.Root, "Tool");
        Directory.CreateDirectory(package);
        File.WriteAllText(Path.Combine(package, "Tool.ard"),
            "<AddOnRegData SchemaVersion=\"2.0\" Type=\"LightAddOn\"><addon addonname=\"Tool\" addonver=\"1.0\" partnernmsp=\"Acme\" addonexe=\"Tool.exe\" />" +
            "<Installation><File FileName=\"Tool.exe\" /></Installation></AddOnRegData>");
        File.WriteAllText(Path.Combine(package, "Tool.exe"), "tool");
        AgentMachine.Server.Deploy(7, "Tool", "Acme", "1.0", package, "LightAddOn");

        ClientAgentService.Start();

        string registration = Path.Combine(AgentMachine.ClientDir, "AddOnsLocalRegistration.evbetix");
        // Polls up to 100 times, 200 ms apart, giving the agent about 20 seconds to register
        // add-on 7.
        for (int i = 0; i < 100 && !File.ReadAllText(registration).Contains("ID=\"7\""); i++)
        {
            Thread.Sleep(200);
        }
        Assert.Contains("ID=\"7\"", File.ReadAllText(registration));
        Assert.Equal("Installed", AgentMachine.Server.GetStatus(7, Dns.GetHostName()));
        Assert.True(File.Exists(Path.Combine(AgentMachine.ClientDir, "AddOns", "Acme", "Tool", "Tool.exe")));
    }
}
