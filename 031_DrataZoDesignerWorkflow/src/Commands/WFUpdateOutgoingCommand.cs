/*
 * Moves the outgoing end of a link to another element, reusing the incoming update's context
 * properties and composite structure. UpdateOutgoingCommandContext puts the link ID into the
 * outgoing slot of link commands and fills the notify command's incoming IDs.
 * UpdateOutgoingCommand registers the reverse association pairings from its base and replaces the
 * context type. As in the base, the remove commands get the old element and the set commands get
 * the new one.
 */
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow.Commands
{
    public class UpdateOutgoingCommandContext : UpdateIncomingCommandContext
    {
        protected override void OnSyncTo(AbstractCommand command)
        {
            // Remove types are again checked before their base set types, since each remove
            // command derives from the set command tested after it.
            if (command is RemoveElementLinkCommand)
            {
                RemoveElementLinkCommand cmd = command as RemoveElementLinkCommand;

                cmd.TargetID = this.OldElementModelID;
                cmd.OutgoingModelID = this.FlowModelID;
            }
            else if (command is SetElementLinkCommand)
            {
                SetElementLinkCommand cmd = command as SetElementLinkCommand;

                cmd.TargetID = this.NewElementModelID;
                cmd.OutgoingModelID = this.FlowModelID;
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
                // The element association commands are registered here only for
                // DataInputAssociationModel links, and those commands read such a link from
                // IncomingElementID, so the incoming slot is the right one even on this outgoing
                // path.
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

                // Mirrors the incoming context: the new and old elements go into the notify
                // context's incoming IDs.
                cmd.CurrentContext.NewIncomingModelID = this.NewElementModelID;
                cmd.CurrentContext.OldIncomingModelID = this.OldElementModelID;
            }
        }
    }

    /// <summary>
    /// Inherits CanTriggerViewModelStateUpdate returning true from UpdateIncomingCommand.
    /// </summary>
    public class UpdateOutgoingCommand : UpdateIncomingCommand
    {
        protected override void OnPrepareCommands()
        {
            if (this.CurrentContext.LineType == typeof(SequenceFlowModel).FullName)
            {
                this.RegisterCommand(new RemoveElementLinkCommand());

                this.RegisterCommand(new SetElementLinkCommand());
            }
            else if (this.CurrentContext.LineType == typeof(DataInputAssociationModel).FullName)
            {
                // Swapped from the base class: input associations use the element association
                // commands and output associations use the data object commands.
                this.RegisterCommand(new RemoveElementAssociationCommand());

                this.RegisterCommand(new SetElementAssociationCommand());
            }
            else if (this.CurrentContext.LineType == typeof(DataOutputAssociationModel).FullName)
            {
                this.RegisterCommand(new RemoveDataObjectAssociationCommand());

                this.RegisterCommand(new SetDataObjectAssociationCommand());
            }

            this.RegisterCommand(new NotifyLinkCommand());
        }

        protected override AbstractCommandContext OnPrepareCommandContext()
        {
            return new UpdateOutgoingCommandContext();
        }

        /// <summary>
        /// Hides the base property with new, so code in this class sees the outgoing context type.
        /// The as cast would return null if OnPrepareCommandContext produced any other type.
        /// </summary>
        public new UpdateOutgoingCommandContext CurrentContext
        {
            get { return this.CommandContext as UpdateOutgoingCommandContext; }
        }
    }
}
