/*
 * Saves, registers and removes add-ons through ExtensionRegistration and reads the registration
 * file back with XmlSerializer to see which entries survive.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Evbetix.ClientAgent;
using Evbetix.ClientAgent.Model;
using Xunit;

public class ExtensionRegistrationTests
{
    [Fact]
    public void RegistrationFileKeepsWhatIsSavedAndRegisteredAndDropsWhatIsRemoved()
    {
        // Touching AgentMachine first runs its static setup, so the client folder exists before
        // ExtensionRegistration uses it.
        Assert.True(Directory.Exists(AgentMachine.ClientDir));
        ExtensionRegistration.Save(new InstalledAddOnCollection { AddOns = new List<InstalledAddOn> { AddOn(901) } });
        ExtensionRegistration.Register(AddOn(902));
        ExtensionRegistration.Remove(901);

        InstalledAddOnCollection read;
        using (StreamReader reader = new StreamReader(ExtensionRegistration.InstalledRegFile))
        {
            read = (InstalledAddOnCollection)new XmlSerializer(typeof(InstalledAddOnCollection)).Deserialize(reader);
        }
        // Removing 902 after the read leaves the shared registration file without this test's
        // entries.
        ExtensionRegistration.Remove(902);
        Assert.Single(read.AddOns);
        Assert.Equal(902, read.AddOns[0].Common.ID);
        Assert.Equal(ExtensionType.MultipleVersionAddOn, read.AddOns[0].Type);
    }

    static InstalledAddOn AddOn(int id)
    {
        return new InstalledAddOn { Name = "AddOn" + id, Version = "1.0", Namespace = "Acme", Type = ExtensionType.MultipleVersionAddOn, Common = new CommonData { ID = id } };
    }
}
