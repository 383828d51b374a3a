using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using VALBETRO.XBRL;
using Xunit;

// TEMP and XbrlStorage.TEMP_STORAGE are process-wide, so the test classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VALBETRO.XBRL.Tests
{
    public class PresentationTests : IDisposable
    {
        const string Schema = @"<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:xbrli='http://www.xbrl.org/2003/instance'
    xmlns:link='http://www.xbrl.org/2003/linkbase' xmlns:xlink='http://www.w3.org/1999/xlink'
    targetNamespace='http://example.org/taxonomy' elementFormDefault='qualified'>
  <xs:annotation><xs:appinfo>
    <link:linkbaseRef xlink:type='simple' xlink:href='t-pre.xml' xlink:arcrole='http://www.w3.org/1999/xlink/properties/linkbase' />
  </xs:appinfo></xs:annotation>
  <xs:import namespace='http://www.xbrl.org/2003/instance' schemaLocation='http://www.xbrl.org/2003/xbrl-instance-2003-12-31.xsd' />
  <xs:element id='t_Assets' name='Assets' type='xbrli:monetaryItemType' substitutionGroup='xbrli:item' xbrli:periodType='instant' />
  <xs:element id='t_Cash' name='Cash' type='xbrli:monetaryItemType' substitutionGroup='xbrli:item' xbrli:periodType='instant' />
  <xs:element id='t_Equity' name='Equity' type='xbrli:monetaryItemType' substitutionGroup='xbrli:item' xbrli:periodType='instant' />
</xs:schema>";

        const string Presentation = @"<link:linkbase xmlns:link='http://www.xbrl.org/2003/linkbase' xmlns:xlink='http://www.w3.org/1999/xlink'>
  <link:presentationLink xlink:type='extended' xlink:role='http://www.xbrl.org/2003/role/link'>
    <link:loc xlink:type='locator' xlink:href='t.xsd#t_Assets' xlink:label='Assets' />
    <link:loc xlink:type='locator' xlink:href='t.xsd#t_Cash' xlink:label='Cash' />
    <link:loc xlink:type='locator' xlink:href='t.xsd#t_Equity' xlink:label='Equity' />
    {0}
  </link:presentationLink>
</link:linkbase>";

        const string Arc = "<link:presentationArc xlink:type='arc' xlink:arcrole='http://www.xbrl.org/2003/arcrole/parent-child' xlink:from='{0}' xlink:to='{1}' order='{2}' />";

        readonly string folder = Path.Combine(Path.GetTempPath(), "xbrl-test-" + Guid.NewGuid().ToString("N"));

        public PresentationTests()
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

        PresentationLink Load(params string[] arcs)
        {
            File.WriteAllText(Path.Combine(folder, "t.xsd"), Schema);
            File.WriteAllText(Path.Combine(folder, "t-pre.xml"), string.Format(Presentation, string.Concat(arcs)));
            XbrlTaxonomyManager mgr = new XbrlTaxonomyManager();
            mgr.Reset(true);
            Uri entry = new Uri(Path.Combine(folder, "t.xsd"));
            mgr.Repository.SetUri(entry, mgr.Parser.Parse<IXbrlResource>(entry));
            mgr.BuildRelations();
            return mgr.PresentationLinks.Single();
        }

        [Fact]
        public void TreeRoots_CycleBesideARoot_IsReportedAsLoop()
        {
            PresentationLink link = Load(string.Format(Arc, "Cash", "Equity", 1), string.Format(Arc, "Equity", "Cash", 1));

            XbrlException e = Assert.Throws<XbrlException>(() => link.TreeRoots.ToList());
            Assert.Contains("loop", e.Message);
        }

        [Fact]
        public void ArcOrder_IsReadInvariantly_UnderCommaDecimalCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                PresentationLink link = Load(string.Format(Arc, "Assets", "Cash", "1.5"));
                Assert.Equal(1.5, link.Arcs.Single().Order);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
