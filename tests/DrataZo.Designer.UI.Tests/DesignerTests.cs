using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrataZo.Designer.FileManager;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.UI.Toolbox;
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

        private static TestFigure Form
        {
            get { return (TestFigure)CanvasViewContext.Instance.ActiveSelectedFigurePresenter.ComponentContainer ?? (TestFigure)CanvasViewContext.Instance.ActiveSelectedFigurePresenter; }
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
                TestCanvasContainer.Instance.Show();
                Application.DoEvents();
                TestFigure form = FindForm(TestCanvasContainer.Instance);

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
                TestCanvasContainer.Instance.Show();
                AddControl(FindForm(TestCanvasContainer.Instance), new Point(20, 10));
                Assert.True(item.IsDirty);
                new SaveProjectItemCommand().Invoke(null);
                Assert.False(item.IsDirty);
                new SaveSolutionCommand().Invoke(null);
                Assert.Equal("<form><control x=\"20\" y=\"10\" width=\"80\" height=\"20\" /></form>", StoredItems(path, "Forms")[item.Name]);
                m_projects.CloseSolution(CloseState.CloseWithoutSave);
            });
        }
    }
}
