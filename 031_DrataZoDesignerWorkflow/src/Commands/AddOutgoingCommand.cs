/*
 * Builds the composite command that attaches a flow or association line to a source element as its
 * outgoing end, mirroring AddIncomingCommand. AddOutgoingCommand registers at most one
 * model-update command chosen by LineType, then a NotifyLinkCommand in every case.
 * AddOutgoingCommandContext copies OutgoingID (the line) and TargetID (the element) into each
 * registered command through OnSyncTo, so the context must be filled before the commands run.
 */
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.Controller;
using System.Drawing;

namespace DrataZo.Designer.Workflow.Commands
{
    public class AddOutgoingCommandContext
        : AbstractCommandContext
    {
        public string LineType { get; set; }
        public string TargetID { get; set; }
        public string OutgoingID { get; set; }
        public System.Collections.Generic.List<Point> NewWayPoints { get; set; }
        public System.Collections.Generic.List<Point> OldWayPoints { get; set; }

        protected override void OnSyncFrom(AbstractCommand command) { }

        /// <summary>
        /// Only the four listed command types receive values. For NotifyLinkCommand the element is
        /// passed as NewIncomingModelID, which is the opposite slot from AddIncomingCommandContext.
        /// </summary>
        protected override void OnSyncTo(AbstractCommand command)
        {
            if ((command as SetElementLinkCommand) != null)
            {
                SetElementLinkCommand cmd = command as SetElementLinkCommand;
                cmd.TargetID = this.TargetID;
                cmd.OutgoingModelID = this.OutgoingID;
            }
            else if ((command as SetElementAssociationCommand) != null)
            {
                SetElementAssociationCommand cmd = command as SetElementAssociationCommand;
                cmd.TargetID = this.TargetID;
                cmd.OutgoingElementID = this.OutgoingID;
            }
            else if ((command as NotifyLinkCommand) != null)
            {
                NotifyLinkCommand cmd = command as NotifyLinkCommand;
                cmd.CurrentContext.FlowID = this.OutgoingID;
                cmd.CurrentContext.NewIncomingModelID = this.TargetID;
                cmd.CurrentContext.NewWayPoints = this.NewWayPoints;
                cmd.CurrentContext.OldWayPoints = this.OldWayPoints;
            }
            else if ((command as SetDataObjectAssociationCommand) != null)
            {
                var cmd = command as SetDataObjectAssociationCommand;
                cmd.AssociationID = this.OutgoingID;
                cmd.TargetID = this.TargetID;
            }
        }
    }

    public class AddOutgoingCommand : Framework.Controller.ModelCompositeCommand
    {
        /// <summary>
        /// Comparison is by full type name, so a short or misspelled LineType registers only
        /// NotifyLinkCommand. Output associations use SetElementAssociationCommand here and input
        /// ones use SetDataObjectAssociationCommand, swapped relative to AddIncomingCommand.
        /// </summary>
        protected override void OnPrepareCommands()
        {
            if (CurrentContext.LineType == typeof(Models.SequenceFlowModel).FullName)
            {
                this.RegisterCommand(new SetElementLinkCommand());
            }
            else if (CurrentContext.LineType == typeof(Models.DataOutputAssociationModel).FullName)
            {
                this.RegisterCommand(new SetElementAssociationCommand());
            }
            else if (CurrentContext.LineType == typeof(Models.DataInputAssociationModel).FullName)
            {
                this.RegisterCommand(new SetDataObjectAssociationCommand());
            }
            this.RegisterCommand(new NotifyLinkCommand());

        }
        protected override AbstractCommandContext OnPrepareCommandContext()
        {
            return new AddOutgoingCommandContext();
        }

        /// <summary>
        /// This is null when the base CommandContext is of another type.
        /// </summary>
        public AddOutgoingCommandContext CurrentContext
        {
            get { return CommandContext as AddOutgoingCommandContext; }
        }

        protected override bool CanTriggerViewModelStateUpdate
        {
            get { return true; }
        }
    }
}
