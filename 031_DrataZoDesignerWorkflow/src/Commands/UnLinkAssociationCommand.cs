/*
 * Removes a data association link as one composite. UnLinkAssociationModelCommand detaches the
 * association from its models, and NotifyUnLinkCommand reports the removed link.
 * UnLinkAssociationCommandContext carries the association ID and its two former endpoints, and
 * OnSyncTo copies them into whichever of the two commands it receives.
 */
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Controller.LinkCommand;

namespace DrataZo.Designer.Workflow.Commands
{
    public class UnLinkAssociationCommandContext
        : AbstractCommandContext
    {
        public string ModelID { get; set; }
        public string IncomingElementID { get; set; }
        public string OutgoingElementID { get; set; }

        protected override void OnSyncFrom(AbstractCommand command) { }

        /// <summary>
        /// Commands of other types receive nothing. IncomingElementID and OutgoingElementID reach
        /// only the notify command, as the old source and target.
        /// </summary>
        protected override void OnSyncTo(AbstractCommand command)
        {
            if (command is UnLinkAssociationModelCommand)
            {
                var cmd = command as UnLinkAssociationModelCommand;
                cmd.ModelID = this.ModelID;
            }
            else if (command is NotifyUnLinkCommand)
            {
                var cmd = command as NotifyUnLinkCommand;
                cmd.CurrentContext.LinkModelID = this.ModelID;
                cmd.CurrentContext.OldSourceModelID = this.IncomingElementID;
                cmd.CurrentContext.OldTargetModelID = this.OutgoingElementID;
            }
        }
    }

    public class UnLinkAssociationCommand : Framework.Controller.ModelCompositeCommand
    {
        protected override void OnPrepareCommands()
        {
            this.RegisterCommand(new UnLinkAssociationModelCommand());
            this.RegisterCommand(new NotifyUnLinkCommand());
        }

        protected override AbstractCommandContext OnPrepareCommandContext()
        {
            return new UnLinkAssociationCommandContext();
        }

        public UnLinkAssociationCommandContext CurrentContext
        {
            get { return CommandContext as UnLinkAssociationCommandContext; }
        }

        protected override bool CanTriggerViewModelStateUpdate
        {
            get { return true; }
        }
    }
}
