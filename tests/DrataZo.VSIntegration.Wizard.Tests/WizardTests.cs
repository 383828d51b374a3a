/*
 * Runs the form wizards, found by class name in the wizard assembly, against a folder-backed
 * project and a FolderIde instead of a running IDE. Dialog answers come in two ways:
 * Program.AnswerFileDialog sets what the next file dialog returns, and the Wizard helper writes a
 * chosen layout straight into a wizard's private fields. The checks read the written .b1f and its
 * nested files back from disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using EnvDTE;
using Microsoft.VisualStudio.TemplateWizard;
using VSIntegrationHost;
using Program = VSIntegrationHost.Program;
using Xunit;

namespace DrataZo.VSIntegration.Wizard.Tests
{
    public class WizardTests
    {
        /// <summary>
        /// Test inputs such as Order.srf and AddOn.b1s are read from the folder the test assembly
        /// runs in.
        /// </summary>
        private static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        private static FolderProject NewProject(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), "vsi-" + Guid.NewGuid().ToString("N"), name);
            return new FolderProject(folder, name, CodeModelLanguageConstants.vsCMLanguageCSharp);
        }

        private static string Text(FolderProjectItem item)
        {
            return File.ReadAllText(item.FileName).Replace("\r\n", "\n");
        }

        [Fact]
        public void TheAddOnWizardAddsTheFormsOfTheStudioFileChosenAndNothingWhenCancelled()
        {
            FolderProject project = NewProject("StudioAddOn");
            DTE ide = new FolderIde(Path.Combine(project.Folder, "StudioAddOn.sln"));

            // A null answer acts as a cancelled dialog: RunWizard must throw and leave the project
            // empty.
            Program.AnswerFileDialog(null);
            Assert.Throws<WizardCancelledException>(() => Program.RunWizard("B1AddonB1sWizard", ide, project, null, new Dictionary<string, string>()));
            Assert.Empty(project.Items);

            Program.AnswerFileDialog(Path.Combine(Folder, "AddOn.b1s"));
            Program.RunWizard("B1AddonB1sWizard", ide, project, null, new Dictionary<string, string>());

            // The studio's setup project holds no form; its add-on project's form is a user form.
            FolderProjectItem form = project.Items.Single();
            Assert.Equal("Orders.b1f", form.Name);
            Assert.Contains("<FormCategory type=\"UserForm\" />", Text(form));
            // A user form's attribute joins the project name and the form name,
            // StudioAddOn.Orders, and its class is named Orders.
            Assert.Contains("[FormAttribute(\"StudioAddOn.Orders\", \"Orders.b1f\")]\n    class Orders : UserFormBase", Text(form.Items.Single()));
        }

        /// <summary>
        /// The system form and UDO form wizards take their layout from WPF dialogs, which Mono
        /// lacks: the layout chosen is set as RunStarted keeps it. The IDE then writes the item
        /// from the template, and the wizard turns it into the chosen form.
        /// </summary>
        [Fact]
        public void TheSystemFormAndUdoFormWizardsWriteTheChosenLayoutIntoTheNewItem()
        {
            FolderProject project = NewProject("Forms");
            string srf = Path.Combine(Folder, "Order.srf");
            // The template sits beside the project folder, not inside it, with a $sysFormType$
            // placeholder for the silent run below; the item file written next is what the IDE
            // would produce from it with ORDR_EX filled in.
            string template = Path.Combine(project.Folder, "..", "Form.b1f");
            File.WriteAllText(template, "<form FormType=\"$sysFormType$\" />");
            File.WriteAllText(Path.Combine(project.Folder, "Form.b1f"), "<form FormType=\"ORDR_EX\" />");

            // _sysFormSRF holds the layout text and _sysFmFilePath the file it came from.
            IWizard systemForm = Wizard("B1SystemFormWizard", ("_sysFormSRF", File.ReadAllText(srf)), ("_sysFmFilePath", srf));
            FolderProjectItem item = (FolderProjectItem)project.Items.AddFromFile(Path.Combine(project.Folder, "Form.b1f"));
            systemForm.ProjectItemFinishedGenerating(item);

            XmlDocument b1f = new XmlDocument();
            b1f.LoadXml(Text(item));
            Assert.Equal("Sales Order", b1f.SelectSingleNode("form/@Title").Value);
            Assert.Equal("SystemForm", b1f.SelectSingleNode("form/FormCategory/@type").Value);
            Assert.Equal(File.ReadAllText(srf), File.ReadAllText(item.Items.Single().FileName));
            // The original layout is nested under the item, named after the item's file with
            // __orig_srf appended.
            Assert.Equal("Form.b1f__orig_srf", item.Items.Single().Name);

            IWizard udoForm = Wizard("B1UDOWizard", ("m_UDOFormSRF", File.ReadAllText(srf)));
            // Run on the same item, the UDO wizard rewrites it again, now with the UDO form
            // category.
            udoForm.ProjectItemFinishedGenerating(item);
            Assert.Contains("<FormCategory type=\"UDOForm\" />", Text(item));

            // A silent run keeps the item as the template wrote it; a layout that is no form cancels.
            FolderProject silent = NewProject("Silent");
            Dictionary<string, string> replacements = new Dictionary<string, string> { { "$runsilent$", "true" }, { "$sysFormType$", "ORDR_EX" } };
            // The replacements fill $sysFormType$ in the template, so the kept text reads ORDR_EX.
            ProjectItem kept = Program.RunWizard("B1SystemFormWizard", new FolderIde(silent.Folder + ".sln"), silent, template, replacements);
            Assert.Equal("<form FormType=\"ORDR_EX\" />", Text((FolderProjectItem)kept));
            Assert.Throws<WizardCancelledException>(() => Wizard("B1UDOWizard", ("m_UDOFormSRF", "<Application />")).ProjectItemFinishedGenerating(item));
        }

        /// <summary>
        /// Creates a wizard from its class name, which must name a type in the
        /// DrataZo.VSIntegration.Wizard namespace and assembly, and sets the given private instance
        /// fields on it. Type.GetType returns null for an unknown name and GetField for an unknown
        /// field, so a misspelt name fails with an exception instead of being skipped.
        /// </summary>
        private static IWizard Wizard(string name, params (string Field, string Value)[] chosen)
        {
            Type type = Type.GetType("DrataZo.VSIntegration.Wizard." + name + ", DrataZo.VSIntegration.Wizard");
            IWizard wizard = (IWizard)Activator.CreateInstance(type);
            foreach (var (field, value) in chosen)
            {
                type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(wizard, value);
            }
            return wizard;
        }
    }
}
