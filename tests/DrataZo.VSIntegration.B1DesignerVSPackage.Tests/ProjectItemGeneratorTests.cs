/*
 * Checks that ProjectItemGenerator turns a layout, either an .srf file or raw b1f XML, into a .b1f
 * item of a folder-backed project with a nested code file in the project's language. Each test
 * builds a fresh project, calls the generator, then reads the written files back from disk and
 * compares XML attributes and the generated class text.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using EnvDTE;
using DrataZo.VSIntegration.B1DesignerVSPackage.Utilities;
using VSIntegrationHost;
using Xunit;

namespace DrataZo.VSIntegration.B1DesignerVSPackage.Tests
{
    public class ProjectItemGeneratorTests
    {
        private static FolderProject NewProject(string name, string language)
        {
            // A new GUID per call gives each project its own folder, so tests never see each
            // other's items; the project name is the last path part, e.g. <temp>/vsi-<32 hex
            // digits>/SalesAddOn.
            string folder = Path.Combine(Path.GetTempPath(), "vsi-" + Guid.NewGuid().ToString("N"), name);
            return new FolderProject(folder, name, language);
        }

        private static string Text(FolderProjectItem item)
        {
            return File.ReadAllText(item.FileName);
        }

        [Fact]
        public void AddsASystemFormFromAnSrfFileWithItsClassAndItsOriginalLayout()
        {
            FolderProject project = NewProject("SalesAddOn", CodeModelLanguageConstants.vsCMLanguageCSharp);
            string srf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Order.srf");

            string form = ProjectItemGenerator.AddB1FormFromSRFFile(srf, "Sales Order", "SystemForm", project, false, true);

            FolderProjectItem item = project.Items.Single();
            Assert.Equal(Path.Combine(project.Folder, "Sales Order.b1f"), form);
            // The code file comes first among the nested items and the untouched .srf copy second;
            // the First and Last lookups below rely on this order.
            Assert.Equal(new[] { "Sales Order.b1f.cs", "Sales Order.b1f__orig_srf" }, item.Items.Select(i => i.Name));
            XmlDocument b1f = new XmlDocument();
            b1f.LoadXml(Text(item));
            Assert.Equal("ORDR_EX", b1f.SelectSingleNode("form/@FormType").Value);
            Assert.Equal("SystemForm", b1f.SelectSingleNode("form/FormCategory/@type").Value);
            // Line endings are normalised to \n so the multi-line expectation below matches
            // however the generator ends its lines.
            string code = Text(item.Items.First()).Replace("\r\n", "\n");
            Assert.Contains("namespace SalesAddOn", code);
            // The space in the form name becomes an underscore in the class name, while the
            // attribute keeps the file name as given.
            Assert.Contains("[FormAttribute(\"ORDR_EX\", \"Sales Order.b1f\")]\n    class Sales_Order : SystemFormBase", code);
            Assert.Equal(File.ReadAllText(srf), File.ReadAllText(item.Items.Last().FileName));
        }

        [Fact]
        public void AVbProjectGetsAVbClassNamedAfterTheProjectAndAValidIdentifier()
        {
            FolderProject project = NewProject("Repairs", CodeModelLanguageConstants.vsCMLanguageVB);

            ProjectItem item = ProjectItemGenerator.AddB1FormFromB1fContent("<form FormType=\"UDO_REPAIR\" />", "1 Repair", "UDOForm", project);
            ProjectItemGenerator.AddB1FormFromB1fContent("<form FormType=\"REPAIR_LIST\" />", "List", "UserForm", project);

            Assert.Equal(new[] { "1 Repair.b1f", "List.b1f" }, project.Items.Select(i => i.Name));
            FolderProjectItem udoCode = project.Items.First().Items.Single();
            Assert.Equal("1 Repair.b1f.vb", udoCode.Name);
            // A leading digit gets an underscore in front and the space becomes one too, so "1
            // Repair" gives _1_Repair. This UDO form's attribute carries only its form type, while
            // the user form's below is prefixed with the project name, Repairs.List.
            Assert.Contains("<FormAttribute(\"UDO_REPAIR\")>\n    Friend Class _1_Repair\n        Inherits UDOFormBase", Text(udoCode).Replace("\r\n", "\n"));
            Assert.Contains("<FormAttribute(\"Repairs.List\", \"List.b1f\")>\n    Friend Class List\n        Inherits UserFormBase", Text(project.Items.Last().Items.Single()).Replace("\r\n", "\n"));
            Assert.Contains("<FormCategory type=\"UDOForm\" />", Text((FolderProjectItem)item));
        }
    }
}
