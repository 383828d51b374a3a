using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EnvDTE;
using Microsoft.VisualStudio.TemplateWizard;
using DrataZo.VSIntegration.B1DesignerVSPackage.Utilities;

namespace VSIntegrationHost
{
    /// <summary>
    /// Plays the IDE for the IDE package and its wizards, on a project over a folder: the package
    /// adds a system form from an SRF layout file and a user form from .b1f content, each with its
    /// generated class; then the IDE runs the add-on project template's wizard, which takes a
    /// studio file (.b1s) from its file dialog, answered here with the file given, and adds that
    /// file's forms. Arguments: project folder, SRF file, studio file, and "vb" for a VB project.
    /// </summary>
    public static class Program
    {
        static int Main(string[] args)
        {
            string folder = Path.GetFullPath(args[0]);
            string language = args.Length > 3 && args[3] == "vb" ? CodeModelLanguageConstants.vsCMLanguageVB : CodeModelLanguageConstants.vsCMLanguageCSharp;
            FolderProject project = new FolderProject(folder, Path.GetFileName(folder), language);

            string form = ProjectItemGenerator.AddB1FormFromSRFFile(args[1], Path.GetFileNameWithoutExtension(args[1]), "SystemForm", project, false, true);
            if (form == null)
            {
                return 1;
            }
            ProjectItemGenerator.AddB1FormFromB1fContent(File.ReadAllText(form), Path.GetFileNameWithoutExtension(form) + "Copy", "UserForm", project);

            AnswerFileDialog(Path.GetFullPath(args[2]));
            try
            {
                RunWizard("B1AddonB1sWizard", new FolderIde(Path.Combine(folder, project.Name + ".sln")), project, null, new Dictionary<string, string>());
            }
            catch (WizardCancelledException)
            {
                Console.WriteLine("The add-on wizard was cancelled.");
            }
            Print(project.Items, "");
            return 0;
        }

        /// <summary>
        /// The IDE's run of a template's wizard. For an item template (templateItem), the item is
        /// written into the project with the template's $name$ values replaced and handed to the
        /// wizard; for a project template, the project is. WizardCancelledException reaches the
        /// caller, as it makes the IDE drop the template.
        /// </summary>
        public static ProjectItem RunWizard(string wizardClass, DTE ide, FolderProject project, string templateItem, Dictionary<string, string> replacements)
        {
            IWizard wizard = (IWizard)Activator.CreateInstance(Type.GetType("DrataZo.VSIntegration.Wizard." + wizardClass + ", DrataZo.VSIntegration.Wizard"));
            wizard.RunStarted(ide, replacements, templateItem == null ? WizardRunKind.AsNewProject : WizardRunKind.AsNewItem, new object[0]);
            ProjectItem item = null;
            if (templateItem == null)
            {
                wizard.ProjectFinishedGenerating(project);
            }
            else if (wizard.ShouldAddProjectItem(templateItem))
            {
                string text = replacements.Aggregate(File.ReadAllText(templateItem), (t, r) => t.Replace(r.Key, r.Value));
                File.WriteAllText(Path.Combine(project.Folder, Path.GetFileName(templateItem)), text);
                item = project.Items.AddFromFile(Path.Combine(project.Folder, Path.GetFileName(templateItem)));
                wizard.ProjectItemFinishedGenerating(item);
            }
            wizard.RunFinished();
            return item;
        }

        /// <summary>
        /// The person's part: types the file name into the next file dialog and opens it, or
        /// cancels it (null). Mono's dialog starts on the desktop folder when the folder it is
        /// given is none (the wizards give the solution file): the temp folder stands for it.
        /// </summary>
        public static void AnswerFileDialog(string fileName)
        {
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.GetTempPath());
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().DeclaringType == typeof(CommonDialog));
                if (dialog == null)
                {
                    return;
                }
                timer.Dispose();
                List<Control> controls = Controls(dialog).ToList();
                if (fileName != null)
                {
                    controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = fileName;
                }
                controls.OfType<Button>().First(b => b.Text == (fileName == null ? "Cancel" : "Open")).PerformClick();
            };
            timer.Start();
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        private static void Print(FolderProjectItems items, string indent)
        {
            foreach (FolderProjectItem item in items)
            {
                Console.WriteLine(indent + item.Name);
                Print(item.Items, indent + "  ");
            }
        }
    }
}
