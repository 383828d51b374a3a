/*
 * Drives shell start-up and shutdown in a fixed order. Run loads and applies user preferences,
 * shows a splash window whose background task loads the add-in modules, and opens the main MDI
 * frame only after the splash closes. The frame's layout event gives the main UI and the saved
 * command-line arguments to the active module. Its shutdown event asks the module manager to
 * unload modules. Both initializers read the same config files listed by ConfigManager.
 */
using DrataZo.Common;
using AssemblyManager = DrataZo.Common.AssemblyManager;
using DrataZo.Common.IO;
using DrataZo.Interface;
using DrataZo.Interface.Config;
using DrataZo.UI;
using DrataZo.UserPreference.Interface;
using systemPen = System.Drawing.Pens;
using System.Windows.Forms;
using DrataZo.Localization;


namespace DrataZo.Shell
{
    /// <summary>
    /// System boot up process:
    /// 1. Load and apply user preferences
    /// 2. Start up splash window and loadings
    /// 3. Load default UI and settings
    /// </summary>
    internal sealed class DrataZoApplication
    {
        private string[] m_inputArgs;
        private DrataZoTag m_moduleTag;

        internal DrataZoApplication(string[] args)
        {
            m_inputArgs = args;
        }

        /// <summary>
        /// Preference assemblies from every config file are loaded before any preference is
        /// applied. Each IUserPreference then loads the stored value found under its key and
        /// applies it.
        /// </summary>
        private void InitializePreference()
        {
            string[] configs = ConfigManager.GetModuleConfigFiles();

            DrataZoTag tag = null;
            foreach (var item in configs)
            {
                tag = DataExchangeManager.Instance.LoadFromXml(typeof(DrataZoTag), item) as DrataZoTag;
                UserPreference.CustomerPreferenceManager.Instance.LoadPreferenceAssembly(tag.UserPreferences);
            }

            foreach (System.Collections.Generic.KeyValuePair<string, IUserPreference> item in UserPreference.CustomerPreferenceManager.Instance)
            {
                item.Value.Load(UserPreference.CustomerPreferenceManager.Instance
                    .GetPreferencePropertyValue(item.Key));
                item.Value.Apply();
            }
        }

        private void InitializeModules()
        {
            string[] configs = ConfigManager.GetModuleConfigFiles();

            AssemblyManager.AssemblyProxy proxy = null;
            IAddInModule iModule = null;
            foreach (var item in configs)
            {
                // Once the loop ends, the field keeps the tag of the last config file processed.
                m_moduleTag = DataExchangeManager.Instance.LoadFromXml(typeof(DrataZoTag), item) as DrataZoTag;

                foreach (Module module in m_moduleTag.Modules)
                {
                    // Modules without a class or assembly name are skipped. The rest are created
                    // from their assembly and registered under their Identity. If several modules
                    // are flagged IsActive, the last one processed becomes the active module.
                    if (module.ModuleClassName != null && module.ModuleAssemblyName != null)
                    {
                        proxy = AssemblyManager.DrataZoAssemblyLoader.LoadFrom(module.ModuleAssemblyName);
                        iModule = proxy.CreateInstance(module.ModuleClassName) as IAddInModule;
                        iModule.InitializeData(module);

                        if (module.IsActive)
                        {
                            AddInModuleManager.Instance.ActiveModule = iModule;
                        }

                        AddInModuleManager.Instance.RegisterModule(module.Identity, iModule);
                    }
                }
            }
        }

        public void Run()
        {
            InitializePreference();

            // Application.Run blocks until the splash closes, which happens only after
            // InitializeModules returns, so modules are registered before the main frame is
            // created.
            Application.Run(new SplashWindow(InitializeModules));

            ShellMDIFrame shellFrame = new ShellMDIFrame();
            shellFrame.ShellLayoutInitialized += shellFrame_ShellLayoutInitialized;
            shellFrame.ShellShutDown += shellFrame_ShellShutDown;

            Application.Run(shellFrame);
        }

        private void shellFrame_ShellShutDown(UIShellShutDownEventArgs eventArgs)
        {
            AddInModuleManager.Instance.UnLoadModules();
            eventArgs.IsHandled = true;
        }

        private void shellFrame_ShellLayoutInitialized(UIShellInitLayoutEventArgs eventArgs)
        {
            AddInModuleManager.Instance.ActiveModule.InitializeUI(eventArgs.MainUI);
            AddInModuleManager.Instance.ActiveModule.AddInShell.SetInputArgs(m_inputArgs);
        }

    }
}
