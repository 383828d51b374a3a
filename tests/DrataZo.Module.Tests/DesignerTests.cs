/*
 * Starts the designer module in-process by reaching into the shell through reflection, then tests
 * project templates, the lifecycle of solutions and project items, the undo history and dirty
 * tracking, and the binary part of the XML model converter. DesignerFixture runs once for the
 * class and shares the started environment and a temporary folder with every test. The tests work
 * through singletons (ProjectManager, CommandManager, DesignerEnvironment) whose state carries
 * over between tests, so each test that opens a solution closes or excludes it before it ends.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using DrataZo.Common;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.FileManager;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Interface;
using Xunit;

namespace DrataZo.Module.Tests
{
    /// <summary>
    /// Starts the designer as the studio does: the shell's InitializeModules reads the shipped
    /// DrataZo.xml, loads Designer\DrataZo.Module.dll and hands it its module entry, and the module
    /// registers the shipped view configs beside it. The workflow package's views are WPF, which
    /// does not run here, so they are left out; its view model, serializers and items are the
    /// program's own.
    /// </summary>
    public class DesignerFixture : IDisposable
    {
        /// <summary>
        /// The process id keeps the folder apart from runs in other processes; Dispose deletes it
        /// together with everything the tests wrote into it.
        /// </summary>
        internal readonly string Folder = Path.Combine(Path.GetTempPath(), "DrataZoModuleTests" + Process.GetCurrentProcess().Id);

        public DesignerFixture()
        {
            string designerFolder = AppDomain.CurrentDomain.BaseDirectory;
            // The configuration root is the folder one level above the test output folder, given
            // with a trailing separator.
            ConfigManager.Init(Path.GetFullPath(Path.Combine(designerFolder, "..")) + Path.DirectorySeparatorChar);
            Assembly shell = Assembly.LoadFrom(Path.Combine(designerFolder, "DrataZo.Shell.exe"));
            // The application constructor is non-public and takes an argument array; an empty
            // array passes no command-line arguments.
            object application = Activator.CreateInstance(shell.GetType("DrataZo.Shell.DrataZoApplication"),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { new string[0] }, null);
            application.GetType().GetMethod("InitializeModules", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(application, null);
            // This has to run after InitializeModules, which registers the WFDesigner config that
            // GetViewConfig looks up here.
            DesignerEnvironment.Instance.GetViewConfig("WFDesigner").ViewConfig.ViewsTag = new ViewTag[0];
            Directory.CreateDirectory(Folder);
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }

    public class DesignerTests : IClassFixture<DesignerFixture>
    {
        private readonly DesignerFixture m_fixture;
        /// <summary>
        /// This is the same ProjectManager instance for every test, so a solution left open would
        /// be seen by the next test.
        /// </summary>
        private readonly ProjectManager m_projects = ProjectManager.Instance;

        public DesignerTests(DesignerFixture fixture)
        {
            m_fixture = fixture;
        }

        /// <summary>
        /// Creates a solution file with one "Workflow" project of the shipped workflow package, as the
        /// new project dialog does; the project gets its first process unless it is empty.
        /// </summary>
        private string CreateSolution(string name, string project, bool isEmptyProject)
        {
            string path = Path.Combine(m_fixture.Folder, name + ".b1s");
            ProjectTemplateTag template = ProjectTemplateManager.Instance.GetProjectTemplateTag("Workflow");
            // The solution is prepared at the path, the template's project kind is switched to,
            // and the solution is named before the project is added to it.
            m_projects.PrepareCreateSolution(path);
            m_projects.SwitchProjectIfNeed(template);
            m_projects.CompleteCreateSolution(name);
            m_projects.CreateProject(project, template, isEmptyProject);
            return path;
        }

        private static ProcessModel ActiveProcess
        {
            get
            {
                // The proxy belongs to the item opened most recently; "as" yields null when its
                // root model is not a ProcessModel.
                var proxy = DesignerEnvironment.Instance.ActiveViewModelProxy;
                return proxy.GetModel(proxy.RootModelID) as ProcessModel;
            }
        }

        private static void SetVersion(string version)
        {
            ProcessModel process = ActiveProcess;
            // The change goes through CommandManager so that it enters the undo history; OldValue
            // is what an undo puts back.
            CommandManager.Instance.InvokeCommand(new ChangeModelPropertyCommand
            {
                Model = process, PropertyName = "Version", OldValue = process.Version, NewValue = version
            });
        }

        private static Dictionary<string, string> StoredItems(string path, string project)
        {
            // A separate file manager reads the solution file from disk, so the result shows what
            // was saved rather than what is held in memory.
            B1SFileManagerEx stored = new B1SFileManagerEx { B1sPackageName = path };
            stored.Initialize();
            List<string> names, types;
            stored.GetFileList(project, out names, out types);
            // Each item name maps to its stored content; ToDictionary throws if two items share a
            // name.
            return names.ToDictionary(n => n, n => { string content; stored.GetFileContent(project, n, out content); return content; });
        }

        [Fact]
        public void ModuleRegistersTheShippedViewConfigsTemplatesAndStartPage()
        {
            Assert.Same(AddInModuleManager.Instance.GetModule("Designer"), AddInModuleManager.Instance.ActiveModule);
            // The value 100 is the undo limit that
            // UndoesAndRedoesEditsWithinTheViewConfigsUndoLimit counts against.
            Assert.Equal(100, DesignerEnvironment.Instance.GetViewConfig("FormDesigner").ViewConfig.ViewModelTag.UndoLimit);
            Assert.Equal("DrataZo.Designer.Workflow.Models.ProcessModel", DesignerEnvironment.Instance.GetViewConfig("WFDesigner").ViewConfig.ViewModelTag.RootModelType);

            ProjectTemplateManager templates = ProjectTemplateManager.Instance;
            ProjectTemplate addOn = templates.GetProjectTemplateByFileExtension("srf");
            Assert.Equal("Add-on", addOn.CurrentProjectTemplateTag.Name);
            Assert.Equal("DrataZo.Designer.FormPackage.FormDesignerProjectItemContent", addOn.DefaultItemTemplateTag.ContentClass);
            Assert.Equal("DrataZo.Designer.FormPackage.SystemFormProjectItemContent", addOn.GetProjectItemTemplateByName("SystemForm").ContentClass);
            Assert.Equal("DrataZo.Designer.UDOPackage.UDOProjectItemContent", templates.SelectProjectItemTemplate("Add-on", "UDOForm").ContentClass);
            Assert.Equal("DrataZo.Designer.Workflow.WFDesignerProjectItemContent",
                templates.GetProjectTemplateByFileExtension("xbml").GetProjectItemTemplateTagByFileExtension("xbml").ContentClass);

            Assert.Equal("Add-on", DesignerEnvironment.Instance.StartPageConfig.StartPageItemTags[0].ParameterTag.TypeName);
        }

        [Fact]
        public void FindsTheTemplateOfAFileWhoseExtensionIsUpperCase()
        {
            // "SRF" finds the same template as "srf", so the extension match ignores case.
            Assert.Equal("Add-on", ProjectTemplateManager.Instance.GetProjectTemplateByFileExtension("SRF").CurrentProjectTemplateTag.Name);
        }

        [Fact]
        public void AClosedSolutionIsNoLongerOpen()
        {
            string path = CreateSolution("Closed", "Drafts", true);
            Assert.True(m_projects.IsSolutionOpen(path));
            m_projects.CloseSolution(CloseState.CloseWithoutSave);
            Assert.False(m_projects.IsSolutionOpen(path));
        }

        [Fact]
        public void AddsImportsRenamesSavesCopiesAndRemovesItemsThenRemovesTheProject()
        {
            // The project is empty, so the only items stored are the ones this test adds.
            string path = CreateSolution("Items", "Approvals", true);
            ProjectItemTemplateTag itemTemplate = ProjectTemplateManager.Instance.SelectProjectItemTemplate("Workflow", "Process");
            m_projects.CreateProjectItem("Approvals", itemTemplate);
            IProjectItemContent added = m_projects.ActiveProjectItemContent;
            // Version 2 is saved into the first item before its data is exported as the import
            // source.
            SetVersion("2");
            m_projects.SaveCurrentItem();

            string importPath = Path.Combine(m_fixture.Folder, "Invoice.xbml");
            File.WriteAllText(importPath, (string)added.Data);
            m_projects.ImportExistedProjectItem(importPath, "Invoice", itemTemplate, true);
            IProjectItemContent imported = m_projects.ActiveProjectItemContent;
            // The imported item becomes the active one and carries the version 2 it was copied
            // from.
            Assert.Equal("2", ActiveProcess.Version);
            Assert.True(imported.OnRename("Bill"));

            SetVersion("3");
            Assert.True(imported.IsDirty);
            m_projects.SaveCurrentItem();
            Assert.False(imported.IsDirty);

            // Copying and pasting the active item, now named Bill, stores a third item named "Copy
            // of Bill".
            m_projects.CopyProjectItem();
            m_projects.PasteProjectItem();
            Dictionary<string, string> stored = StoredItems(path, "Approvals");
            Assert.Equal(new[] { added.Name, "Bill", "Copy of Bill" }, stored.Keys);
            Assert.Contains("version=\"3\"", stored["Bill"]);
            // The copy holds exactly the content of Bill as saved with version 3.
            Assert.Equal(stored["Bill"], stored["Copy of Bill"]);

            // Deleting the first item leaves only the renamed import and its copy in the stored
            // solution.
            added.OnDelete();
            Assert.Equal(new[] { "Bill", "Copy of Bill" }, StoredItems(path, "Approvals").Keys);
            m_projects.ActiveProjectContent.OnDelete();
            m_projects.ExcludeSolution(CloseState.CloseWithSave);
            // The test expects PrepareSolution to give null once the project has been deleted and
            // the solution excluded.
            Assert.Null(m_projects.PrepareSolution(path));
        }

        [Fact]
        public void UndoesAndRedoesEditsWithinTheViewConfigsUndoLimit()
        {
            // The project is created non-empty, so its first process is open and active.
            CreateSolution("Edits", "Drafts", false);
            CommandManager commands = CommandManager.Instance;
            // This loop makes 101 edits, setting the versions "0" through "100".
            for (int i = 0; i <= 100; i++)
            {
                SetVersion(i.ToString());
            }

            // UndoLimit is 100 in WFDesigner.xml: the first edit has left the history.
            for (int i = 0; i < 100; i++)
            {
                // A hundred undos walk from "100" back to "0"; the edit that set "0" is the 101st
                // and is no longer in the history.
                commands.UndoCommand();
            }
            Assert.Equal("0", ActiveProcess.Version);
            Assert.False(commands.CanUndo);
            // An undo with nothing left to undo changes nothing.
            commands.UndoCommand();
            Assert.Equal("0", ActiveProcess.Version);

            commands.RedoCommand();
            commands.RedoCommand();
            Assert.Equal("2", ActiveProcess.Version);
            Assert.True(commands.CanRedo);
            // A new edit discards the redo branch, so after it CanRedo is false and an undo
            // returns to "2".
            SetVersion("E");
            Assert.False(commands.CanRedo);
            commands.UndoCommand();
            Assert.Equal("2", ActiveProcess.Version);
            m_projects.CloseSolution(CloseState.CloseWithoutSave);
        }

        [Fact]
        public void AnItemIsCleanWhenItsEditsAreUndoneToTheSavedStateUntilAnEditReplacesTheSavedBranch()
        {
            CreateSolution("Dirty", "Notes", false);
            IProjectItemContent item = m_projects.ActiveProjectItemContent;
            // Undoing the only edit brings the item back to the state it was opened in, which
            // counts as clean.
            SetVersion("A");
            Assert.True(item.IsDirty);
            CommandManager.Instance.UndoCommand();
            Assert.False(item.IsDirty);
            // The redo reapplies "A", and saving makes "A" the clean state.
            CommandManager.Instance.RedoCommand();
            m_projects.SaveCurrentItem();
            Assert.False(item.IsDirty);

            // Undoing from the saved "A" moves away from the saved state, so the item is dirty
            // again.
            CommandManager.Instance.UndoCommand();
            Assert.True(item.IsDirty);
            // Editing to "B" discards the branch that held the saved "A"; undoing "B" returns to
            // the opening state, which is not the saved one, so the item stays dirty.
            SetVersion("B");
            CommandManager.Instance.UndoCommand();
            Assert.True(item.IsDirty);
            m_projects.CloseSolution(CloseState.CloseWithoutSave);
        }

        /// <summary>
        /// A value of the program's own types is written in binary after the XML, at the offset
        /// the XML names.
        /// </summary>
        [Fact]
        public void TheXmlBytesOfAValueOfTheProgramsOwnTypesHoldItsBinaryPart()
        {
            ModelIDCollection ids = new ModelIDCollection();
            ids.Add("Figure1");
            byte[] bytes;
            Assert.True(XmlModelConverter.Instance.Object2XmlByte(ids, out bytes));
            // The first eight bytes hold a count N; the XML follows them, so the binary section
            // starts at 8 + N.
            int binary = sizeof(long) + (int)BitConverter.ToInt64(bytes, 0);
            // The binary section opens with its own eight-byte length, and the BinaryFormatter
            // data follows it.
            int length = (int)BitConverter.ToInt64(bytes, binary);
            ModelIDCollection read = (ModelIDCollection)new BinaryFormatter().Deserialize(new MemoryStream(bytes, binary + sizeof(long), length));
            Assert.True(read.Contains("Figure1"));
        }
    }
}
