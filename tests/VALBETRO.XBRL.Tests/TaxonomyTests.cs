/*
 * Tests the taxonomy manager on small XBRL files written into a fresh temporary folder for each
 * test. The string constants become schema, label and presentation files. These are parsed into
 * the repository, linked by BuildRelations and then queried. Other tests do the following:
 * round-trip a repository through a zip package, refuse a package that names a file outside
 * itself, resolve an import against xml:base, group instance contexts, report a presentation
 * cycle, and read the arc order independently of the culture. xUnit builds a new instance for each
 * test, so every test gets its own two folders from the constructor and Dispose deletes them
 * afterwards.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using VALBETRO.XBRL;
using Xunit;

namespace VALBETRO.XBRL.Tests
{
    public class TaxonomyTests : IDisposable
    {
        /// <summary>
        /// Target namespace of Schema, used for every lookup by namespace and element name.
        /// </summary>
        const string Ns = "http://example.org/taxonomy";

        /// <summary>
        /// Three items with instant periods; the linkbaseRefs lead the parser to the label and
        /// presentation files, so t.xsd alone is passed as the entry.
        /// </summary>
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
  <xs:element id='t_Equity' name='Equity' type='xbrli:monetaryItemType' substitutionGroup='xbrli:item' xbrli:periodType='instant' />
</xs:schema>";

        /// <summary>
        /// Only Assets gets a label; AssertTaxonomy checks that Cash has none.
        /// </summary>
        const string Labels = @"<link:linkbase xmlns:link='http://www.xbrl.org/2003/linkbase' xmlns:xlink='http://www.w3.org/1999/xlink'>
  <link:labelLink xlink:type='extended' xlink:role='http://www.xbrl.org/2003/role/link'>
    <link:loc xlink:type='locator' xlink:href='t.xsd#t_Assets' xlink:label='Assets' />
    <link:label xlink:type='resource' xlink:label='Assets_lbl' xlink:role='http://www.xbrl.org/2003/role/label' xml:lang='en'>Total assets</link:label>
    <link:labelArc xlink:type='arc' xlink:arcrole='http://www.xbrl.org/2003/arcrole/concept-label' xlink:from='Assets' xlink:to='Assets_lbl' />
  </link:labelLink>
</link:linkbase>";

        /// <summary>
        /// One parent-child arc from Assets to Cash gives a single tree with one child.
        /// </summary>
        const string Presentation = @"<link:linkbase xmlns:link='http://www.xbrl.org/2003/linkbase' xmlns:xlink='http://www.w3.org/1999/xlink'>
  <link:presentationLink xlink:type='extended' xlink:role='http://www.xbrl.org/2003/role/link'>
    <link:loc xlink:type='locator' xlink:href='t.xsd#t_Assets' xlink:label='Assets' />
    <link:loc xlink:type='locator' xlink:href='t.xsd#t_Cash' xlink:label='Cash' />
    <link:presentationArc xlink:type='arc' xlink:arcrole='http://www.xbrl.org/2003/arcrole/parent-child' xlink:from='Assets' xlink:to='Cash' order='1' />
  </link:presentationLink>
</link:linkbase>";

        /// <summary>
        /// Like Presentation, but with an extra Equity locator and the arcs left to {0}, so each
        /// test inserts its own.
        /// </summary>
        const string PresentationFormat = @"<link:linkbase xmlns:link='http://www.xbrl.org/2003/linkbase' xmlns:xlink='http://www.w3.org/1999/xlink'>
  <link:presentationLink xlink:type='extended' xlink:role='http://www.xbrl.org/2003/role/link'>
    <link:loc xlink:type='locator' xlink:href='t.xsd#t_Assets' xlink:label='Assets' />
    <link:loc xlink:type='locator' xlink:href='t.xsd#t_Cash' xlink:label='Cash' />
    <link:loc xlink:type='locator' xlink:href='t.xsd#t_Equity' xlink:label='Equity' />
    {0}
  </link:presentationLink>
</link:linkbase>";

        /// <summary>
        /// {0} is the parent label, {1} the child label and {2} the order attribute, written as
        /// given, so an order such as 1.5 can be tested.
        /// </summary>
        const string Arc = "<link:presentationArc xlink:type='arc' xlink:arcrole='http://www.xbrl.org/2003/arcrole/parent-child' xlink:from='{0}' xlink:to='{1}' order='{2}' />";

        /// <summary>
        /// One-element schema: {0} is the target namespace, {1} extra root attributes such as
        /// xml:base, {2} extra content such as an import, {3} the element's id and name.
        /// </summary>
        const string SchemaFormat = @"<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:xbrli='http://www.xbrl.org/2003/instance'
    targetNamespace='{0}' elementFormDefault='qualified' {1}>
  <xs:import namespace='http://www.xbrl.org/2003/instance' schemaLocation='http://www.xbrl.org/2003/xbrl-instance-2003-12-31.xsd' />
  {2}
  <xs:element id='{3}' name='{3}' type='xbrli:monetaryItemType' substitutionGroup='xbrli:item' xbrli:periodType='instant' />
</xs:schema>";

        /// <summary>
        /// A new name for each test instance, so no test sees another's files.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "xbrl-test-" + Guid.NewGuid().ToString("N"));
        // Beside the test assembly, under another top-level folder than the temp folder here.
        readonly string other = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xbrl-test-" + Guid.NewGuid().ToString("N"));


        public TaxonomyTests()
        {
            // The host's part: TEMP, the storage folder and the add-on logger.
            Directory.CreateDirectory(folder);
            Directory.CreateDirectory(other);
            // With TEMP pointing into folder, whatever the code writes to the temp path is deleted
            // with folder in Dispose.
            Environment.SetEnvironmentVariable("TEMP", folder);
            // The repository keeps its files under folder/XB; the first test deletes XB to show
            // that the package alone suffices.
            XbrlStorage.TEMP_STORAGE = Path.Combine(folder, "XB");
            VALBETRO.Addon.Logger.Initialize("VALBETRO.XBRL.Tests");
        }

        public void Dispose()
        {
            // Recursive deletes, as the tests leave subfolders and packages behind.
            Directory.Delete(folder, true);
            Directory.Delete(other, true);
        }

        static void AssertTaxonomy(XbrlTaxonomyManager mgr)
        {
            // Checks the period and unit facts of Assets, then that only Assets has a label, and
            // then the tree built from the single arc.
            XbrlSchemaElement assets = mgr.GetXbrlSchemaElementByTargetNamespaceAndElementName(Ns, "Assets");
            Assert.True(assets.HasUnitRef);
            Assert.Equal(ContextPeriodTypeEnum.Instant, assets.PeriodType);
            Assert.Equal("Total assets", mgr.GetLabelsBasedOnSchemaElement(assets).Single().InnerText);
            Assert.Empty(mgr.GetLabelsBasedOnSchemaElement(mgr.GetXbrlSchemaElementByTargetNamespaceAndElementName(Ns, "Cash")));

            // One presentation link with one root, Assets, whose only child is Cash.
            var root = mgr.PresentationLinks.Single().SchemaElementTreeRoots.Single();
            Assert.Equal("Assets", root.Value.LocalName);
            Assert.Equal("Cash", root.ChildNodes.Single().Value.LocalName);
        }

        [Fact]
        public void LoadTaxonomy_QueriesLabelsAndRelations_ThroughSavedPackage()
        {
            // The parser reads the files from disk through their file URIs, so they are written
            // first.
            File.WriteAllText(Path.Combine(folder, "t.xsd"), Schema);
            File.WriteAllText(Path.Combine(folder, "t-lab.xml"), Labels);
            File.WriteAllText(Path.Combine(folder, "t-pre.xml"), Presentation);

            XbrlTaxonomyManager mgr = new XbrlTaxonomyManager();
            // The order Reset, SetUri for the entry, BuildRelations is the same one that Load
            // below uses.
            mgr.Reset(true);
            Uri entry = new Uri(Path.Combine(folder, "t.xsd"));
            mgr.Repository.SetUri(entry, mgr.Parser.Parse<IXbrlResource>(entry));
            // BuildRelations must run before the label and presentation queries, on the fresh
            // manager as well as on the loaded one.
            mgr.BuildRelations();
            AssertTaxonomy(mgr);

            string package = Path.Combine(folder, "out", "t.zip");
            // The out subfolder does not exist yet, so SaveToPackage has to create it.
            mgr.Repository.SaveToPackage(package);
            // Removing the storage folder and the source files leaves only the package, so the
            // second manager can get its content from the zip alone.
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
            // Builds a package by hand: a content file tmp1 and an info.xml whose item names
            // ../../t.xsd as target, a path that climbs out of the extraction folder.
            string content = Path.Combine(folder, "content");
            Directory.CreateDirectory(content);
            File.WriteAllText(Path.Combine(content, "tmp1"), Schema);
            File.WriteAllText(Path.Combine(content, "info.xml"), "<Information><Item><DataType>XbrlSchema</DataType><Key>k</Key>"
                + "<Uri>file:///t.xsd</Uri><TargetFileName>../../t.xsd</TargetFileName><TempFileNameInZip>tmp1</TempFileNameInZip>"
                + "<ReferencedBy /><DirectReferences /></Item></Information>");
            string package = Path.Combine(folder, "bad.zip");
            // Compress returns 0 on success.
            Assert.Equal(0, VALBETRO.Zipper.DotNetZip.Compress(content, new[] { "tmp1", "info.xml" }, package));

            // Loading must throw instead of writing the file, and afterwards no t.xsd may exist in
            // folder.
            XbrlException e = Assert.Throws<XbrlException>(() => new XbrlTaxonomyManager().Repository.LoadFromPackage(package));
            Assert.Contains("not a valid XBRL package", e.Message);
            Assert.False(File.Exists(Path.Combine(folder, "t.xsd")));
        }

        [Fact]
        public void MoveFile_ThrowsWhenTheFileCannotBeMoved()
        {
            string source = Path.Combine(folder, "t.xsd");
            File.WriteAllText(source, Schema);

            // A name longer than the file system allows: every attempt fails.
            Assert.Throws<XbrlException>(() => FileSystemHelper.MoveFile(source, Path.Combine(folder, new string('t', 300) + ".xsd")));
            // The source file stays where it was after the failed move.
            Assert.True(File.Exists(source));
        }

        /// <summary>
        /// Parses every path as an entry into a fresh manager, then builds the relations once,
        /// after all entries are in.
        /// </summary>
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
            // Each schema has its own namespace and element, and the two folders have only the
            // root in common.
            string a = Path.Combine(folder, "a.xsd"), b = Path.Combine(other, "b.xsd");
            File.WriteAllText(a, string.Format(SchemaFormat, "http://example.org/a", "", "", "A"));
            File.WriteAllText(b, string.Format(SchemaFormat, "http://example.org/b", "", "", "B"));
            string package = Path.Combine(folder, "out", "t.zip");
            // Both entries go into one package; deleting the sources afterwards means B can only
            // be found through the package.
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
            // The xml:base of a is the other folder as a file URI with a trailing slash, so that
            // b.xsd resolves inside that folder rather than beside it; b.xsd exists only there, so
            // finding B proves the import used xml:base and not a's own folder.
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
            // {0} serves both as the id and as the Region member, which gives contexts North and
            // South that differ only in that member, with the same identifier and instant.
            string context = @"<xbrli:context id='{0}'><xbrli:entity><xbrli:identifier scheme='http://example.org/id'>E1</xbrli:identifier>
    <xbrli:segment><xbrldi:explicitMember dimension='t:Region'>t:{0}</xbrldi:explicitMember></xbrli:segment></xbrli:entity>
    <xbrli:period><xbrli:instant>2020-12-31</xbrli:instant></xbrli:period></xbrli:context>";
            File.WriteAllText(i, @"<xbrli:xbrl xmlns:xbrli='http://www.xbrl.org/2003/instance' xmlns:link='http://www.xbrl.org/2003/linkbase'
    xmlns:xlink='http://www.w3.org/1999/xlink' xmlns:xbrldi='http://xbrl.org/2006/xbrldi' xmlns:t='http://example.org/t'>
  <link:schemaRef xlink:type='simple' xlink:href='t.xsd' />" + string.Format(context, "North") + string.Format(context, "South") + @"
</xbrli:xbrl>");

            // The instance is the only entry; its schemaRef brings in t.xsd.
            XbrlTaxonomyManager mgr = Load(i);
            XbrlInstanceType instance = mgr.Repository.XbrlObjects.OfType<XbrlInstanceType>().Single();
            // Both contexts share one entity identifier, so there is one identifier entry; its two
            // elements show that the differing members kept the contexts apart.
            Assert.Equal(2, instance.ReOrgCtxes().Identifers.Values.Single().Instances.Elements.Count);
        }

        /// <summary>
        /// Writes the fixed schema and labels plus a presentation file holding the given arcs,
        /// loads t.xsd and returns the single presentation link.
        /// </summary>
        PresentationLink LoadPresentation(params string[] arcs)
        {
            File.WriteAllText(Path.Combine(folder, "t.xsd"), Schema);
            File.WriteAllText(Path.Combine(folder, "t-lab.xml"), Labels);
            File.WriteAllText(Path.Combine(folder, "t-pre.xml"), string.Format(PresentationFormat, string.Concat(arcs)));
            return Load(Path.Combine(folder, "t.xsd")).PresentationLinks.Single();
        }

        [Fact]
        public void TreeRoots_CycleBesideARoot_IsReportedAsLoop()
        {
            // The only arcs form a cycle, Cash to Equity and back, while Assets takes part in
            // none.
            PresentationLink link = LoadPresentation(string.Format(Arc, "Cash", "Equity", 1), string.Format(Arc, "Equity", "Cash", 1));

            // ToList enumerates the whole sequence inside the lambda, so the exception is raised
            // where Assert.Throws can catch it.
            XbrlException e = Assert.Throws<XbrlException>(() => link.TreeRoots.ToList());
            Assert.Contains("loop", e.Message);
        }

        [Fact]
        public void ArcOrder_IsReadInvariantly_UnderCommaDecimalCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // In de-DE the comma is the decimal separator, so a parse bound to the culture would
            // not read 1.5 as 1.5.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                PresentationLink link = LoadPresentation(string.Format(Arc, "Assets", "Cash", "1.5"));
                Assert.Equal(1.5, link.Arcs.Single().Order);
            }
            finally
            {
                // The thread's culture is restored even if the assertion fails, so it does not
                // carry over to later tests on this thread.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
