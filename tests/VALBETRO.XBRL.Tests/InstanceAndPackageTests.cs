using System;
using System.IO;
using System.Linq;
using VALBETRO.XBRL;
using Xunit;

// The tests share XbrlStorage.TEMP_STORAGE and TEMP, so test classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VALBETRO.XBRL.Tests
{
    public class InstanceAndPackageTests : IDisposable
    {
        const string SchemaFormat = @"<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:xbrli='http://www.xbrl.org/2003/instance'
    targetNamespace='{0}' elementFormDefault='qualified' {1}>
  <xs:import namespace='http://www.xbrl.org/2003/instance' schemaLocation='http://www.xbrl.org/2003/xbrl-instance-2003-12-31.xsd' />
  {2}
  <xs:element id='{3}' name='{3}' type='xbrli:monetaryItemType' substitutionGroup='xbrli:item' xbrli:periodType='instant' />
</xs:schema>";

        readonly string folder = Path.Combine(Path.GetTempPath(), "xbrl-test-" + Guid.NewGuid().ToString("N"));
        // Beside the test assembly, under another top-level folder than the temp folder here.
        readonly string other = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xbrl-test-" + Guid.NewGuid().ToString("N"));

        public InstanceAndPackageTests()
        {
            // The host's part: TEMP, the storage folder and the add-on logger.
            Directory.CreateDirectory(folder);
            Directory.CreateDirectory(other);
            Environment.SetEnvironmentVariable("TEMP", folder);
            XbrlStorage.TEMP_STORAGE = Path.Combine(folder, "XB");
            VALBETRO.Addon.Logger.Initialize("VALBETRO.XBRL.Tests");
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
            Directory.Delete(other, true);
        }

        static XbrlTaxonomyManager Load(params string[] entries)
        {
            XbrlTaxonomyManager mgr = new XbrlTaxonomyManager();
            mgr.Reset(true);
            foreach (string entry in entries)
                mgr.Repository.SetUri(new Uri(entry), mgr.Parser.Parse<IXbrlResource>(new Uri(entry)));
            mgr.BuildRelations();
            return mgr;
        }

        [Fact]
        public void SaveToPackage_FilesUnderDifferentTopLevelFolders()
        {
            string a = Path.Combine(folder, "a.xsd"), b = Path.Combine(other, "b.xsd");
            File.WriteAllText(a, string.Format(SchemaFormat, "http://example.org/a", "", "", "A"));
            File.WriteAllText(b, string.Format(SchemaFormat, "http://example.org/b", "", "", "B"));
            string package = Path.Combine(folder, "out", "t.zip");
            Load(a, b).Repository.SaveToPackage(package);
            File.Delete(a);
            File.Delete(b);

            XbrlTaxonomyManager loaded = new XbrlTaxonomyManager();
            loaded.Repository.LoadFromPackage(package);
            loaded.BuildRelations();
            Assert.NotNull(loaded.GetXbrlSchemaElementByTargetNamespaceAndElementName("http://example.org/b", "B"));
        }

        [Fact]
        public void SchemaImport_ResolvesAgainstXmlBase()
        {
            string a = Path.Combine(folder, "a.xsd");
            File.WriteAllText(a, string.Format(SchemaFormat, "http://example.org/a", "xml:base='" + new Uri(other + "/").AbsoluteUri + "'",
                "<xs:import namespace='http://example.org/b' schemaLocation='b.xsd' />", "A"));
            File.WriteAllText(Path.Combine(other, "b.xsd"), string.Format(SchemaFormat, "http://example.org/b", "", "", "B"));

            Assert.NotNull(Load(a).GetXbrlSchemaElementByTargetNamespaceAndElementName("http://example.org/b", "B"));
        }

        [Fact]
        public void ReOrgCtxes_KeepsContextsWithDifferentMembersApart()
        {
            string t = Path.Combine(folder, "t.xsd"), i = Path.Combine(folder, "i.xml");
            File.WriteAllText(t, string.Format(SchemaFormat, "http://example.org/t", "", "", "Assets"));
            string context = @"<xbrli:context id='{0}'><xbrli:entity><xbrli:identifier scheme='http://example.org/id'>E1</xbrli:identifier>
    <xbrli:segment><xbrldi:explicitMember dimension='t:Region'>t:{0}</xbrldi:explicitMember></xbrli:segment></xbrli:entity>
    <xbrli:period><xbrli:instant>2020-12-31</xbrli:instant></xbrli:period></xbrli:context>";
            File.WriteAllText(i, @"<xbrli:xbrl xmlns:xbrli='http://www.xbrl.org/2003/instance' xmlns:link='http://www.xbrl.org/2003/linkbase'
    xmlns:xlink='http://www.w3.org/1999/xlink' xmlns:xbrldi='http://xbrl.org/2006/xbrldi' xmlns:t='http://example.org/t'>
  <link:schemaRef xlink:type='simple' xlink:href='t.xsd' />" + string.Format(context, "North") + string.Format(context, "South") + @"
</xbrli:xbrl>");

            XbrlTaxonomyManager mgr = Load(i);
            XbrlInstanceType instance = mgr.Repository.XbrlObjects.OfType<XbrlInstanceType>().Single();
            Assert.Equal(2, instance.ReOrgCtxes().Identifers.Values.Single().Instances.Elements.Count);
        }
    }
}
