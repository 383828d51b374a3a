/*
 * Removes a link (a sequence flow or a data association) from the active view model as one
 * composite command. RemoveLinkCommand chooses its child commands from the runtime type name of
 * the link model. RemoveLinkCommandContext then fills each child in OnSyncTo with the element IDs
 * and the link ID. For a sequence flow, the flow is detached from its two ends by two identical
 * RemoveElementLinkCommand children, told apart only by a flag that flips on each sync. Every line
 * type ends with a DeleteModelCommand that receives the link's ID.
 */
using System;
using System.Linq;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;
using System.ComponentModel;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow.Commands
{
    public class RemoveLinkCommandContext : AbstractCommandContext
    {
        /// <summary>
        /// Computed on every read by looking up LinkModelID in the active view model, so
        /// LinkModelID must be set and the model must exist there. A SequenceFlowModel link yields
        /// that class's full name, which is what RemoveLinkCommand compares against.
        /// </summary>
        public string LineType { get { return DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(LinkModelID).GetType().FullName; } }

        public string ParentID { get; set; }

        public string LinkModelID { get; set; }

        public string IncomingElementID { get; set; }

        public string OutgoingElementID { get; set; }

        /// <summary>
        /// Chooses which end of a sequence flow the next RemoveElementLinkCommand detaches. It
        /// starts false, so the first such command gets OutgoingElementID with the link in
        /// IncomingModelID, and the second gets IncomingElementID with the link in OutgoingModelID.
        /// </summary>
        private bool RemoveLinkFlag = false;

        protected override void OnSyncFrom(AbstractCommand command)
        {
        }

        protected override void OnSyncTo(AbstractCommand command)
        {
            if (command is RemoveElementLinkCommand)
            {
                RemoveElementLinkCommand removeElementLinkCmd = command as RemoveElementLinkCommand;

                if (RemoveLinkFlag)
                {
                    removeElementLinkCmd.TargetID = this.IncomingElementID;
                    removeElementLinkCmd.OutgoingModelID = this.LinkModelID;
                }
                else
                {
                    removeElementLinkCmd.TargetID = this.OutgoingElementID;
                    removeElementLinkCmd.IncomingModelID = this.LinkModelID;
                }

                // Flipped after each RemoveElementLinkCommand is filled, so the two registered
                // copies receive opposite settings in the order they are synced.
                RemoveLinkFlag = !RemoveLinkFlag;
            }
            else if (command is RemoveDataObjectAssociationCommand)
            {
                RemoveDataObjectAssociationCommand removeCommand = command as RemoveDataObjectAssociationCommand;

                // For an output association the data object is OutgoingElementID, and for an input
                // association it is IncomingElementID. Any other line type leaves the command's
                // IDs unset.
                if (typeof(DataOutputAssociationModel).FullName == this.LineType)
                {
                    removeCommand.TargetID = this.OutgoingElementID;
                    removeCommand.AssociationID = this.LinkModelID;
                }
                else if (typeof(DataInputAssociationModel).FullName == this.LineType)
                {
                    removeCommand.TargetID = this.IncomingElementID;
                    removeCommand.AssociationID = this.LinkModelID;
                }
            }
            else if (command is RemoveElementAssociationCommand)
            {
                RemoveElementAssociationCommand removeCommand = command as RemoveElementAssociationCommand;

                // The element association commands read the link ID from the property that matches
                // the association kind. An output association goes into OutgoingElementID on the
                // IncomingElementID element, and an input association goes into IncomingElementID
                // on the OutgoingElementID element.
                if (typeof(DataOutputAssociationModel).FullName == this.LineType)
                {
                    removeCommand.TargetID = this.IncomingElementID;
                    removeCommand.OutgoingElementID = this.LinkModelID;
                }
                else if (typeof(DataInputAssociationModel).FullName == this.LineType)
                {
                    removeCommand.TargetID = this.OutgoingElementID;
                    removeCommand.IncomingElementID = this.LinkModelID;
                }
            }
            else if (command is DeleteModelCommand)
            {
                DeleteModelCommand deleteModelCommand = command as DeleteModelCommand;

                // The Contains check keeps the link ID from being listed twice if this context is
                // synced to the same delete command more than once.
                if(!deleteModelCommand.Models.Contains(this.LinkModelID))
                    deleteModelCommand.Models.Add(LinkModelID);
            }
        }
    }

    public class RemoveLinkCommand : ModelCompositeCommand
    {
        protected override void OnPrepareCommands()
        {
            // Both association types register the same pair; the context tells them apart later by
            // LineType. A line type matching none of these branches registers only the delete
            // command.
            if (typeof(SequenceFlowModel).FullName == this.CurrentContext.LineType)
            {
                this.RegisterCommand(new RemoveElementLinkCommand());
                this.RegisterCommand(new RemoveElementLinkCommand());
            }
            else if (typeof(DataOutputAssociationModel).FullName == this.CurrentContext.LineType)
            {
                this.RegisterCommand(new RemoveDataObjectAssociationCommand());
                this.RegisterCommand(new RemoveElementAssociationCommand());
            }
            else if (typeof(DataInputAssociationModel).FullName == this.CurrentContext.LineType)
            {
                this.RegisterCommand(new RemoveDataObjectAssociationCommand());
                this.RegisterCommand(new RemoveElementAssociationCommand());
            }

            // Registered last for every line type, after the detach commands, so the link model is
            // deleted once its connections are removed.
            base.RegisterCommand(new DeleteModelCommand());
        }

        protected override AbstractCommandContext OnPrepareCommandContext()
        {
            return new RemoveLinkCommandContext();
        }

        public RemoveLinkCommandContext CurrentContext
        {
            get { return base.CommandContext as RemoveLinkCommandContext; }
        }

        protected override bool CanTriggerViewModelStateUpdate
        {
            get
            {
                return true;
            }
        }
    }
}
