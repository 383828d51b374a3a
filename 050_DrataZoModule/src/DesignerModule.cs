/*
 * Reads the designer module's XML configuration and registers its start page, view containers,
 * per-package view configs and project templates with shared singletons. It can then create a UI
 * shell from a configured assembly and class. m_designerConfig is filled during data
 * initialization, while the shell step uses the base class's m_moduleData and m_addInUIShell.
 */
using DrataZo.Interface;
using DrataZo.Designer.Core.View;
using DrataZo.Common;
using AssemblyManager = DrataZo.Common.AssemblyManager;
using System.Reflection;
using DrataZo.Interface.View.MultiView;
using System.IO;
using DrataZo.Common.IO;
using DrataZo.Common.Data;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.SolutionManagement;

namespace DrataZo.Module
{
    internal sealed class DesignerModule : AddInModule
    {
        private DesignerModuleConfigTag m_designerConfig;

        public DesignerModule()
            : base()
        {
        }

        protected override void OnInitializeData(DrataZo.Interface.Config.Module moduleData)
        {
            // The custom XML must deserialize to a DesignerModuleConfigTag, because the result is
            // used below without a null check.
            m_designerConfig = DataExchangeManager.Instance.LoadFromXmlString(
                typeof(DesignerModuleConfigTag), moduleData.CustomizeConfig.OuterXml) as DesignerModuleConfigTag;
            DesignerEnvironment.Instance.RegisterStartPageConfig(m_designerConfig.StartPageTag);
            foreach (ViewContainerTag c in m_designerConfig.ViewContainers)
            {
                // Each container tag gets its own ViewContainer, registered under that tag's ID.
                ViewContainer container = new ViewContainer(c);
                DesignerEnvironment.Instance.RegisterViewContainer(c.ID, container);
            }

            // Package config files are searched for in the directory holding this module's
            // assembly.
            string dirName = Path.GetDirectoryName(typeof(DesignerModule).Assembly.Location);
            {
                string[] configFiles = ConfigManager.GetPackageConfigFiles(dirName);
                foreach (string filePath in configFiles)
                {
                    ViewConfigTag viewConfig = DataExchangeManager.Instance.LoadFromXml(typeof(ViewConfigTag), filePath) as ViewConfigTag;
                    // Files that do not load as a ViewConfigTag are skipped.
                    if (viewConfig != null)
                    {
                        // Each view config is registered by its view model category, and the
                        // project templates come from the same file.
                        DesignerEnvironment.Instance.RegisterViewConfig(viewConfig.ViewModelTag.Category, viewConfig);
                        ProjectTemplateManager.Instance.LoadTemplate(viewConfig.ProjectsTemplateTag);
                    }
                }
            }
        }

        protected override void OnInitializeUI(IUIShell mainUI)
        {
            // A shell is created only when both the class name and the assembly name are
            // non-empty. Otherwise no shell is created here.
            if (m_moduleData.ShellClassName != null &&
                m_moduleData.ShellClassName != string.Empty &&
                m_moduleData.ShellAssemblyName != null &&
                m_moduleData.ShellAssemblyName != string.Empty)
            {
                AssemblyManager.AssemblyProxy loader = AssemblyManager.DrataZoAssemblyLoader.LoadFrom(m_moduleData.ShellAssemblyName);
                // The created object must implement IAddInUIShell, since the cast result is used
                // on the next line without a check.
                m_addInUIShell = loader.CreateInstance(m_moduleData.ShellClassName) as IAddInUIShell;
                m_addInUIShell.InitUILayout(mainUI);
            }
        }
    }
}
