/*
 * Starts the real studio once for the whole test class and then checks what it left behind.
 * StudioRun builds a temporary program folder holding the shipped config plus one that enables
 * TestModule. It replaces the user's preference file with one that chooses Chinese and starts a
 * window manager. It then runs DrataZoApplication on its own STA thread and, once the module holds
 * the main window, clicks the frame's close button and waits for that thread to end. TestModule
 * records the shell's calls on it into fields and a static, which the tests read after shutdown;
 * the user's preference file is restored on dispose.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DrataZo.Common;
using DrataZo.Interface;
using Module = DrataZo.Interface.Config.Module;
using DrataZo.UI;
using DrataZo.UserPreference;
using Xunit;

namespace DrataZo.Shell.Tests
{
    /// <summary>
    /// An add-in module of the test: records what the shell does with it. Its UI shell agrees to
    /// quit and ends the application, as a module's exit command does.
    /// </summary>
    public class TestModule : IAddInModule, IAddInUIShell
    {
        /// <summary>
        /// Set by the constructor, which the shell runs when it loads the module from its config;
        /// the tests reach the module only through this field.
        /// </summary>
        internal static TestModule Loaded;
        internal Module Data;
        internal bool SplashOpenAtLoad;
        internal bool RegisteredAtUI;
        internal IUIShell MainUI;
        internal string UICulture;
        internal string[] InputArgs;
        internal bool UnLoaded;

        public TestModule()
        {
            Loaded = this;
        }

        public void InitializeData(Module moduleData)
        {
            Data = moduleData;
            // True only if a visible form whose type is named SplashWindow is open while the
            // module data is loaded.
            SplashOpenAtLoad = Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "SplashWindow" && f.Visible);
        }

        public void InitializeUI(IUIShell mainUI)
        {
            MainUI = mainUI;
            UICulture = Thread.CurrentThread.CurrentUICulture.Name;
            // Records whether, by the time the UI is initialized, the manager already holds this
            // module under its configured identity and has made it active.
            RegisteredAtUI = AddInModuleManager.Instance.GetModule(Data.Identity) == this && AddInModuleManager.Instance.ActiveModule == this;
        }

        public void Activate() { }
        public void Deactivate() { }
        public void UnLoad() { UnLoaded = true; }
        public event AddInModuleActivatedEventHandler AddInModuleActivated { add { } remove { } }
        public IAddInUIShell AddInShell { get { return this; } }
        public void InitUILayout(IUIShell mainUI) { }
        public IUIShellRegion GetUIRegion(UIRegionEnum uiRegionType) { return null; }
        public void SetInputArgs(string[] args) { InputArgs = args; }

        public bool CloseUI()
        {
            // Ends the studio thread's message loop, which lets Run return and the fixture's Join
            // succeed.
            Application.Exit();
            return true;
        }
    }

    /// <summary>
    /// Lays out the program as the build does (Shell beside Config), with the shipped config and
    /// one for the test module, and a per-user preference file that picks Chinese; then runs the
    /// studio once under a window manager, and closes it with the title bar's close button.
    /// </summary>
    public class StudioRun : IDisposable
    {
        internal readonly string BasePath = Path.Combine(Path.GetTempPath(), "DrataZoShellTests" + Process.GetCurrentProcess().Id) + Path.DirectorySeparatorChar;
        internal readonly string PreferenceFile;
        internal ShellMDIFrame Frame;
        private Process m_windowManager;
        private byte[] m_savedPreferences;

        public StudioRun()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(BasePath + "Config");
            Directory.CreateDirectory(BasePath + "Shell");
            File.Copy(Path.Combine(bin, "DrataZo.UI.dll"), BasePath + "Shell/DrataZo.UI.dll");
            // The build puts the shipped config beside the exe's folder, here too.
            File.Copy(Path.Combine(bin, "../Config/DrataZo.xml"), BasePath + "Config/DrataZo.xml");
            // The module entry points at this test assembly's file and type, so the shell loads
            // TestModule itself.
            File.WriteAllText(BasePath + "Config/Test.xml", "<DrataZo><Modules><Module Identity=\"Test\" Enable=\"true\" IsActive=\"true\" ModuleClassName=\"" + typeof(TestModule).FullName
                + "\" ModuleAssemblyName=\"" + typeof(TestModule).Assembly.Location + "\" /></Modules><UserPreferences /></DrataZo>");

            // The per-user file is the user's own: it is put back as it was when the run ends.
            PreferenceFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "SAP", "JalbeVio Studio", "UserPreferenceConfig.xml");
            // Kept in memory so Dispose can write the user's own file back, or delete the file if
            // there was none.
            m_savedPreferences = File.Exists(PreferenceFile) ? File.ReadAllBytes(PreferenceFile) : null;
            Directory.CreateDirectory(Path.GetDirectoryName(PreferenceFile));
            File.WriteAllText(PreferenceFile, "<UserPreferences><Preference ID=\"Language\"><Properties><PropertyValue name=\"Language\" value=\"Chinese(Simplified)\" /></Properties></Preference></UserPreferences>");

            // A window manager maximizes the frame; jwm, with no tray, so that the work area is
            // the whole screen.
            File.WriteAllText(BasePath + "jwmrc", "<JWM></JWM>");
            m_windowManager = Process.Start(new ProcessStartInfo("jwm", "-f " + BasePath + "jwmrc") { UseShellExecute = false });
            // Gives the window manager time to start before the frame is shown.
            Thread.Sleep(1000);
            // Points the config at the temporary layout before the studio thread starts.
            ConfigManager.Init(BasePath);

            Thread studio = new Thread(() => new DrataZoApplication(new[] { "-test" }).Run());
            studio.SetApartmentState(ApartmentState.STA);
            studio.Start();

            Frame = WaitFor(() => Application.OpenForms.OfType<ShellMDIFrame>().FirstOrDefault());
            // MainUI is set in InitializeUI, so this waits until the module has been handed the
            // main window.
            WaitFor(() => TestModule.Loaded != null ? TestModule.Loaded.MainUI : null);

            // The title bar's close button.
            Frame.BeginInvoke((Action)(() => typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Frame, new object[] { new MouseEventArgs(MouseButtons.Left, 1, Frame.Width - 20, 12, 0) })));
            // The click, 20 pixels from the right edge and 12 from the top, is sent on the frame's
            // own thread; the studio must end within 30 seconds for the fixture to be built.
            Assert.True(studio.Join(30000));
        }

        private static T WaitFor<T>(Func<T> probe) where T : class
        {
            // Polls up to 300 times, 100 ms apart, about 30 seconds in all; a null probe result
            // means the value is not ready yet.
            for (int i = 0; i < 300; i++)
            {
                T value = probe();
                if (value != null)
                {
                    return value;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException();
        }

        public void Dispose()
        {
            // The window manager may already have ended on its own.
            if (!m_windowManager.HasExited)
            {
                m_windowManager.Kill();
            }
            Directory.Delete(BasePath, true);
            if (m_savedPreferences != null)
            {
                File.WriteAllBytes(PreferenceFile, m_savedPreferences);
            }
            else
            {
                File.Delete(PreferenceFile);
            }
        }
    }

    /// <summary>
    /// The fixture is built once for the class, so every test here sees the studio after it has
    /// started and shut down, and all of them share the same singletons.
    /// </summary>
    public class StudioTests : IClassFixture<StudioRun>
    {
        private readonly StudioRun m_run;

        public StudioTests(StudioRun run)
        {
            m_run = run;
        }

        [Fact]
        public void Start_ShowsSplashLoadsModulesAndHandsTheActiveModuleTheMainWindow()
        {
            TestModule module = TestModule.Loaded;
            Assert.Equal("Test", module.Data.Identity);
            Assert.True(module.SplashOpenAtLoad);
            Assert.True(module.RegisteredAtUI);
            Assert.Same(m_run.Frame, module.MainUI);
            // The shell passes its command-line arguments to the active module's shell.
            Assert.Equal(new[] { "-test" }, module.InputArgs);
        }

        [Fact]
        public void UserPreferences_AreLoadedAppliedChangedAndSaved()
        {
            // Loaded from the per-user file and applied on the studio's thread at start.
            Assert.Equal("zh-CN", TestModule.Loaded.UICulture);

            LanguageManager language = (LanguageManager)CustomerPreferenceManager.Instance.SelectInvoker(typeof(LanguageManager));
            // ApplyPreference sets the UI culture of the calling thread, here the test's own, so
            // that culture is saved and restored.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                language.SelectedValue = "English(United States)";
                Assert.True(CustomerPreferenceManager.Instance.NeedToApply);
                CustomerPreferenceManager.Instance.ApplyPreference();
                Assert.Equal("en-US", Thread.CurrentThread.CurrentUICulture.Name);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }

            // Save runs after the culture is restored, but the selected language is still English,
            // and that value is what lands in the per-user file.
            CustomerPreferenceManager.Instance.Save();
            XmlDocument saved = new XmlDocument();
            saved.Load(m_run.PreferenceFile);
            Assert.Equal("English(United States)", saved.SelectSingleNode("/UserPreferences/Preference[@ID='Language']/Properties/PropertyValue[@name='Language']/@value").Value);
        }

        [Fact]
        public void ShutDown_ClosingTheMainWindowUnloadsTheModules()
        {
            // Closing the frame unloaded the module and removed it from the manager.
            Assert.True(TestModule.Loaded.UnLoaded);
            Assert.Null(AddInModuleManager.Instance.GetModule("Test"));
        }

        [Fact]
        public void Shortcuts_AKeyHeldByOneCommandIsNotGivenToAnother()
        {
            Keys held = Keys.Control | Keys.Shift | Keys.K, free = Keys.Control | Keys.Shift | Keys.L;
            IUICommand first = new ShortcutCustomizeCommand(), second = new ShortcutCustomizeCommand();
            ShortcutManager.Instance.Subscribe(held, first, "Test");
            ShortcutManager.Instance.RegisterCommand(second, "Test");
            // The second command asks for a key the first already holds; the subscription list
            // still has one entry for that key, mapped to the first command.
            ShortcutManager.Instance.Subscribe(held, second, "Test");
            Assert.Single(ShortcutManager.Instance.SubscribedShortcuts, s => s.Key == held);
            Assert.Same(first, ShortcutManager.Instance.GetCommandByKey(held));
            // A registered command still takes a key that nobody holds.
            ShortcutManager.Instance.Subscribe(free, second, "Test");
            Assert.Same(second, ShortcutManager.Instance.GetCommandByKey(free));
        }
    }
}
