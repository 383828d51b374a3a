using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DrataZo.Common;
using DrataZo.Common.IO;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Interface.Config;
using DrataZo.UserPreference;

namespace DrataZo.Designer.UI.Tests
{
    /// <summary>
    /// Starts the designer as the studio does (the designer config's user preferences, among them
    /// the forms' theme; the shell's InitializeModules reads the shipped config and the module
    /// registers 010's view containers and the view configs beside it), on one UI thread that runs
    /// every step of the tests. A form's caption toolbar, solution explorer node and toolbox are
    /// WPF panes, which Mono can't load: the tests design forms on the canvas with the property
    /// view, in a canvas container the size the studio's window gives it.
    /// </summary>
    public class DesignerFixture : IDisposable
    {
        internal readonly string Folder = Path.Combine(Path.GetTempPath(), "DrataZoDesignerUITests" + Process.GetCurrentProcess().Id);
        /// <summary>
        /// The user's layout file, which the designer's shell writes when the application exits;
        /// it is put back as it was when the tests end.
        /// </summary>
        internal readonly string LayoutFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Contoso", "JalbeVio Studio", "LayoutRegionConfig.xml");
        private readonly byte[] m_savedLayout;
        private readonly string m_createdLayoutFolder;
        private readonly Form m_pump;
        private readonly Thread m_ui;

        public DesignerFixture()
        {
            Directory.CreateDirectory(Folder);
            m_savedLayout = File.Exists(LayoutFile) ? File.ReadAllBytes(LayoutFile) : null;
            for (string folder = Path.GetDirectoryName(LayoutFile); !Directory.Exists(folder); folder = Path.GetDirectoryName(folder))
            {
                m_createdLayoutFolder = folder;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(LayoutFile));
            File.Delete(LayoutFile);
            ManualResetEvent started = new ManualResetEvent(false);
            Form pump = null;
            m_ui = new Thread(() =>
            {
                pump = new Form { ShowInTaskbar = false };
                pump.Load += (s, e) => started.Set();
                Application.Run(pump);
            });
            m_ui.SetApartmentState(ApartmentState.STA);
            m_ui.Start();
            started.WaitOne();
            m_pump = pump;

            Run(() =>
            {
                string designerFolder = AppDomain.CurrentDomain.BaseDirectory;
                ConfigManager.Init(Path.GetFullPath(Path.Combine(designerFolder, "..")) + Path.DirectorySeparatorChar);
                DrataZoTag designer = DataExchangeManager.Instance.LoadFromXml(typeof(DrataZoTag), Path.Combine(designerFolder, "../Config/Designer.xml")) as DrataZoTag;
                CustomerPreferenceManager.Instance.LoadPreferenceAssembly(designer.UserPreferences);
                Assembly shell = Assembly.LoadFrom(Path.Combine(designerFolder, "DrataZo.Shell.exe"));
                object application = Activator.CreateInstance(shell.GetType("DrataZo.Shell.DrataZoApplication"),
                    BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { new string[0] }, null);
                application.GetType().GetMethod("InitializeModules", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(application, null);
                ViewConfigTag forms = DesignerEnvironment.Instance.GetViewConfig("FormDesigner").ViewConfig;
                forms.ViewsTag = forms.ViewsTag.Where(v => v.ContainerID == "CanvasType" || v.ContainerID == "PropertyType").ToArray();
                ((Control)DesignerEnvironment.Instance.GetViewContainerPresenter("CanvasType")).Size = new Size(800, 600);
                // The studio's frame lays out the form designer's panes (the WPF ones among them)
                // when the first form opens; here that first layout happens with no frame.
                DesignerLayoutSetupEventHandler noFrame = e => { };
                DesignerEnvironment.Instance.DesignerLayoutSetup += noFrame;
                DesignerEnvironment.Instance.SetupDesignerLayout("FormDesigner");
                DesignerEnvironment.Instance.DesignerLayoutSetup -= noFrame;
            });
        }

        /// <summary>
        /// Runs the step on the UI thread and hands its exception back.
        /// </summary>
        internal void Run(Action step)
        {
            Exception failure = null;
            m_pump.Invoke((MethodInvoker)(() =>
            {
                try
                {
                    step();
                }
                catch (Exception e)
                {
                    failure = e;
                }
            }));
            if (failure != null)
            {
                throw new TargetInvocationException(failure.Message, failure);
            }
        }

        /// <summary>
        /// A new solution (the open one is closed) with one empty Add-on project.
        /// </summary>
        internal string CreateSolution(string name, string project)
        {
            string path = Path.Combine(Folder, name + ".b1s");
            ProjectTemplateTag template = ProjectTemplateManager.Instance.GetProjectTemplateTag("Add-on");
            ProjectManager projects = ProjectManager.Instance;
            if (projects.HasSolution)
            {
                projects.CloseSolution(CloseState.CloseWithoutSave);
            }
            projects.PrepareCreateSolution(path);
            projects.SwitchProjectIfNeed(template);
            projects.CompleteCreateSolution(name);
            projects.CreateProject(project, template, true);
            return path;
        }

        /// <summary>
        /// Adds an empty form file to the active project and opens it, as the "AddExistingItem"
        /// command does with the file the user picks (a new form is saved as it is added, which
        /// needs WPF).
        /// </summary>
        internal void AddExistingForm(string name)
        {
            string path = Path.Combine(Folder, name + ".srf");
            File.WriteAllText(path, "<Application><forms><action type=\"add\"><form FormType=\"" + name + "\" uid=\"" + name + "\" title=\"" + name
                + "\" left=\"0\" top=\"0\" width=\"400\" height=\"300\" client_width=\"384\" client_height=\"262\"><datasources /><items><action type=\"add\" /></items></form></action></forms></Application>");
            ProjectManager.Instance.ImportExistedProjectItem(path, name, ProjectTemplateManager.Instance.DefaultProjectTemplate.DefaultItemTemplateTag, true);
        }

        public void Dispose()
        {
            m_pump.Invoke((MethodInvoker)(() => Application.ExitThread()));
            m_ui.Join(10000);
            Directory.Delete(Folder, true);
            if (m_savedLayout != null)
            {
                File.WriteAllBytes(LayoutFile, m_savedLayout);
            }
            else if (m_createdLayoutFolder != null)
            {
                Directory.Delete(m_createdLayoutFolder, true);
            }
            else
            {
                File.Delete(LayoutFile);
            }
        }
    }
}
