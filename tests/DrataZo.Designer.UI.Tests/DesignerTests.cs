/*
 * UI tests of the designer through its WinForms controls. Most run inside m_fixture.Run, create a
 * solution with a Forms project, add an existing form and then act as a user would. They invoke
 * toolbox, canvas and undo commands, and call protected handlers such as ProcessCmdKey or
 * OnMouseUp by reflection. Find walks a view container's controls, OpenForm picks the figure of
 * the active root model, and AddControl drops a static text at the pointer. Most solution tests
 * close without saving at the end. Others check the MDI tab control, the shell regions, the
 * caption toolbar, the layout file, the package file and the pipe listener.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DrataZo.Common.B1Connection;
using DrataZo.Common.IO;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.FileManager;
using DrataZo.Designer.FormPackage.Model;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.UI.Interface;
using DrataZo.Designer.UI.Toolbox;
using DrataZo.Designer.UI.Utility;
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
        /// <summary>
        /// ProjectManager.Instance is shared by every test in the process, so each solution test
        /// ends by closing or excluding its solution.
        /// </summary>
        private readonly ProjectManager m_projects = ProjectManager.Instance;

        public DesignerTests(DesignerFixture fixture)
        {
            m_fixture = fixture;
        }

        /// <summary>
        /// The control in the view container (or below it) that matches.
        /// </summary>
        private static Control Find(string containerID, Func<Control, bool> match)
        {
            Control found = null;
            Action<Control> walk = null;
            // The ?? keeps the first match in pre-order, parent before children, although the walk
            // still visits every control. The result is null when nothing matches.
            walk = c => { found = found ?? (match(c) ? c : null); foreach (Control child in c.Controls) walk(child); };
            walk((Control)DesignerEnvironment.Instance.GetViewContainerPresenter(containerID));
            return found;
        }

        /// <summary>
        /// The figure of the open form on the canvas.
        /// </summary>
        private static ICanvasFigurePresenter OpenForm
        {
            // The canvas figure whose ModelID is the active root model, that is, the form itself.
            // It is null when no form is open.
            get { return (ICanvasFigurePresenter)Find("CanvasType", c => (c as ICanvasFigurePresenter)?.ModelID == DesignerEnvironment.Instance.ActiveViewModelProxy.RootModelID); }
        }

        private static IVisualModel Model(ICanvasFigurePresenter figure)
        {
            return DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(figure.ModelID);
        }

        /// <summary>
        /// Double-clicks the toolbox's static text item with the pointer at the given place on the
        /// form, as the user does.
        /// </summary>
        private static ICanvasFigurePresenter AddControl(ICanvasFigurePresenter form, Point at)
        {
            // The toolbox double-click places the new control where the pointer is, so the pointer
            // is moved first to the given point, converted to screen coordinates. The new control
            // is then the selected figure that is returned.
            Cursor.Position = form.UISurface.PointToScreen(at);
            new ToolboxCommand { TargetType = typeof(StaticTextModel).FullName, Category = "FormDesigner", IsDoubleClick = true }.Invoke(null);
            return (ICanvasFigurePresenter)CanvasViewContext.Instance.ActiveSelectedFigurePresenter;
        }

        [Fact]
        public void DesignsOnTheCanvas_AddsSelectsAlignsCopiesPastesUndoesAndRedoes()
        {
            m_fixture.Run(() =>
            {
                m_fixture.CreateSolution("Canvas", "Forms");
                m_fixture.AddExistingForm("Canvas");
                ICanvasFigurePresenter form = OpenForm;

                Assert.NotNull(form);
                ICanvasFigurePresenter first = AddControl(form, new Point(40, 30));
                ICanvasFigurePresenter second = AddControl(form, new Point(100, 80));
                // The form shows its controls newest in front.
                Assert.Equal(new[] { second.UISurface, first.UISurface }, form.UISurface.Controls.Cast<Control>());
                // The drop point becomes the control's location on the form surface.
                Assert.Equal(new Point(100, 80), second.UISurface.Location);

                // Ctrl+A on the canvas selects both; the first is the anchor of the alignment.
                Message keyDown = new Message();
                // ProcessCmdKey is protected, so Ctrl+A reaches the CanvasViewPresenter by
                // reflection with an empty Message.
                typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Find("CanvasType", c => c is CanvasViewPresenter), new object[] { keyDown, Keys.A | Keys.Control });
                Assert.True(first.Behavior.IsSelected && second.Behavior.IsSelected);
                // Left alignment moves second to first's left edge: (100,80) becomes (40,80). Undo
                // restores 100, and redo applies 40 again.
                new LeftAlignSelectedControlsCommand().Invoke(null);
                Assert.Equal(new Point(40, 80), second.UISurface.Location);
                new UndoCommand().Invoke(null);
                Assert.Equal(new Point(100, 80), second.UISurface.Location);
                new RedoCommand().Invoke(null);
                Assert.Equal(new Point(40, 80), second.UISurface.Location);

                new CopyCommand().Invoke(null);
                new PasteCommand().Invoke(null);
                // Paste adds copies 10 pixels right and down, in front of the originals: (40,80)
                // becomes (50,90) and (40,30) becomes (50,40). A single undo removes both copies.
                Assert.Equal(new[] { new Point(50, 90), new Point(50, 40), new Point(40, 80), new Point(40, 30) }, form.UISurface.Controls.Cast<Control>().Select(c => c.Location));
                new UndoCommand().Invoke(null);
                Assert.Equal(new[] { second.UISurface, first.UISurface }, form.UISurface.Controls.Cast<Control>());
                m_projects.CloseSolution(CloseState.CloseWithoutSave);
            });
        }

        [Fact]
        public void UndoesAnAlignmentAfterTheControlsWereDeselected()
        {
            m_fixture.Run(() =>
            {
                m_fixture.CreateSolution("Aligned", "Forms");
                m_fixture.AddExistingForm("Aligned");
                ICanvasFigurePresenter form = OpenForm;
                ICanvasFigurePresenter first = AddControl(form, new Point(40, 30));
                ICanvasFigurePresenter second = AddControl(form, new Point(100, 80));
                typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Find("CanvasType", c => c is CanvasViewPresenter), new object[] { new Message(), Keys.A | Keys.Control });
                new LeftAlignSelectedControlsCommand().Invoke(null);
                Assert.Equal(new Point(40, 80), second.UISurface.Location);

                // Ctrl+click on each selected control takes it out of the selection, as the canvas does.
                foreach (ICanvasFigurePresenter figure in new[] { first, second })
                {
                    // A multiple-select call on a selected model takes it out of the selection.
                    // After two such calls nothing is selected, and undo must still bring second
                    // back from 40 to 100.
                    CommandManager.Instance.SilentInvokeCommand(new SelectModelCommand { ModelID = figure.ModelID, AllowMutipleSelect = true });
                }
                Assert.False(first.Behavior.IsSelected || second.Behavior.IsSelected);
                new UndoCommand().Invoke(null);
                Assert.Equal(new Point(100, 80), second.UISurface.Location);
                m_projects.CloseSolution(CloseState.CloseWithoutSave);
            });
        }

        [Fact]
        public void ASelectionNoticeNamesTheActiveModel()
        {
            m_fixture.Run(() =>
            {
                m_fixture.CreateSolution("Selected", "Forms");
                m_fixture.AddExistingForm("Selected");
                ICanvasFigurePresenter label = AddControl(OpenForm, new Point(10, 10));
                // ActiveViewModel is non-public, so it is read by reflection to reach the
                // selection notice service. The handler keeps the ActiveModelID of the notice
                // raised by SelectModelCommand.
                BaseViewModel viewModel = (BaseViewModel)typeof(DesignerEnvironment).GetProperty("ActiveViewModel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(DesignerEnvironment.Instance, null);
                string active = null;
                ((ModelSelectionNotifyService)viewModel.GetService(NotifyServiceEnum.ModelSelectionNotifyService)).ModelSelected += e => active = e.ActiveModelID;
                CommandManager.Instance.SilentInvokeCommand(new SelectModelCommand { ModelID = label.ModelID });
                Assert.Equal(label.ModelID, active);
                m_projects.CloseSolution(CloseState.CloseWithoutSave);
            });
        }

        [Fact]
        public void ATopEdgeResizeEndsWithTheDefaultCursor()
        {
            m_fixture.Run(() =>
            {
                m_fixture.CreateSolution("TopResized", "Forms");
                m_fixture.AddExistingForm("TopResized");
                ICanvasFigurePresenter label = AddControl(OpenForm, new Point(40, 30));
                // The user presses on the label's top edge, drags it 10 pixels up and releases.
                CanvasViewLayoutLayer layer = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnResize).m_canvasLayoutLayer;
                // The layer of the OnResize alignment service gets the label as its active figure
                // and ResizeTop as its action. Its protected mouse handlers are then called by
                // reflection. The event args hold 0,0, and Cursor.Position is set before each
                // call.
                CanvasViewContext.Instance.SetActiveFigurePresenter(label);
                layer.SetCanvasActionType(CanvasActionType.ResizeTop);
                Action<string> mouse = name => typeof(CanvasViewLayoutLayer).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(layer, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                Cursor.Position = label.UISurface.PointToScreen(new Point(5, 0));
                mouse("OnMouseDown");
                Cursor.Position = label.UISurface.PointToScreen(new Point(5, -10));
                mouse("OnMouseMove");
                mouse("OnMouseUp");
                // Dragging the top edge from y 0 to -10 moves the label from (40,30) to (40,20).
                // After mouse up, the layer's cursor must be Cursors.Default.
                Assert.Equal(new Point(40, 20), label.UISurface.Location);
                Assert.Equal(Cursors.Default, layer.Cursor);
                m_projects.CloseSolution(CloseState.CloseWithoutSave);
            });
        }

        [Fact]
        public void TheCanvasFollowsItsWindowDownBelowTheHeightOfItsPanesAndBack()
        {
            m_fixture.Run(() =>
            {
                m_fixture.CreateSolution("Lowered", "Forms");
                m_fixture.AddExistingForm("Lowered");
                Control window = (Control)DesignerEnvironment.Instance.GetViewContainerPresenter("CanvasType");
                SplitContainer canvas = (SplitContainer)Find("CanvasType", c => c.GetType().Name == "CanvasSplitContainer");
                // The window's messages hand a failed resize to the application, as in the studio.
                Exception failure = null;
                // Only the first exception is kept. The handler is detached after the window has
                // grown back.
                ThreadExceptionEventHandler record = (s, e) => failure = failure ?? e.Exception;
                Application.ThreadException += record;
                // At 40 high the canvas must shrink below 70. Back at 600, no exception may reach
                // the application, and SplitterDistance must be Height − 70.
                window.Size = new Size(800, 40);
                Assert.True(canvas.Height < 70);
                window.Size = new Size(800, 600);
                Application.ThreadException -= record;
                Assert.Null(failure);
                Assert.Equal(canvas.Height - 70, canvas.SplitterDistance);
                m_projects.CloseSolution(CloseState.CloseWithoutSave);
            });
        }

        /// <summary>
        /// The forms the package file holds for a project, by name.
        /// </summary>
        private static Dictionary<string, string> StoredItems(string path, string project)
        {
            // Initialize runs after the package name is set. GetFileList returns names and types
            // side by side, and each name's content is read into the map. A duplicate name would
            // make ToDictionary throw ArgumentException.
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
                string path = m_fixture.CreateSolution("Opened", "Forms");
                m_fixture.AddExistingForm("Opened");
                // A second, Add-on project is created under a fixed GUID. The solution is then
                // saved and excluded so that it opens fresh from its path.
                m_projects.CreateProject("{50CF7EFA-1C26-431D-8A65-B043E3CC0271}", ProjectTemplateManager.Instance.GetProjectTemplateTag("Add-on"), true);
                m_projects.ExcludeSolution(CloseState.CloseWithSave);

                List<string> loaded = new List<string>();
                ProjectCreatedEventHandler record = e => loaded.Add(e.ProjectName);
                m_projects.ProjectCreated += record;
                // PrepareSolution on the path returns an object named Add-on. LoadSolution then
                // raises ProjectCreated per loaded project, and only Forms may appear, not the
                // project added under the GUID.
                Assert.Equal("Add-on", m_projects.PrepareSolution(path).Name);
                m_projects.LoadSolution("Opened", ProjectLoadChecker.Instance);
                m_projects.ProjectCreated -= record;
                Assert.Equal(new[] { "Forms" }, loaded);
                m_projects.CloseSolution(CloseState.CloseWithoutSave);
            });
        }

        [Fact]
        public void AddsAnExistingFormToTheSelectedProjectSavesTheSolutionAndRemovesTheProject()
        {
            m_fixture.Run(() =>
            {
                string path = m_fixture.CreateSolution("Added", "Forms");
                m_fixture.AddExistingForm("Added");
                IProjectItemContent added = m_projects.ActiveProjectItemContent;
                // The form goes into the candidate project, the selected one. Saving writes it
                // into the package file at path, under the Forms project.
                Assert.Same(m_projects.CandidateProjectContent, added.OwnerProjectContent);
                new SaveSolutionCommand().Invoke(null);
                Assert.Equal(new[] { added.Name }, StoredItems(path, "Forms").Keys);

                // After the project is removed and the solution excluded with save,
                // PrepareSolution finds nothing at path and returns null.
                new RemoveProjectCommand().Invoke(null);
                m_projects.ExcludeSolution(CloseState.CloseWithSave);
                Assert.Null(m_projects.PrepareSolution(path));
            });
        }

        [Fact]
        public void EditsAControlsPropertiesInThePropertyViewWithTheFormPackagesEditors()
        {
            m_fixture.Run(() =>
            {
                m_fixture.CreateSolution("Properties", "Forms");
                m_fixture.AddExistingForm("Properties");
                ICanvasFigurePresenter form = OpenForm;
                ICanvasFigurePresenter first = AddControl(form, new Point(10, 10));
                ICanvasFigurePresenter label = AddControl(form, new Point(10, 40));
                StaticTextModel model = (StaticTextModel)Model(label);
                PropertyGrid grid = (PropertyGrid)Find("PropertyType", c => c is PropertyGrid);
                // The grid shows the last added label. Its root item is reached through Parent
                // links.
                Assert.Same(model, grid.SelectedObject);
                GridItem root = grid.SelectedGridItem;
                while (root.Parent != null)
                {
                    root = root.Parent;
                }
                // Looks one level below the categories, so a label must be unique across all
                // categories, or Single throws.
                Func<string, GridItem> item = name => root.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>()).Single(i => i.Label == name);

                // The user types a caption: the grid sets it and tells the property view, which
                // makes the change an undoable command.
                string caption = model.Caption;
                // SetValue changes only the model. Calling the protected OnPropertyValueChanged,
                // with the old caption as the old value, turns the change into a command that undo
                // can revert.
                item("Caption").PropertyDescriptor.SetValue(model, "OK");
                typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new PropertyValueChangedEventArgs(item("Caption"), caption) });
                Assert.Equal("OK", label.UISurface.Text);
                new UndoCommand().Invoke(null);
                Assert.Equal(caption, model.Caption);

                // LinkTo's drop-down, the form package's editor, offers the form's other items.
                DropDown dropDown = new DropDown { Pick = ((StaticTextModel)Model(first)).UniqueID };
                // EditValue is found on the grid item's runtime type and takes the DropDown as the
                // editor service. The list offers an empty entry and the first label's UniqueID,
                // and the pick becomes LinkTo.
                Assert.True((bool)item("LinkTo").GetType().GetMethod("EditValue").Invoke(item("LinkTo"), new object[] { dropDown }));
                Assert.Equal(new[] { "", dropDown.Pick }, dropDown.Offered);
                Assert.Equal(dropDown.Pick, model.LinkTo);
                m_projects.CloseSolution(CloseState.CloseWithoutSave);
            });
        }

        [Fact]
        public void ARemovedControlIsNotShownAgainWhenItsFormIsActivatedAgain()
        {
            m_fixture.Run(() =>
            {
                m_fixture.CreateSolution("Removed", "Forms");
                m_fixture.AddExistingForm("Removed");
                IProjectItemContent item = m_projects.ActiveProjectItemContent;
                ICanvasFigurePresenter label = AddControl(OpenForm, new Point(10, 10));
                IVisualModel model = Model(label);
                PropertyGrid grid = (PropertyGrid)Find("PropertyType", c => c is PropertyGrid);
                Assert.Same(model, grid.SelectedObject);
                // Delete on the canvas removes the selected label; then the form is activated again.
                typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Find("CanvasType", c => c is CanvasViewPresenter), new object[] { new Message(), Keys.Delete });
                // After Delete, activating the item again must not show the removed model in the
                // grid.
                item.OnActivate();
                Assert.NotSame(model, grid.SelectedObject);
                m_projects.CloseSolution(CloseState.CloseWithoutSave);
            });
        }

        [Fact]
        public void TheCanvasTabsShowTheNewestTabAndKeepOneSelectedAfterAClose()
        {
            m_fixture.Run(() =>
            {
                // A standalone tab control: third, added after first was selected, becomes
                // selected, and closing it selects second.
                ShellMDIClientTabcontrol tabs = new ShellMDIClientTabcontrol { Size = new Size(800, 600) };
                Panel first = new Panel(), second = new Panel(), third = new Panel();
                tabs.AddChild(first);
                tabs.AddChild(second);
                tabs.SelectChild(first);
                tabs.AddChild(third);
                Assert.Same(third, tabs.SelectedTab);
                tabs.RemoveChild(third);
                Assert.Same(second, tabs.SelectedTab);
            });
        }

        private class ClosingTabs : ShellMDIClientTabcontrol
        {
            internal Panel Closed;

            protected override void OnTabPageClosed(Panel page)
            {
                // Records the page without calling the base close, so the test sees whether a
                // close was requested.
                Closed = page;
            }
        }

        [Fact]
        public void ReleasingTheMouseOverATabHeaderThatIsNotDrawnClosesNoTab()
        {
            m_fixture.Run(() =>
            {
                ClosingTabs tabs = new ClosingTabs { Size = new Size(400, 300) };
                tabs.AddChild(new Panel());
                tabs.AddChild(new Panel());
                tabs.AddChild(new Panel());
                // The third header ends at 361, past the header strip's drawing limit (399 - 60);
                // the release is over where its close box would be.
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tabs.Controls[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, 349, 12, 0) });
                Assert.Null(tabs.Closed);
            });
        }

        /// <summary>
        /// The grid's drop-down as the user works it: picks the entry with the given text.
        /// </summary>
        private class DropDown : IWindowsFormsEditorService
        {
            public string Pick;
            /// <summary>
            /// Entries the editor offered, captured when it opens the drop-down.
            /// </summary>
            public string[] Offered;

            public void DropDownControl(Control control)
            {
                ListBox list = (ListBox)control;
                // The editor calls this while editing, and the selection is set before it returns,
                // as a user's click would.
                Offered = list.Items.Cast<string>().ToArray();
                list.SelectedItem = Pick;
            }

            public void CloseDropDown()
            {
            }

            public DialogResult ShowDialog(Form dialog)
            {
                return dialog.ShowDialog();
            }
        }

        [Fact]
        public void TheDesignerModuleHandsTheStudioWindowToItsShellWhichRegistersTheDesignerRegions()
        {
            m_fixture.Run(() =>
            {
                ShellMDIFrame frame = new ShellMDIFrame();
                IAddInModule module = AddInModuleManager.Instance.GetModule("Designer");
                // A new frame is passed to the Designer module. InitializeUI must give it a
                // DesginerShell whose client region is the frame's DesignerClient, next to a
                // CaptionBarRegion.
                module.InitializeUI(frame);
                Assert.IsType<DesginerShell>(module.AddInShell);
                Assert.IsType<DesignerClient>(frame.GetUIRegion(UIRegionEnum.ClientRegion));
                Assert.IsType<CaptionBarRegion>(frame.GetUIRegion(UIRegionEnum.CaptionBarRegion));
                Assert.Same(frame.GetUIRegion(UIRegionEnum.ClientRegion), module.AddInShell.GetUIRegion(UIRegionEnum.ClientRegion));
            });
        }

        [Fact]
        public void TheFormDesignersCaptionToolbarOffersTheDesignerCommands()
        {
            m_fixture.Run(() =>
            {
                // The config comes from FormDesigner.xml in the test folder, and the toolbar is
                // built from its single CaptionbarType view. All 18 items must carry designer UI
                // commands, with Save first.
                ViewConfigTag forms = DataExchangeManager.Instance.LoadFromXml(typeof(ViewConfigTag), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FormDesigner.xml")) as ViewConfigTag;
                ViewTag caption = forms.ViewsTag.Single(v => v.ContainerID == "CaptionbarType");
                DesignerToolbar toolbar = new CaptionViewPresenter(new SimpleView(new ViewTagCollection(caption))).ToolBar;
                ShellToolbarItem[] items = toolbar.Controls.Cast<ShellToolbarItem>().ToArray();
                Assert.Equal(18, items.Length);
                Assert.All(items, item => Assert.StartsWith("DrataZo.Designer.UI.", item.Command.GetType().FullName));
                Assert.Equal("Save", items[0].Text);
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
                // The client is 1000 wide, so the Toolbox region is 1000 / 4 = 250.
                Assert.Equal(250, toolbox.Bounds.Width);

                // 300 is saved, then overwritten with 123. Loading again must bring back the saved
                // 300.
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
            // The callback stores the message before setting the event, so received is ready once
            // WaitOne returns true.
            B1SysForm.B1SysForm.BeginPipeListeningB1(message => { received = message; arrived.Set(); });
            string request = "<EditSysFormInf><FormTypeEx>139</FormTypeEx><AppID>1</AppID></EditSysFormInf>";
            // Local named pipe, write only. Connect throws TimeoutException after 5000 ms if no
            // server accepts. The request goes as UTF-8 bytes, and the pipe closes when the using
            // block ends.
            using (NamedPipeClientStream pipe = new NamedPipeClientStream(".", NamedPipeForB1.PipeName, PipeDirection.Out))
            {
                pipe.Connect(5000);
                byte[] bytes = Encoding.UTF8.GetBytes(request);
                pipe.Write(bytes, 0, bytes.Length);
            }
            Assert.True(arrived.WaitOne(5000));
            Assert.Equal(request, received);
        }
    }
}
