/*
 * Builds the composite command that attaches a flow or association line to a target element as its
 * incoming end. AddIncomingCommand picks at most one model-update command from the context's
 * LineType and then registers a NotifyLinkCommand in every case. The framework pushes
 * AddIncomingCommandContext values into each registered command through OnSyncTo, so callers must
 * fill in LineType, IncomingID (the line) and TargetID (the element) before the commands run.
 */
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.Controller;
using System.Drawing;

namespace DrataZo.Designer.Workflow.Commands
{
    public class AddIncomingCommandContext
        : AbstractCommandContext
    {
        public string LineType { get; set; }
        public string TargetID { get; set; }
        public string IncomingID { get; set; }
        public System.Collections.Generic.List<Point> NewWayPoints { get; set; }
        public System.Collections.Generic.List<Point> OldWayPoints { get; set; }

        protected override void OnSyncFrom(AbstractCommand command) { }

        /// <summary>
        /// Dispatches on each sub-command's runtime type, and a command of any other type receives
        /// nothing. For NotifyLinkCommand the line is passed as FlowID and the target element as
        /// NewOutgoingModelID, along with both way point lists.
        /// </summary>
        protected override void OnSyncTo(AbstractCommand command)
        {
            if ((command as SetElementLinkCommand) != null)
            {
                SetElementLinkCommand cmd = command as SetElementLinkCommand;
                cmd.TargetID = this.TargetID;
                cmd.IncomingModelID = this.IncomingID;
            }
            else if ((command as SetElementAssociationCommand) != null)
            {
                SetElementAssociationCommand cmd = command as SetElementAssociationCommand;
                cmd.TargetID = this.TargetID;
                cmd.IncomingElementID = this.IncomingID;
            }
            else if ((command as NotifyLinkCommand) != null)
            {
                NotifyLinkCommand cmd = command as NotifyLinkCommand;
                cmd.CurrentContext.FlowID = this.IncomingID;
                cmd.CurrentContext.NewOutgoingModelID = this.TargetID;
                cmd.CurrentContext.NewWayPoints = this.NewWayPoints;
                cmd.CurrentContext.OldWayPoints = this.OldWayPoints;
            }
            else if ((command as SetDataObjectAssociationCommand) != null)
            {
                var cmd = command as SetDataObjectAssociationCommand;
                cmd.AssociationID = this.IncomingID;
                cmd.TargetID = this.TargetID;
            }
        }
    }

    public class AddIncomingCommand : Framework.Controller.ModelCompositeCommand
    {
        /// <summary>
        /// LineType is compared with full type names, so it must hold a value such as
        /// typeof(SequenceFlowModel).FullName. A short name like "SequenceFlowModel" matches no
        /// branch, and NotifyLinkCommand is then the only registered command. Input associations
        /// get SetElementAssociationCommand and output ones get SetDataObjectAssociationCommand,
        /// which is the reverse of AddOutgoingCommand.
        /// </summary>
        protected override void OnPrepareCommands()
        {
            if (CurrentContext.LineType == typeof(Models.SequenceFlowModel).FullName)
            {
                this.RegisterCommand(new SetElementLinkCommand());
            }
            else if (CurrentContext.LineType == typeof(Models.DataInputAssociationModel).FullName)
            {
                this.RegisterCommand(new SetElementAssociationCommand());
            }
            else if (CurrentContext.LineType == typeof(Models.DataOutputAssociationModel).FullName)
            {
                this.RegisterCommand(new SetDataObjectAssociationCommand());
            }
            this.RegisterCommand(new NotifyLinkCommand());

        }
        protected override AbstractCommandContext OnPrepareCommandContext()
        {
            return new AddIncomingCommandContext();
        }

        /// <summary>
        /// This is null when the base CommandContext is not an AddIncomingCommandContext.
        /// </summary>
        public AddIncomingCommandContext CurrentContext
        {
            get { return CommandContext as AddIncomingCommandContext; }
        }

        protected override bool CanTriggerViewModelStateUpdate
        {
            get { return true; }
        }
    }
}
