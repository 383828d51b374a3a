using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using DrataZo.Common;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.UI.Config;
using DrataZo.Designer.UI.Toolbox;
using DrataZo.UI;

namespace DrataZo.Designer.WFPackage.Tests
{
    /// <summary>
    /// Starts the designer as the studio does (the shell's InitializeModules loads the module,
    /// which registers the shipped view configs beside it). The workflow view config's views are
    /// WPF (canvas, toolbox) and WPF does not run here, so they are left out; the view model,
    /// commands, serializers and project items are the program's own.
    /// </summary>
    public class DesignerFixture : IDisposable
    {
        /// <summary>
        /// The toolbox the shipped config gives the palette.
        /// </summary>
        internal readonly ToolboxDataTag Toolbox;

        /// <summary>
        /// The caption toolbar the shipped config gives a process.
        /// </summary>
        internal readonly ShellToolbarTag Toolbar;

        internal readonly string Folder = Path.Combine(Path.GetTempPath(), "WFPackageTests" + Process.GetCurrentProcess().Id);

        public DesignerFixture()
        {
            string designerFolder = AppDomain.CurrentDomain.BaseDirectory;
            ConfigManager.Init(Path.GetFullPath(Path.Combine(designerFolder, "..")) + Path.DirectorySeparatorChar);
            Assembly shell = Assembly.LoadFrom(Path.Combine(designerFolder, "DrataZo.Shell.exe"));
            object application = Activator.CreateInstance(shell.GetType("DrataZo.Shell.DrataZoApplication"),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { new string[0] }, null);
            application.GetType().GetMethod("InitializeModules", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(application, null);
            ViewConfigTag config = DesignerEnvironment.Instance.GetViewConfig("WFDesigner").ViewConfig;
            Toolbox = ToolboxMetaDataLoader.LoadToolbox(config.ViewsTag.Single(v => v.ContainerID == "ToolboxType").ExtensionData.OuterXml);
            Toolbar = ToolbarMetaDataLoader.LoadToolbar(config.ViewsTag.Single(v => v.ContainerID == "CaptionbarType").ExtensionData.OuterXml);
            config.ViewsTag = new ViewTag[0];
            Directory.CreateDirectory(Folder);
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }
}
