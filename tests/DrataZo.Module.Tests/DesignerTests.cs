using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using DrataZo.Common;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.FileManager;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Interface;
using Xunit;

namespace DrataZo.Module.Tests
{
    /// <summary>
    /// Starts the designer as the studio does: the shell's InitializeModules reads the shipped
    /// DrataZo.xml, loads Designer\DrataZo.Module.dll and hands it its module entry, and the module
    /// registers the view configs beside it (the shipped ones and the test package's).
    /// </summary>
    public class DesignerFixture : IDisposable
    {
        internal readonly string Folder = Path.Combine(Path.GetTempPath(), "DrataZoModuleTests" + Process.GetCurrentProcess().Id);

        public DesignerFixture()
        {
            string designerFolder = AppDomain.CurrentDomain.BaseDirectory;
            ConfigManager.Init(Path.GetFullPath(Path.Combine(designerFolder, "..")) + Path.DirectorySeparatorChar);
            Assembly shell = Assembly.LoadFrom(Path.Combine(designerFolder, "DrataZo.Shell.exe"));
            object application = Activator.CreateInstance(shell.GetType("DrataZo.Shell.DrataZoApplication"),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { new string[0] }, null);
            application.GetType().GetMethod("InitializeModules", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(application, null);
            Directory.CreateDirectory(Folder);
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }

    public class DesignerTests : IClassFixture<DesignerFixture>
    {
        private class LoadAll : IProjectLoadChecker
        {
            public bool CanLoad(string projectType)
            {
                return true;
            }
        }

        private readonly DesignerFixture m_fixture;
        private readonly ProjectManager m_projects = ProjectManager.Instance;

        public DesignerTests(DesignerFixture fixture)
        {
            m_fixture = fixture;
        }

        /// <summary>
        /// Creates a solution file with one project of the test package, as the new project dialog
        /// does; the project gets its first item unless it is empty.
        /// </summary>
        private string CreateSolution(string name, string project, bool isEmptyProject)
        {
            string path = Path.Combine(m_fixture.Folder, name + ".b1s");
            ProjectTemplateTag template = ProjectTemplateManager.Instance.GetProjectTemplateTag("TestProject");
            m_projects.PrepareCreateSolution(path);
            m_projects.SwitchProjectIfNeed(template);
            m_projects.CompleteCreateSolution(name);
            m_projects.CreateProject(project, template, isEmptyProject);
            return path;
        }

        private static TestDocumentModel ActiveDocument
        {
            get
            {
                var proxy = DesignerEnvironment.Instance.ActiveViewModelProxy;
                return proxy.GetModel(proxy.RootModelID) as TestDocumentModel;
            }
        }

        private static void SetTitle(string title)
        {
            TestDocumentModel document = ActiveDocument;
            CommandManager.Instance.InvokeCommand(new ChangeModelPropertyCommand
            {
                Model = document, PropertyName = "Title", OldValue = document.Title, NewValue = title
            });
        }

        private static Dictionary<string, string> StoredItems(string path, string project)
        {
            B1SFileManagerEx stored = new B1SFileManagerEx { B1sPackageName = path };
            stored.Initialize();
            List<string> names, types;
            stored.GetFileList(project, out names, out types);
            return names.ToDictionary(n => n, n => { string content; stored.GetFileContent(project, n, out content); return content; });
        }

        [Fact]
        public void ModuleRegistersTheShippedViewConfigsTemplatesAndStartPage()
        {
            Assert.Same(AddInModuleManager.Instance.GetModule("Designer"), AddInModuleManager.Instance.ActiveModule);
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
        public void CreatesASolutionWithAProjectSavesClosesAndOpensItAgain()
        {
            string path = CreateSolution("Sales", "Orders", false);
            string itemName = m_projects.ActiveProjectItemContent.Name;
            SetTitle("Order form");
            m_projects.ExcludeSolution(CloseState.CloseWithSave);
            Assert.False(m_projects.HasSolution);

            Assert.Equal("TestProject", m_projects.PrepareSolution(path).Name);
            m_projects.LoadSolution("Sales", new LoadAll());
            Assert.Equal("Orders", m_projects.ActiveProjectContent.ProjectName);
            IProjectItemContent item = Assert.Single(((IEnumerable<IProjectItemContent>)m_projects.ActiveProjectContent));
            Assert.Equal(itemName, item.Name);
            item.OnActivate();
            Assert.Equal("Order form", ActiveDocument.Title);
            m_projects.CloseSolution(CloseState.CloseWithoutSave);
        }

        [Fact]
        public void AddsImportsRenamesSavesExportsCopiesAndRemovesItemsThenRemovesTheProject()
        {
            string path = CreateSolution("Items", "Forms", true);
            ProjectItemTemplateTag itemTemplate = ProjectTemplateManager.Instance.SelectProjectItemTemplate("TestProject", "TestDocument");
            m_projects.CreateProjectItem("Forms", itemTemplate);
            IProjectItemContent added = m_projects.ActiveProjectItemContent;

            string importPath = Path.Combine(m_fixture.Folder, "Invoice.tdoc");
            File.WriteAllText(importPath, "<document title=\"Invoice\" />");
            m_projects.ImportExistedProjectItem(importPath, "Invoice", itemTemplate, true);
            IProjectItemContent imported = m_projects.ActiveProjectItemContent;
            Assert.Equal("Invoice", ActiveDocument.Title);
            Assert.True(imported.OnRename("Bill"));

            SetTitle("Paid bill");
            Assert.True(imported.IsDirty);
            m_projects.SaveCurrentItem();
            Assert.False(imported.IsDirty);
            string saved = "<document title=\"Paid bill\" />";
            string saveAsPath = Path.Combine(m_fixture.Folder, "Bill copy.tdoc");
            m_projects.SaveAsCurrentItem(saveAsPath);
            Assert.Equal(saved, File.ReadAllText(saveAsPath));
            string exportPath = Path.Combine(m_fixture.Folder, "Bill export.tdoc");
            m_projects.ExportCurrentItem(exportPath);
            Assert.Equal(saved, File.ReadAllText(exportPath));

            m_projects.CopyProjectItem();
            m_projects.PasteProjectItem();
            Dictionary<string, string> stored = StoredItems(path, "Forms");
            Assert.Equal(new[] { added.Name, "Bill.tdoc", "Copy of Bill.tdoc" }, stored.Keys);
            Assert.Equal(saved, stored["Bill.tdoc"]);
            Assert.Equal(saved, stored["Copy of Bill.tdoc"]);

            added.OnDelete();
            Assert.Equal(new[] { "Bill.tdoc", "Copy of Bill.tdoc" }, StoredItems(path, "Forms").Keys);
            m_projects.ActiveProjectContent.OnDelete();
            m_projects.ExcludeSolution(CloseState.CloseWithSave);
            Assert.Null(m_projects.PrepareSolution(path));
        }

        [Fact]
        public void UndoesAndRedoesEditsWithinTheViewConfigsUndoLimit()
        {
            CreateSolution("Edits", "Drafts", false);
            CommandManager commands = CommandManager.Instance;
            foreach (string title in new[] { "A", "B", "C", "D" })
            {
                SetTitle(title);
            }

            // UndoLimit is 3 in TestDesigner.xml: the first edit has left the history.
            commands.UndoCommand();
            commands.UndoCommand();
            commands.UndoCommand();
            Assert.Equal("A", ActiveDocument.Title);
            Assert.False(commands.CanUndo);
            commands.UndoCommand();
            Assert.Equal("A", ActiveDocument.Title);

            commands.RedoCommand();
            commands.RedoCommand();
            Assert.Equal("C", ActiveDocument.Title);
            Assert.True(commands.CanRedo);
            SetTitle("E");
            Assert.False(commands.CanRedo);
            commands.UndoCommand();
            Assert.Equal("C", ActiveDocument.Title);
            m_projects.CloseSolution(CloseState.CloseWithoutSave);
        }

        [Fact]
        public void AnItemIsCleanWhenItsEditsAreUndoneToTheSavedStateUntilAnEditReplacesTheSavedBranch()
        {
            CreateSolution("Dirty", "Notes", false);
            IProjectItemContent item = m_projects.ActiveProjectItemContent;
            SetTitle("A");
            Assert.True(item.IsDirty);
            CommandManager.Instance.UndoCommand();
            Assert.False(item.IsDirty);
            CommandManager.Instance.RedoCommand();
            m_projects.SaveCurrentItem();
            Assert.False(item.IsDirty);

            CommandManager.Instance.UndoCommand();
            Assert.True(item.IsDirty);
            SetTitle("B");
            CommandManager.Instance.UndoCommand();
            Assert.True(item.IsDirty);
            m_projects.CloseSolution(CloseState.CloseWithoutSave);
        }
    }
}
