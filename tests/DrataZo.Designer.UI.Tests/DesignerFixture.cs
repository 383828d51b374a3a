using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DrataZo.Common;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.SolutionManagement;

namespace DrataZo.Designer.UI.Tests
{
    /// <summary>
    /// Starts the designer as the studio does (the shell's InitializeModules reads the shipped
    /// config and the module registers the view configs beside it, the test package's among them),
    /// on one UI thread that runs every step of the tests. The views of the test package go into
    /// TestViewContainers.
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
                Assembly shell = Assembly.LoadFrom(Path.Combine(designerFolder, "DrataZo.Shell.exe"));
                object application = Activator.CreateInstance(shell.GetType("DrataZo.Shell.DrataZoApplication"),
                    BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { new string[0] }, null);
                application.GetType().GetMethod("InitializeModules", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(application, null);
                foreach (string container in new[] { "TestCanvasType", "TestPropertyType" })
                {
                    DesignerEnvironment.Instance.RegisterViewContainer(container, new ViewContainer(new ViewContainerTag
                    {
                        ID = container,
                        UIPresenterType = typeof(TestViewContainer).FullName,
                        AssemblyName = "Designer/DrataZo.Designer.UI.Tests.dll"
                    }));
                }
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
        /// A new solution (the open one is closed) with one project of the test package; the
        /// project gets its first form unless it is empty.
        /// </summary>
        internal string CreateSolution(string name, string project, bool isEmptyProject)
        {
            string path = Path.Combine(Folder, name + ".b1s");
            ProjectTemplateTag template = ProjectTemplateManager.Instance.GetProjectTemplateTag("TestProject");
            ProjectManager projects = ProjectManager.Instance;
            if (projects.HasSolution)
            {
                projects.CloseSolution(CloseState.CloseWithoutSave);
            }
            projects.PrepareCreateSolution(path);
            projects.SwitchProjectIfNeed(template);
            projects.CompleteCreateSolution(name);
            projects.CreateProject(project, template, isEmptyProject);
            return path;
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
