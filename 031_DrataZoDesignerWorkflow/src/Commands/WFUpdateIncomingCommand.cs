/*
 * Moves the incoming end of a link from one element to another as one undoable composite command.
 * UpdateIncomingCommand registers a remove and set pair chosen by LineType, then always a
 * NotifyLinkCommand. UpdateIncomingCommandContext gives the old element to the remove command and
 * the new element to the set command, with the link ID in the incoming slot. It also passes the
 * way points and element IDs to the notify command. UpdateWayPointsCommand writes a list of points
 * into a model's Points property by reflection.
 */
using System.Collections.Generic;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;
using System.Drawing;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow.Commands
{
    public class UpdateIncomingCommandContext : AbstractCommandContext
    {
        /// <summary>
        /// Set by the caller, unlike the remove context, which derives its line type from the
        /// model. It must equal a model type's full name for any command pair to be registered.
        /// </summary>
        public string LineType { get; set; }

        public string FlowModelID { get; set; }

        public string OldElementModelID { get; set; }

        public string NewElementModelID { get; set; }

        /// <summary>
        /// These are System.Drawing points, the Point type imported here; they are passed to
        /// NotifyLinkCommand unchanged.
        /// </summary>
        public List<Point> NewWayPoints { get; set; }

        public List<Point> OldWayPoints { get; set; }

        protected override void OnSyncFrom(AbstractCommand command)
        {
            
        }

        protected override void OnSyncTo(AbstractCommand command)
        {
            // Each remove command derives from the matching set command, so each remove type is
            // tested before its base. Reversing a pair would give the remove command the new
            // element ID.
            if (command is RemoveElementLinkCommand)
            {
                RemoveElementLinkCommand cmd = command as RemoveElementLinkCommand;

                cmd.TargetID = this.OldElementModelID;
                cmd.IncomingModelID = this.FlowModelID;
            }
            else if (command is SetElementLinkCommand)
            {
                SetElementLinkCommand cmd = command as SetElementLinkCommand;

                cmd.TargetID = this.NewElementModelID;
                cmd.IncomingModelID = this.FlowModelID;
            }
            else if (command is RemoveDataObjectAssociationCommand)
            {
                RemoveDataObjectAssociationCommand cmd = command as RemoveDataObjectAssociationCommand;

                cmd.TargetID = this.OldElementModelID;
                cmd.AssociationID = this.FlowModelID;
            }
            else if (command is SetDataObjectAssociationCommand)
            {
                SetDataObjectAssociationCommand cmd = command as SetDataObjectAssociationCommand;

                cmd.TargetID = this.NewElementModelID;
                cmd.AssociationID = this.FlowModelID;
            }
            else if (command is RemoveElementAssociationCommand)
            {
                RemoveElementAssociationCommand cmd = command as RemoveElementAssociationCommand;

                cmd.TargetID = this.OldElementModelID;
                cmd.IncomingElementID = this.FlowModelID;
            }
            else if (command is SetElementAssociationCommand)
            {
                SetElementAssociationCommand cmd = command as SetElementAssociationCommand;

                cmd.TargetID = this.NewElementModelID;
                cmd.IncomingElementID = this.FlowModelID;
            }
            else if (command is NotifyLinkCommand)
            {
                NotifyLinkCommand cmd = command as NotifyLinkCommand;

                cmd.CurrentContext.NewWayPoints = this.NewWayPoints;
                cmd.CurrentContext.OldWayPoints = this.OldWayPoints;
                cmd.CurrentContext.FlowID = this.FlowModelID;

                // This incoming-end update fills the notify context's outgoing model IDs; the
                // outgoing context fills the incoming IDs instead.
                cmd.CurrentContext.NewOutgoingModelID = this.NewElementModelID;
                cmd.CurrentContext.OldOutgoingModelID = this.OldElementModelID;
                
            }
        }
    }

    public class UpdateIncomingCommand : ModelCompositeCommand
    {
        protected override void OnPrepareCommands()
        {
            // Input associations use the data object commands and output associations use the
            // element association commands here; UpdateOutgoingCommand swaps these. An unmatched
            // LineType registers only NotifyLinkCommand.
            if (this.CurrentContext.LineType == typeof(SequenceFlowModel).FullName)
            {
                this.RegisterCommand(new RemoveElementLinkCommand());

                this.RegisterCommand(new SetElementLinkCommand());
            }
            else if (this.CurrentContext.LineType == typeof(DataInputAssociationModel).FullName)
            {
                this.RegisterCommand(new RemoveDataObjectAssociationCommand());

                this.RegisterCommand(new SetDataObjectAssociationCommand());
            }
            else if (this.CurrentContext.LineType == typeof(DataOutputAssociationModel).FullName)
            {
                this.RegisterCommand(new RemoveElementAssociationCommand());

                this.RegisterCommand(new SetElementAssociationCommand());
            }

            this.RegisterCommand(new NotifyLinkCommand());
        }

        protected override AbstractCommandContext OnPrepareCommandContext()
        {
            return new UpdateIncomingCommandContext();
        }

        public UpdateIncomingCommandContext CurrentContext
        {
            get { return this.CommandContext as UpdateIncomingCommandContext; }
        }

        protected override bool CanTriggerViewModelStateUpdate
        {
            get
            {
                return true;
            }
        }
    }

    public class UpdateWayPointsCommand : ModelCommand
    {
        public string ModelID { get; set; }
        /// <summary>
        /// WPF points, converted to System.Drawing points before being assigned.
        /// </summary>
        public List<System.Windows.Point> WayPoints { get; set; }

        protected override void OnExecute()
        {
            var viewModel = DesignerEnvironment.Instance.ActiveViewModelProxy;

            var flowModel = viewModel.GetModel(this.ModelID);

            // Finds a public instance property named "Points" on the model's runtime type; a model
            // without one makes pointsProperty null, and SetValue then throws.
            var pointsProperty = flowModel.GetType().GetProperty("Points", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);

            pointsProperty.SetValue(flowModel, this.WayPoints.ConvertAll(Utilities.Converters.Converters.ToDrawingPointsListConverter), null);
        }

        protected override void OnUnDoExecute()
        {
        }
    }
}
