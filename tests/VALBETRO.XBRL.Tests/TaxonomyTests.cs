using System;
using System.IO;
using System.Linq;
using VALBETRO.XBRL;
using Xunit;

namespace VALBETRO.XBRL.Tests
{
    public class TaxonomyTests : IDisposable
    {
        const string Ns = "http://example.org/taxonomy";

        const string Schema = @"<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:xbrli='http://www.xbrl.org/2003/instance'
    xmlns:link='http://www.xbrl.org/2003/linkbase' xmlns:xlink='http://www.w3.org/1999/xlink' xmlns:t='http://example.org/taxonomy'
    targetNamespace='http://example.org/taxonomy' elementFormDefault='qualified'>
  <xs:annotation><xs:appinfo>
    <link:linkbaseRef xlink:type='simple' xlink:href='t-lab.xml' xlink:arcrole='http://www.w3.org/1999/xlink/properties/linkbase' />
    <link:linkbaseRef xlink:type='simple' xlink:href='t-pre.xml' xlink:arcrole='http://www.w3.org/1999/xlink/properties/linkbase' />
  </xs:appinfo></xs:annotation>
  <xs:import namespace='http://www.xbrl.org/2003/instance' schemaLocation='http://www.xbrl.org/2003/xbrl-instance-2003-12-31.xsd' />
  <xs:element id='t_Assets' name='Assets' type='xbrli:monetaryItemType' substitutionGroup='xbrli:item' xbrli:periodType='instant' />
  <xs:element id='t_Cash' name='Cash' type='xbrli:monetaryItemType' substitutionGroup='xbrli:item' xbrli:periodType='instant' />
</xs:schema>";

        const string Labels = @"<link:linkbase xmlns:link='http://www.xbrl.org/2003/linkbase' xmlns:xlink='http://www.w3.org/1999/xlink'>
  <link:labelLink xlink:type='extended' xlink:role='http://www.xbrl.org/2003/role/link'>
    <link:loc xlink:type='locator' xlink:href='t.xsd#t_Assets' xlink:label='Assets' />
    <link:label xlink:type='resource' xlink:label='Assets_lbl' xlink:role='http://www.xbrl.org/2003/role/label' xml:lang='en'>Total assets</link:label>
    <link:labelArc xlink:type='arc' xlink:arcrole='http://www.xbrl.org/2003/arcrole/concept-label' xlink:from='Assets' xlink:to='Assets_lbl' />
  </link:labelLink>
</link:linkbase>";

        const string Presentation = @"<link:linkbase xmlns:link='http://www.xbrl.org/2003/linkbase' xmlns:xlink='http://www.w3.org/1999/xlink'>
  <link:presentationLink xlink:type='extended' xlink:role='http://www.xbrl.org/2003/role/link'>
    <link:loc xlink:type='locator' xlink:href='t.xsd#t_Assets' xlink:label='Assets' />
    <link:loc xlink:type='locator' xlink:href='t.xsd#t_Cash' xlink:label='Cash' />
    <link:presentationArc xlink:type='arc' xlink:arcrole='http://www.xbrl.org/2003/arcrole/parent-child' xlink:from='Assets' xlink:to='Cash' order='1' />
  </link:presentationLink>
</link:linkbase>";

        readonly string folder = Path.Combine(Path.GetTempPath(), "xbrl-test-" + Guid.NewGuid().ToString("N"));

        public TaxonomyTests()
        {
            // The host's part: TEMP, the storage folder and the add-on logger.
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("TEMP", folder);
            XbrlStorage.TEMP_STORAGE = Path.Combine(folder, "XB");
            VALBETRO.Addon.Logger.Initialize("VALBETRO.XBRL.Tests");
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        static void AssertTaxonomy(XbrlTaxonomyManager mgr)
        {
            XbrlSchemaElement assets = mgr.GetXbrlSchemaElementByTargetNamespaceAndElementName(Ns, "Assets");
            Assert.True(assets.HasUnitRef);
            Assert.Equal(ContextPeriodTypeEnum.Instant, assets.PeriodType);
            Assert.Equal("Total assets", mgr.GetLabelsBasedOnSchemaElement(assets).Single().InnerText);
            Assert.Empty(mgr.GetLabelsBasedOnSchemaElement(mgr.GetXbrlSchemaElementByTargetNamespaceAndElementName(Ns, "Cash")));

            var root = mgr.PresentationLinks.Single().SchemaElementTreeRoots.Single();
            Assert.Equal("Assets", root.Value.LocalName);
            Assert.Equal("Cash", root.ChildNodes.Single().Value.LocalName);
        }

        [Fact]
        public void LoadTaxonomy_QueriesLabelsAndRelations_ThroughSavedPackage()
        {
            File.WriteAllText(Path.Combine(folder, "t.xsd"), Schema);
            File.WriteAllText(Path.Combine(folder, "t-lab.xml"), Labels);
            File.WriteAllText(Path.Combine(folder, "t-pre.xml"), Presentation);

            XbrlTaxonomyManager mgr = new XbrlTaxonomyManager();
            mgr.Reset(true);
            Uri entry = new Uri(Path.Combine(folder, "t.xsd"));
            mgr.Repository.SetUri(entry, mgr.Parser.Parse<IXbrlResource>(entry));
            mgr.BuildRelations();
            AssertTaxonomy(mgr);

            string package = Path.Combine(folder, "out", "t.zip");
            mgr.Repository.SaveToPackage(package);
            Directory.Delete(Path.Combine(folder, "XB"), true);
            foreach (string name in new[] { "t.xsd", "t-lab.xml", "t-pre.xml" })
                File.Delete(Path.Combine(folder, name));

            XbrlTaxonomyManager loaded = new XbrlTaxonomyManager();
            loaded.Repository.LoadFromPackage(package);
            loaded.BuildRelations();
            AssertTaxonomy(loaded);
        }
    
        [Fact]
        public void LoadFromPackage_RejectsFileNamedOutsideThePackage()
        {
            string content = Path.Combine(folder, "content");
            Directory.CreateDirectory(content);
            File.WriteAllText(Path.Combine(content, "tmp1"), Schema);
            File.WriteAllText(Path.Combine(content, "info.xml"), "<Information><Item><DataType>XbrlSchema</DataType><Key>k</Key>"
                + "<Uri>file:///t.xsd</Uri><TargetFileName>../../t.xsd</TargetFileName><TempFileNameInZip>tmp1</TempFileNameInZip>"
                + "<ReferencedBy /><DirectReferences /></Item></Information>");
            string package = Path.Combine(folder, "bad.zip");
            Assert.Equal(0, VALBETRO.Zipper.DotNetZip.Compress(content, new[] { "tmp1", "info.xml" }, package));

            XbrlException e = Assert.Throws<XbrlException>(() => new XbrlTaxonomyManager().Repository.LoadFromPackage(package));
            Assert.Contains("not a valid XBRL package", e.Message);
            Assert.False(File.Exists(Path.Combine(folder, "t.xsd")));
        }
    }
}
