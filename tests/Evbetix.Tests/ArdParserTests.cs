/*
 * Tests the two readers of add-on registration data: ArdParser for the 2.0 layout, with a
 * lowercase addon element and File elements straight under Installation, and NewArdParser for the
 * 3.0 layout, with names and versions on the root, per-architecture x86 and x64 elements, and
 * Files wrappers. It also checks VersionUtility.compareVersion. Each test writes its XML through
 * Write and passes the resulting path to a parser. Several tests leave out whitespace between
 * elements to check that the 3.0 reader still finds each following element.
 */
using System.IO;
using System.Linq;
using Tool.Model;
using Tool.Parser;
using Tool.Version;
using Xunit;

public class ArdParserTests
{
    [Fact]
    public void ParsersReadBothLayoutsAndVersionsCompareByPart()
    {
        string old = Write("old.ard",
            "<AddOnRegData SchemaVersion=\"2.0\" Type=\"LightAddOn\" OnDemand=\"true\">" +
            "<addon addonname=\"Tool\" addonver=\"1.0\" partnernmsp=\"Acme\" addonexe=\"Tool.exe\" silentinst=\"Y\" />" +
            "<Installation><File FileName=\"Tool.dll\" IsShared=\"true\"><Actions><Register32bit /></Actions></File></Installation></AddOnRegData>");
        Extension first = new ArdParser().parse(old);
        Assert.Equal(new[] { "2.0", "Tool", "Acme", "Tool.exe" }, new[] { first.SchemaVersion, first.Name, first.PartnerNamespace, first.AddonExecutable });
        // OnDemand="true" on the root is read as Mode.OnDemand.
        Assert.Equal(Mode.OnDemand, first.Mode);
        // silentinst="Y" and IsShared="true" are both read as true.
        Assert.True(first.SilentInstall && first.InstallationFiles[0].IsShared);
        // Each action is named by the child element written under Actions.
        Assert.Equal(new[] { "Register32bit" }, first.InstallationFiles[0].Actions);

        string newer = Write("new.ard",
            "<AddOnRegData SchemaVersion=\"3.0\" Type=\"LightAddOn\" ExtName=\"Tool\" ExtVersion=\"2.0\" Partnernmsp=\"Acme\">" +
            "<Addon Name=\"Tool AddOn\" addonname=\"Tool\" instname=\"setup.exe\" instparams=\"/s\" />" +
            "<x86 AddonExe=\"Tool.exe\" ExeDir=\"bin\">" +
            "<Installation><Files><File FileName=\"Tool.dll\"><Actions><Register32bit /></Actions></File></Files></Installation>\n" +
            "<Uninstallation><Files><File FileName=\"Tool.dll\"><Actions><Unregister32bit /></Actions></File></Files></Uninstallation>" +
            "</x86></AddOnRegData>");
        Extension second = new NewArdParser().parse(newer);
        // Version comes from ExtVersion on the root and AddonName from the Name attribute of
        // Addon; the installer and its parameters come from instname and instparams.
        Assert.Equal(new[] { "2.0", "Tool AddOn", "bin", "setup.exe", "/s" }, new[] { second.Version, second.AddonName, second.AddonExecutableDir, second.Installer, second.InstallerParameters });
        Assert.Equal(new[] { "Register32bit" }, second.InstallationFiles[0].Actions);
        Assert.Equal(new[] { "Unregister32bit" }, second.UninstallationFiles[0].Actions);

        // A missing part counts the same as zero, so "1.0" equals "1.0.0" and orders before
        // "1.0.1".
        Assert.Equal(0, VersionUtility.compareVersion("1.0", "1.0.0"));
        Assert.True(VersionUtility.compareVersion("1.0", "1.0.1") < 0);
        Assert.True(VersionUtility.compareVersion("0.12.0.0", "0.3.0.0") < 0);
        // The test expects a null first version to compare as -1.
        Assert.Equal(-1, VersionUtility.compareVersion(null, "1.0"));
    }

    [Fact]
    public void NewArdParserKeepsTheExtNameWhenTheAddonHasNoAddonname()
    {
        string ard = Write("no-addonname.ard",
            "<AddOnRegData SchemaVersion=\"3.0\" Type=\"LightAddOn\" ExtName=\"Tool\" ExtVersion=\"2.0\"><Addon Name=\"Tool AddOn\" /></AddOnRegData>");
        // Name comes from ExtName on the root, and an Addon element without addonname must leave
        // it as "Tool".
        Assert.Equal("Tool", new NewArdParser().parse(ard).Name);
    }

    [Fact]
    public void NewArdParserReadsEveryFileWrittenWithoutWhitespace()
    {
        string ard = Write("compact-files.ard",
            "<AddOnRegData SchemaVersion=\"3.0\" Type=\"LightAddOn\" ExtName=\"Tool\"><x86 AddonExe=\"Tool.exe\">" +
            "<Installation><Files><File FileName=\"a.dll\" /><File FileName=\"b.dll\" /><File FileName=\"c.dll\" /></Files></Installation>\n" +
            "</x86></AddOnRegData>");
        // The three File elements follow one another with no whitespace, and all three must be
        // read in order.
        Assert.Equal(new[] { "a.dll", "b.dll", "c.dll" }, new NewArdParser().parse(ard).InstallationFiles.Select(f => f.FileName));
    }

    [Fact]
    public void NewArdParserReadsTheUninstallationRightAfterTheInstallation()
    {
        string ard = Write("compact-sections.ard",
            "<AddOnRegData SchemaVersion=\"3.0\" Type=\"LightAddOn\" ExtName=\"Tool\"><x86 AddonExe=\"Tool.exe\">" +
            "<Installation><Files><File FileName=\"a.dll\" /></Files></Installation>" +
            "<Uninstallation><Files><File FileName=\"u.dll\" /></Files></Uninstallation></x86></AddOnRegData>");
        // The Uninstallation section here starts right after </Installation>, with no newline
        // between them.
        Assert.Equal(new[] { "u.dll" }, new NewArdParser().parse(ard).UninstallationFiles.Select(f => f.FileName));
    }

    [Fact]
    public void NewArdParserReadsTheX64AfterAnX86WithoutUninstallation()
    {
        string ard = Write("compact-x86.ard",
            "<AddOnRegData SchemaVersion=\"3.0\" Type=\"LightAddOn\" ExtName=\"Tool\"><x86 AddonExe=\"Tool.exe\">" +
            "<Installation><Files><File FileName=\"a.dll\" /></Files></Installation></x86><x64 AddonExe=\"Tool64.exe\" /></AddOnRegData>");
        // The x64 element follows straight after an x86 element that has no Uninstallation
        // section.
        Assert.Equal("Tool64.exe", new NewArdParser().parse(ard).X64AddonExecutable);
    }

    [Fact]
    public void ArdParserReadsTheFilesAfterAnEmptyActionsElement()
    {
        string ard = Write("empty-actions.ard",
            "<AddOnRegData SchemaVersion=\"2.0\" Type=\"LightAddOn\"><addon addonname=\"Tool\" addonver=\"1.0\" partnernmsp=\"Acme\" />" +
            "<Installation><File FileName=\"Tool.exe\"><Actions /></File><File FileName=\"Tool.dll\"><Actions><Register32bit /></Actions></File></Installation></AddOnRegData>");
        // The first File has a self-closing <Actions />, which must not make the reader skip the
        // File after it.
        Extension parsed = new ArdParser().parse(ard);
        Assert.Equal(new[] { "Tool.exe", "Tool.dll" }, parsed.InstallationFiles.Select(f => f.FileName));
        Assert.Empty(parsed.InstallationFiles[0].Actions);
        Assert.Equal(new[] { "Register32bit" }, parsed.InstallationFiles[1].Actions);
    }

    static string Write(string name, string xml)
    {
        // The XML is written under AgentMachine.Root, replacing any earlier file of that name, and
        // the path is returned for the parser to read.
        string path = Path.Combine(AgentMachine.Root, name);
        File.WriteAllText(path, xml);
        return path;
    }
}
