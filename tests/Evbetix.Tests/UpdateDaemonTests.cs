/*
 * Sends requests to an UpdateDaemon by name, as a running client would, and checks both the result
 * codes and the files the daemon writes into the client folder. A real client process is started
 * from AgentMachine so that requests carrying its process ID have a live process to find.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml;
using Ionic.Zip;
using Xunit;

public class UpdateDaemonTests
{
    [Fact]
    public void ProcessRequestRunsTheClientsRequests()
    {
        string clientDir = AgentMachine.ClientDir;
        UpdateDaemon daemon = new UpdateDaemon(new AutoUpdateService());
        Process client = AgentMachine.StartClient();
        string pid = client.Id.ToString();

        Assert.Equal("1.0", Send(daemon, "GetAgentVersion").Description);

        // The package is a zip holding only an .ard file; installing unpacks it into the add-on
        // folder and uninstalling deletes that folder.
        string zip = Path.Combine(AgentMachine.Root, "lw.zip");
        using (ZipFile package = new ZipFile())
        {
            package.AddEntry("LW.ard", "<AddOnRegData />");
            package.Save(zip);
        }
        string folder = Path.Combine(clientDir, "AddOns", "LW");
        Assert.Equal(0, Send(daemon, "InstallLWAddon", folder, zip).Result);
        Assert.True(File.Exists(Path.Combine(folder, "LW.ard")));
        Assert.Equal(0, Send(daemon, "UnInstallLWAddon", folder).Result);
        Assert.False(Directory.Exists(folder));

        // The install list and config values travel Base64 encoded, alongside the process ID of
        // the running client.
        Assert.Equal(0, Send(daemon, "WriteAddOnsInstallFile", Base64("<Install><AddOn AddOnID=\"3\" /></Install>"), pid).Result);
        Assert.Contains("AddOnID=\"3\"", File.ReadAllText(Path.Combine(clientDir, "AddOnsInstall.evbetix")));
        Send(daemon, "WriteB1ClientConfigFile", pid, Base64("SOFTWARE\\SAP"), Base64("LicenseServer"), Base64("localhost:30000"));
        XmlDocument config = new XmlDocument();
        config.Load(Path.Combine(clientDir, "Conf", "b1-local-machine.xml"));
        // The value lands in a leaf named LicenseServer under the node named after the key path's
        // last part.
        Assert.Equal("localhost:30000", config.SelectSingleNode("//node[@name='SAP']/leaf[@name='LicenseServer']/value").InnerText);

        // Here the client's memory can't be read, so nothing it asks to run is verified.
        Assert.Equal(300, Send(daemon, "InstallAddon", Path.Combine(clientDir, "setup.exe"), "", pid, "4096").Result);
        Assert.Equal(300, Send(daemon, "UninstallAddon", Path.Combine(clientDir, "setup.exe"), "", pid, "4096").Result);
        Assert.Equal(210, Send(daemon, "CheckResult", "999").Result);
        client.Kill();
    }

    [Fact]
    public void UpgradeOfAClientThatHasExitedEndsAsFailed()
    {
        UpdateDaemon daemon = new UpdateDaemon(new AutoUpdateService());
        Process client = AgentMachine.StartClient();
        client.Kill();
        client.WaitForExit();

        // The client was killed and waited for, so its ID no longer names a running process; the
        // request is still accepted with 100 and a request ID to poll.
        AgentResponse started = Send(daemon, "UpgradeB1Client", AgentMachine.Root, client.Id.ToString(), "4096");
        Assert.Equal(100, started.Result);
        AgentResponse result = started;
        // Polls CheckResult with that ID every 100 ms, up to 100 times, while it keeps answering
        // 110; the last answer must then be 400.
        for (int i = 0; i < 100 && (result = Send(daemon, "CheckResult", started.RequestID.ToString())).Result == 110; i++)
        {
            Thread.Sleep(100);
        }
        Assert.Equal(400, result.Result);
    }

    static AgentResponse Send(UpdateDaemon daemon, string name, params string[] arguments)
    {
        // Pads the arguments to four, so any not given reach the request as null.
        Array.Resize(ref arguments, 4);
        return daemon.ProcessRequest(new AgentRequest { RequestName = name, Argument1 = arguments[0], Argument2 = arguments[1], Argument3 = arguments[2], Argument4 = arguments[3] });
    }

    static string Base64(string text)
    {
        // Encodes the text as UTF-16 little-endian before Base64, e.g. "A" gives the bytes 41 00
        // and then "QQA=".
        return Convert.ToBase64String(Encoding.Unicode.GetBytes(text));
    }
}
