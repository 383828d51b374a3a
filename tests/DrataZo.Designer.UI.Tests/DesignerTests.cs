using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DrataZo.Common.B1Connection;
using DrataZo.Designer.FileManager;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.UI.Toolbox;
using DrataZo.Designer.WinFormShell;
using DrataZo.Designer.WinFormShell.Layout;
using DrataZo.Interface;
using DrataZo.UI;
using Xunit;

namespace DrataZo.Designer.UI.Tests
{
    public class DesignerTests : IClassFixture<DesignerFixture>
    {
        private readonly DesignerFixture m_fixture;
        private readonly ProjectManager m_projects = ProjectManager.Instance;

        public DesignerTests(DesignerFixture fixture)
        {
            m_fixture = fixture;
        }

        private static TestFigure FindForm(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                TestFigure form = child as TestFigure ?? FindForm(child);
                if (form != null)
                {
                    return form;
                }
            }
            return null;
        }

        /// <summary>
        /// Double-clicks the toolbox's control item with the pointer at the given place on the
        /// form, as the user does.
        /// </summary>
        private static TestFigure AddControl(TestFigure form, Point at)
        {
            Cursor.Position = form.PointToScreen(at);
            new ToolboxCommand { TargetType = typeof(TestControl).FullName, Category = "TestCanvas", IsDoubleClick = true }.Invoke(null);
            return (TestFigure)CanvasViewContext.Instance.ActiveSelectedFigurePresenter;
        }

        [Fact]
        public void DesignsOnTheCanvas_AddsSelectsAlignsCopiesPastesUndoesAndRedoes()
        {
            m_fixture.Run(() =>
            {
                m_fixture.CreateSolution("Canvas", "Forms", false);
                TestViewContainer.Of("TestCanvasType").Show();
                Application.DoEvents();
                TestFigure form = FindForm(TestViewContainer.Of("TestCanvasType"));

                Assert.NotNull(form);
                TestFigure first = AddControl(form, new Point(40, 30));
                TestFigure second = AddControl(form, new Point(100, 80));
                Assert.Equal(new[] { first, second }, form.Children);
                Assert.Equal(new Point(100, 80), second.Location);

                // Ctrl+A on the canvas selects both; the first is the anchor of the alignment.
                Message keyDown = new Message();
                typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form.Parent.Parent.Parent, new object[] { keyDown, Keys.A | Keys.Control });
                Assert.True(first.Behavior.IsSelected && second.Behavior.IsSelected);
                new LeftAlignSelectedControlsCommand().Invoke(null);
                Assert.Equal(new Point(40, 80), second.Location);
                new UndoCommand().Invoke(null);
                Assert.Equal(new Point(100, 80), second.Location);
                new RedoCommand().Invoke(null);
                Assert.Equal(new Point(40, 80), second.Location);

                new CopyCommand().Invoke(null);
                new PasteCommand().Invoke(null);
                Assert.Equal(new[] { new Point(40, 30), new Point(40, 80), new Point(50, 40), new Point(50, 90) }, form.Children.Select(c => c.Location));
                new UndoCommand().Invoke(null);
                Assert.Equal(new[] { first, second }, form.Children);
                m_projects.CloseSolution(CloseState.CloseWithoutSave);
            });
        }

        /// <summary>
        /// The forms the package file holds for a project, by name.
        /// </summary>
        private static Dictionary<string, string> StoredItems(string path, string project)
        {
            B1SFileManagerEx stored = new B1SFileManagerEx { B1sPackageName = path };
            stored.Initialize();
            List<string> names, types;
            stored.GetFileList(project, out names, out types);
            return names.ToDictionary(n => n, n => { string content; stored.GetFileContent(project, n, out content); return content; });
        }

        [Fact]
        public void OpeningASolutionLoadsItsProjectsButNotTheSetupProjectOfSystemForms()
        {
            m_fixture.Run(() =>
            {
                string path = m_fixture.CreateSolution("Opened", "Forms", false);
                m_projects.CreateProject("{50CF7EFA-1C26-431D-8A65-B043E3CC0271}", ProjectTemplateManager.Instance.GetProjectTemplateTag("TestProject"), true);
                m_projects.ExcludeSolution(CloseState.CloseWithSave);

                List<string> loaded = new List<string>();
                ProjectCreatedEventHandler record = e => loaded.Add(e.ProjectName);
                m_projects.ProjectCreated += record;
                Assert.Equal("TestProject", m_projects.PrepareSolution(path).Name);
                m_projects.LoadSolution("Opened", ProjectLoadChecker.Instance);
                m_projects.ProjectCreated -= record;
                Assert.Equal(new[] { "Forms" }, loaded);
                m_projects.CloseSolution(CloseState.CloseWithoutSave);
            });
        }

        [Fact]
        public void AddsANewFormToTheSelectedProjectAndRemovesTheProject()
        {
            m_fixture.Run(() =>
            {
                string path = m_fixture.CreateSolution("Added", "Forms", true);
                new NewProjectItemCommand().Invoke(null);
                IProjectItemContent added = m_projects.ActiveProjectItemContent;
                Assert.Same(m_projects.CandidateProjectContent, added.OwnerProjectContent);
                new SaveSolutionCommand().Invoke(null);
                Assert.Equal(new[] { added.Name }, StoredItems(path, "Forms").Keys);

                new RemoveProjectCommand().Invoke(null);
                m_projects.ExcludeSolution(CloseState.CloseWithSave);
                Assert.Null(m_projects.PrepareSolution(path));
            });
        }

        [Fact]
        public void SavesTheDesignedFormAndTheSolution()
        {
            m_fixture.Run(() =>
            {
                string path = m_fixture.CreateSolution("Saved", "Forms", false);
                IProjectItemContent item = m_projects.ActiveProjectItemContent;
                TestViewContainer.Of("TestCanvasType").Show();
                AddControl(FindForm(TestViewContainer.Of("TestCanvasType")), new Point(20, 10));
                Assert.True(item.IsDirty);
                new SaveProjectItemCommand().Invoke(null);
                Assert.False(item.IsDirty);
                new SaveSolutionCommand().Invoke(null);
                Assert.Equal("<form><control x=\"20\" y=\"10\" width=\"80\" height=\"20\" /></form>", StoredItems(path, "Forms")[item.Name]);
                m_projects.CloseSolution(CloseState.CloseWithoutSave);
            });
        }

        [Fact]
        public void EditsPropertiesInThePropertyGridAndTheCollectionEditor()
        {
            m_fixture.Run(() =>
            {
                m_fixture.CreateSolution("Properties", "Forms", false);
                TestViewContainer.Of("TestCanvasType").Show();
                TestFigure control = AddControl(FindForm(TestViewContainer.Of("TestCanvasType")), new Point(10, 10));
                TestControl model = (TestControl)DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(control.ModelID);
                PropertyGrid grid = (PropertyGrid)((PropertyViewPresenterForVS)TestViewContainer.Of("TestPropertyType").ActiveView).UISurface;
                Assert.Same(model, grid.SelectedObject);

                // The user types a caption: the grid sets it and tells the presenter, which makes
                // the change an undoable command.
                GridItem root = grid.SelectedGridItem;
                while (root.Parent != null)
                {
                    root = root.Parent;
                }
                GridItem caption = root.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>()).Single(i => i.Label == "Caption");
                caption.PropertyDescriptor.SetValue(model, "OK");
                typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new PropertyValueChangedEventArgs(caption, null) });
                Assert.Equal("OK", control.Text);
                new UndoCommand().Invoke(null);
                Assert.Null(model.Caption);

                // The columns' editor opens its dialog on clones and copies them back on OK.
                List<TestColumn> columns = model.Columns;
                object edited = new TestColumnsEditor().EditValue(new TestContext(model), new ServiceContainer(), columns);
                Assert.Same(columns, edited);
                Assert.Equal("Added", Assert.Single(columns).Title);
                m_projects.CloseSolution(CloseState.CloseWithoutSave);
            });
        }

        [Fact]
        public void TheDesignerModuleHandsTheStudioWindowToItsShellWhichRegistersTheDesignerRegions()
        {
            m_fixture.Run(() =>
            {
                ShellMDIFrame frame = new ShellMDIFrame();
                IAddInModule module = AddInModuleManager.Instance.GetModule("Designer");
                module.InitializeUI(frame);
                Assert.IsType<DesginerShell>(module.AddInShell);
                Assert.IsType<DesignerClient>(frame.GetUIRegion(UIRegionEnum.ClientRegion));
                Assert.IsType<CaptionBarRegion>(frame.GetUIRegion(UIRegionEnum.CaptionBarRegion));
                Assert.Same(frame.GetUIRegion(UIRegionEnum.ClientRegion), module.AddInShell.GetUIRegion(UIRegionEnum.ClientRegion));
            });
        }

        [Fact]
        public void TheLayoutIsSavedAndRestoredFromTheUsersLayoutFile()
        {
            m_fixture.Run(() =>
            {
                LayoutRegionManager layout = LayoutRegionManager.Instance;
                DesignerClient client = new DesignerClient(null);
                client.SetBounds(0, 0, 1000, 700);
                layout.BeginInitLayout(client);
                layout.LoadRegions("FormDesigner");
                layout.EndInitLayout();
                // With no layout file the form designer's columns take a quarter of the width each.
                ILayoutRegion toolbox = layout.GetLayoutRegion(DefaultLayoutRegionName.Toolbox);
                Assert.Equal(250, toolbox.Bounds.Width);

                toolbox.Bounds = new Rectangle(toolbox.Bounds.Location, new Size(300, toolbox.Bounds.Height));
                layout.SaveRegions();
                toolbox.Bounds = new Rectangle(toolbox.Bounds.Location, new Size(123, toolbox.Bounds.Height));
                layout.LoadRegions("FormDesigner");
                Assert.Equal(300, layout.GetLayoutRegion(DefaultLayoutRegionName.Toolbox).Bounds.Width);
            });
        }

        [Fact]
        public void AMessageOfTheErpClientOnThePipeReachesTheSystemFormHandler()
        {
            string received = null;
            ManualResetEvent arrived = new ManualResetEvent(false);
            B1SysForm.B1SysForm.BeginPipeListeningB1(message => { received = message; arrived.Set(); });
            string request = "<EditSysFormInf><FormTypeEx>139</FormTypeEx><AppID>1</AppID></EditSysFormInf>";
            using (NamedPipeClientStream pipe = new NamedPipeClientStream(".", NamedPipeForB1.PipeName, PipeDirection.Out))
            {
                pipe.Connect(5000);
                byte[] bytes = Encoding.UTF8.GetBytes(request);
                pipe.Write(bytes, 0, bytes.Length);
            }
            Assert.True(arrived.WaitOne(5000));
            Assert.Equal(request, received);
        }

        private class TestContext : ITypeDescriptorContext
        {
            public TestContext(object instance)
            {
                Instance = instance;
            }

            public IContainer Container { get { return null; } }
            public object Instance { get; private set; }
            public PropertyDescriptor PropertyDescriptor { get { return null; } }
            public object GetService(Type serviceType) { return null; }
            public void OnComponentChanged() { }
            public bool OnComponentChanging() { return true; }
        }
    }
}
