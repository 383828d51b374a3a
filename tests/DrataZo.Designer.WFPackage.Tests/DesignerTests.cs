/*
 * Tests that drive the workflow designer through its project manager and command objects, the way
 * the studio's dialogs and adorners do. CreateProcessItem must run first in a drawing test: it
 * makes a process item active, and Process, Add and Link all act on whatever root model the active
 * view model proxy holds. Draw then builds one small process, and each test checks linking,
 * unlinking, deleting with undo, saving to BPMN XML with its diagram, reopening or importing.
 * State lives in the shared DesignerFixture and in the ProjectManager, DesignerEnvironment and
 * CommandManager singletons, so the drawing tests close their solution at the end.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.Framework.View;
using DrataZo.Designer.UI.Config;
using DrataZo.Common.AssemblyManager;
using DrataZo.Common.IO;
using DrataZo.Interface;
using DrataZo.Localization;
using DrataZo.UI;
using DrataZo.Designer.Workflow;
using DrataZo.Designer.Workflow.Commands;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Serialization;
using Xunit;
using WinPoint = System.Windows.Point;

namespace DrataZo.Designer.WFPackage.Tests
{
    public class DesignerTests : IClassFixture<DesignerFixture>
    {
        private readonly DesignerFixture m_fixture;
        /// <summary>
        /// The project manager is a process-wide singleton, so a solution left open by one test
        /// would still be active in the next.
        /// </summary>
        private readonly ProjectManager m_projects = ProjectManager.Instance;

        public DesignerTests(DesignerFixture fixture)
        {
            m_fixture = fixture;
        }

        private static ProcessModel Process
        {
            get
            {
                // Process is read again on every access, so after a reload or an import it returns
                // the newly active root model. The cast fails if that root is not a ProcessModel.
                var proxy = DesignerEnvironment.Instance.ActiveViewModelProxy;
                return (ProcessModel)proxy.GetModel(proxy.RootModelID);
            }
        }

        /// <summary>
        /// A solution with a "Workflow" project and its first process item, as the new project
        /// dialog makes it.
        /// </summary>
        private string CreateProcessItem(string name)
        {
            string path = Path.Combine(m_fixture.Folder, name + ".b1s");
            ProjectTemplateTag template = ProjectTemplateManager.Instance.GetProjectTemplateTag("Workflow");
            // These calls run in the order the new project dialog uses: prepare the solution file,
            // switch to the template's project type, complete the solution, then add the project
            // with its first item.
            m_projects.PrepareCreateSolution(path);
            m_projects.SwitchProjectIfNeed(template);
            m_projects.CompleteCreateSolution(name);
            m_projects.CreateProject(name, template, false);
            return path;
        }

        /// <summary>
        /// Drops a toolbox item on the process, with the command the palette builds from the
        /// shipped toolbox data.
        /// </summary>
        private T Add<T>(string item, int x, int y) where T : FlowElementModel
        {
            // The toolbox groups are flattened and the item is matched by display name. Single
            // throws if no item, or more than one, carries that name.
            ToolboxItemDataTag tag = m_fixture.Toolbox.ToolboxItemsTag.SelectMany(g => g.SubToolboxItemTag).Single(i => i.Name == item);
            // ParentID places the figure inside the active process, and x and y become its
            // location there.
            new ToolboxCommand { TargetType = tag.ModelType, Category = tag.CategoryType, Parameter = tag.Parameter, ParentID = Process.ID, Location = new System.Drawing.Point(x, y) }.Invoke(null);
            // The new figure is read back as the process's last object, so the cast to T fails if
            // the toolbox item builds a different model type.
            return (T)Process.GetLastObject;
        }

        /// <summary>
        /// Draws a connector from one figure to another, as the lining adorner does.
        /// </summary>
        private static T Link<T>(FlowElementModel from, FlowElementModel to) where T : FlowElementModel
        {
            LiningCommand command = new LiningCommand();
            // The connector kind is chosen by the full type name of T, so the same helper draws
            // sequence flows and data associations.
            command.CurrentContext.LineType = typeof(T).FullName;
            command.CurrentContext.ParentID = Process.ID;
            command.CurrentContext.IncomingElementID = from.ID;
            command.CurrentContext.OutgoingElementID = to.ID;
            // There are only two waypoints, from the source's location to the target's. For start
            // at (20,100) and approve at (100,85), this gives a single straight segment.
            command.CurrentContext.WayPoints = new List<WinPoint> { new WinPoint(from.Location.X, from.Location.Y), new WinPoint(to.Location.X, to.Location.Y) };
            CommandManager.Instance.InvokeCommand(command);
            return (T)Process.GetLastObject;
        }

        /// <summary>
        /// start -> approve (user task, fed by a data object) -> gateway -> end, and gateway -> reject
        /// (manual task) -> end; the flows leaving the gateway carry conditions.
        /// </summary>
        private Dictionary<string, FlowElementModel> Draw()
        {
            var start = Add<StartEventModel>("Start", 20, 100);
            var approve = Add<UserTaskModel>("User task", 100, 85);
            var order = Add<DataObjectModel>("Business data object", 110, 10);
            var gateway = Add<ExclusiveGatewayModel>("Exclusive gateway", 250, 92);
            var reject = Add<ManualTaskModel>("Manual task", 350, 180);
            var end = Add<EndEventModel>("Terminate end", 500, 100);
            // The name and participants are set directly on the models, not through a command.
            approve.Name = "Approve";
            reject.Participants = "manager";
            Link<SequenceFlowModel>(start, approve);
            Link<SequenceFlowModel>(approve, gateway);
            // Only the flows that later tests look up are kept. The unkept flows are start to
            // approve, approve to gateway, rejected and reject to end.
            var accepted = Link<SequenceFlowModel>(gateway, end);
            var rejected = Link<SequenceFlowModel>(gateway, reject);
            Link<SequenceFlowModel>(reject, end);
            // An association from the data object into the user task. It is expected to give the
            // task a data input and two assignments.
            var input = Link<DataInputAssociationModel>(order, approve);
            accepted.ConditionExpression = new ConditionExpressionModel { Body = "expr:amount < 1000" };
            rejected.ConditionExpression = new ConditionExpressionModel { Body = "expr:amount >= 1000" };
            // The dictionary holds 8 of the 12 drawn elements. AssertSameProcess therefore expects
            // drawn.Count + 4, which is 12.
            return new Dictionary<string, FlowElementModel> { { "start", start }, { "approve", approve }, { "order", order }, { "gateway", gateway }, { "reject", reject }, { "end", end }, { "accepted", accepted }, { "input", input } };
        }

        [Fact]
        public void CreatesAProcessItemAndDrawsItWithTheLinkUnlinkAndDeleteCommands()
        {
            CreateProcessItem("Drawing");
            Assert.IsType<WFDesignerProjectItemContent>(m_projects.ActiveProjectItemContent);
            var e = Draw();
            var approve = (UserTaskModel)e["approve"];

            Assert.Same(e["start"], approve.IncomingFlows.Single().SourceRef);
            Assert.Same(e["gateway"], approve.OutgoingFlows.Single().TargetRef);
            // The end event is reached by two flows, accepted from the gateway and the one from
            // reject.
            Assert.Equal(2, ((FlowNodeModel)e["end"]).IncomingFlows.Count);
            DataInputAssociationModel input = (DataInputAssociationModel)e["input"];
            Assert.Same(e["order"], input.SourceRef);
            Assert.Same(approve.DataInputs.Single(), input.TargetRef);
            // Each assignment's source expression is built from the data object's WFID plus a
            // field name, first Key and then ObjType.
            Assert.Equal(new[] { "dobj:" + e["order"].WFID + ".Key", "dobj:" + e["order"].WFID + ".ObjType" }, input.Assignments.Select(a => a.From.Body));
            Assert.True(Process.CheckValidation());

            SequenceFlowModel accepted = (SequenceFlowModel)e["accepted"];
            UnLinkFlowCommand unlink = new UnLinkFlowCommand();
            // The unlink context names the flow and both of its ends, gateway and end.
            unlink.CurrentContext.ModelID = accepted.ID;
            unlink.CurrentContext.IncomingModelID = e["gateway"].ID;
            unlink.CurrentContext.OutgoingModelID = e["end"].ID;
            CommandManager.Instance.InvokeCommand(unlink);
            Assert.Null(accepted.SourceRef);
            Assert.Single(((FlowNodeModel)e["end"]).IncomingFlows);
            // Undo must restore the same flow object, so the check reuses the accepted reference
            // rather than a new lookup.
            CommandManager.Instance.UndoCommand();
            Assert.Same(e["gateway"], accepted.SourceRef);

            DeleteWFModelCommand delete = new DeleteWFModelCommand();
            delete.CurrentContext.ParentID = Process.ID;
            // Deleting the task must also remove everything attached to it: its data association
            // and the flows from start and to the gateway.
            delete.AddModelIDs(approve.ID);
            CommandManager.Instance.InvokeCommand(delete);
            Assert.False(Process.IDExist(approve.ID));
            Assert.False(Process.IDExist(input.ID));
            Assert.Empty(((FlowNodeModel)e["start"]).OutgoingFlows);
            Assert.Empty(((DataObjectModel)e["order"]).DataAssociations);
            // Undo brings back the same task instance and reconnects start's outgoing flow to it.
            CommandManager.Instance.UndoCommand();
            Assert.True(Process.IDExist(approve.ID));
            Assert.Same(approve, ((FlowNodeModel)e["start"]).OutgoingFlows.Single().TargetRef);
            m_projects.CloseSolution(CloseState.CloseWithoutSave);
        }

        [Fact]
        public void SavesAndOpensAProcessAsBpmnWithItsDiagram()
        {
            string path = CreateProcessItem("Saving");
            var e = Draw();
            IProjectItemContent item = m_projects.ActiveProjectItemContent;
            // After saving, the item's Data is read as the BPMN XML string.
            m_projects.SaveCurrentItem();
            XDocument saved = XDocument.Parse((string)item.Data);
            XNamespace di = "http://www.omg.org/spec/BPMN/20100524/DI";
            Assert.Equal("definitions", saved.Root.Name.LocalName);
            XElement flow = saved.Descendants().Single(x => x.Name.LocalName == "sequenceFlow" && (string)x.Attribute("id") == e["accepted"].WFID);
            Assert.Equal(e["gateway"].WFID, (string)flow.Attribute("sourceRef"));
            Assert.Equal(e["end"].WFID, (string)flow.Attribute("targetRef"));
            Assert.Equal("expr:amount < 1000", flow.Elements().Single(x => x.Name.LocalName == "conditionExpression").Value);
            // There are six shapes, one for each node, and six edges, for the five sequence flows
            // and the data association.
            Assert.Equal(6, saved.Descendants(di + "BPMNShape").Count());
            Assert.Equal(6, saved.Descendants(di + "BPMNEdge").Count());

            // ExportCommand writes this same XML to a file; its error handling needs WPF, which
            // does not run here, so the file is written as it would be.
            string export = Path.Combine(m_fixture.Folder, "Saving.xbml");
            saved.Save(export);

            // The solution is saved and closed, then loaded again from disk. LoadAll lets every
            // project type load.
            m_projects.ExcludeSolution(CloseState.CloseWithSave);
            m_projects.PrepareSolution(path);
            m_projects.LoadSolution("Saving", new LoadAll());
            ((IEnumerable<IProjectItemContent>)m_projects.ActiveProjectContent).Single().OnActivate();
            AssertSameProcess(e, Process);

            // As LoadCommand opens a file.
            new ImportCommand(XDocument.Load(export).ToString()).Invoke(null);
            AssertSameProcess(e, Process);
            m_projects.CloseSolution(CloseState.CloseWithoutSave);
        }

        [Fact]
        public void OpensAProcessWhoseDiagramHasNoShapeForAnElement()
        {
            CreateProcessItem("Shapeless");
            var e = Draw();
            m_projects.SaveCurrentItem();
            XDocument saved = XDocument.Parse((string)m_projects.ActiveProjectItemContent.Data);
            // The diagram shape of the approve task is removed, while its process element stays in
            // the XML.
            saved.Descendants().Single(x => x.Name.LocalName == "BPMNShape" && (string)x.Attribute("bpmnElement") == e["approve"].WFID).Remove();

            new ImportCommand(saved.ToString()).Invoke(null);
            var byWFID = Process.FlowElements.Values.ToDictionary(m => m.WFID);
            // Without its shape, the task is still read by WFID with its name. The start event,
            // whose shape remains, keeps its bounds.
            Assert.Equal("Approve", byWFID[e["approve"].WFID].Name);
            Assert.Equal(e["start"].Bounds, byWFID[e["start"].WFID].Bounds);
            m_projects.CloseSolution(CloseState.CloseWithoutSave);
        }

        [Fact]
        public void TheFirstDeserializerKeepsTheOwnerOfAUserTask()
        {
            // A minimal document without the BPMN namespace, holding one user task whose potential
            // owner names a resource.
            WFDeserializer reader = new WFDeserializer { InputData = "<definitions><process><userTask id=\"approve\" name=\"Approve\">"
                + "<potentialOwner><resourceRef>Manager</resourceRef></potentialOwner></userTask></process></definitions>" };
            UserTaskModel task = (UserTaskModel)((ProcessModel)reader.Deserialize()).FlowElements.Values.Single();
            Assert.Equal("Manager", task.ResourceRole.ResourceRef);
        }

        /// <summary>
        /// The studio's caption bar builds these buttons (ShellToolbar.Build) when a process is
        /// open; the commands themselves (export image, connect, help, settings) are WPF or WinForms
        /// dialogs.
        /// </summary>
        [Fact]
        public void TheCaptionToolbarOfAProcessHasThePackagesCommands()
        {
            foreach (ShellToolbarItemTag item in m_fixture.Toolbar.Items)
            {
                // An item with no assembly of its own falls back to the assembly declared for the
                // whole toolbar.
                string assembly = string.IsNullOrEmpty(item.CommandAssembly) ? m_fixture.Toolbar.CommandAssembly : item.CommandAssembly;
                Assert.IsAssignableFrom<IUICommand>(DrataZoAssemblyLoader.LoadFrom(assembly).CreateInstance(item.CommandName));
                // The button's text key must resolve through the localization service.
                Assert.NotNull(LocalizationService.Instance.GetLocalizedString(item.Text));
            }
        }

        /// <summary>
        /// A design whose view model declares no notify services has its views initialized all
        /// the same.
        /// </summary>
        [Fact]
        public void InitializesTheViewsOfAViewModelThatDeclaresNoNotifyServices()
        {
            // Loads the package's own view configuration from the test output folder as a template
            // to alter.
            ViewConfigTag config = (ViewConfigTag)DataExchangeManager.Instance.LoadFromXml(typeof(ViewConfigTag), Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "WFDesigner.xml"));
            // It is registered under a new category with no notify services and no views, so the
            // shipped WFDesigner category is left as it is.
            config.ViewModelTag.Category = "NoNotifyServices";
            config.ViewModelTag.NotifyServicesTag = null;
            config.ViewsTag = new ViewTag[0];
            DesignerEnvironment.Instance.RegisterViewConfig("NoNotifyServices", config);
            using (ViewModelManagerProxy proxy = new ViewModelManagerProxy())
            {
                // Record.Exception returns null when CreateViews throws nothing.
                Assert.Null(Record.Exception(() => proxy.CreateViews("NoNotifyServices")));
            }
        }

        /// <summary>
        /// A load checker that accepts every project type, so LoadSolution loads every project.
        /// </summary>
        private class LoadAll : IProjectLoadChecker
        {
            public bool CanLoad(string projectType)
            {
                return true;
            }
        }

        /// <summary>
        /// Compares a drawn process with one read back, matching elements by WFID. ToDictionary
        /// throws if two read elements share a WFID.
        /// </summary>
        private static void AssertSameProcess(Dictionary<string, FlowElementModel> drawn, ProcessModel read)
        {
            var byWFID = read.FlowElements.Values.ToDictionary(m => m.WFID);
            // The read process must hold exactly the 12 drawn elements, no more and no fewer.
            Assert.Equal(drawn.Count + 4, byWFID.Count);
            foreach (FlowElementModel model in drawn.Values)
            {
                FlowElementModel copy = byWFID[model.WFID];
                Assert.Equal(model.GetType(), copy.GetType());
                Assert.Equal(model.Name, copy.Name);
                Assert.Equal(model.Bounds, copy.Bounds);
            }
            var accepted = (SequenceFlowModel)byWFID[drawn["accepted"].WFID];
            Assert.Equal(drawn["gateway"].WFID, accepted.SourceRef.WFID);
            Assert.Equal(drawn["end"].WFID, accepted.TargetRef.WFID);
            // The waypoints must survive the round trip through the diagram edge.
            Assert.Equal(((SequenceFlowModel)drawn["accepted"]).Points, accepted.Points);
            Assert.Equal("expr:amount < 1000", accepted.ConditionExpression.Body);
            var approve = (UserTaskModel)byWFID[drawn["approve"].WFID];
            var input = (DataInputAssociationModel)approve.DataInputAssociations.Single();
            Assert.Equal(drawn["order"].WFID, ((DataObjectModel)input.SourceRef).WFID);
            // The association's target must be the task's own single data input, not a separate
            // copy.
            Assert.Same(approve.DataInputs.Single(), input.TargetRef);
            Assert.Equal(((DataInputAssociationModel)drawn["input"]).Assignments.Select(a => a.From.Body), input.Assignments.Select(a => a.From.Body));
            Assert.Equal(((ManualTaskModel)drawn["reject"]).Participants, ((ManualTaskModel)byWFID[drawn["reject"].WFID]).Participants);
            // The end event made from the "Terminate end" toolbox item must come back with exactly
            // one terminate definition.
            Assert.IsType<TerminateEventDefinitionModel>(((EndEventModel)byWFID[drawn["end"].WFID]).EventDefinitions.Single());
            Assert.True(read.CheckValidation());
        }
    }
}
