/*
 * Reports that a line model was disconnected by wrapping a single SetModelUnLinkCommand. It copies
 * the link's ID and its former source and target IDs onto that command.
 */
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.Controller;
using System;using System.Linq;using System.Collections.Generic;

namespace DrataZo.Designer.Workflow.Commands
{
  public class NotifyUnLinkCommandContext : AbstractCommandContext
  {
    public string LinkModelID { get; set; }

    public string OldSourceModelID { get; set; }

    public string OldTargetModelID { get; set; }

    protected override void OnSyncFrom(AbstractCommand command)
    {
    }

    protected override void OnSyncTo(AbstractCommand command)
    {
      if (!(command is SetModelUnLinkCommand))
        return;
      SetModelUnLinkCommand modelUnLinkCommand = command as SetModelUnLinkCommand;
      // Unlike NotifyLinkCommandContext, this passes the IDs as they are, with no empty-string
      // substitution for null.
      modelUnLinkCommand.LinkModelID = this.LinkModelID;
      modelUnLinkCommand.OldSourceModelID = this.OldSourceModelID;
      modelUnLinkCommand.OldTargetModelID = this.OldTargetModelID;
      // A two-slot array with both entries left null; no way points are passed for an unlink.
      modelUnLinkCommand.RelationParam = new object[2];
    }
  }

  public class NotifyUnLinkCommand : ModelCompositeCommand
  {
    protected override void OnPrepareCommands()
    {
      this.RegisterCommand((AbstractCommand) new SetModelUnLinkCommand());
    }

    protected override bool CanTriggerViewModelStateUpdate
    {
      get
      {
        return true;
      }
    }

    public NotifyUnLinkCommandContext CurrentContext
    {
      get
      {
        return this.CommandContext as NotifyUnLinkCommandContext;
      }
    }

    protected override AbstractCommandContext OnPrepareCommandContext()
    {
      return (AbstractCommandContext) new NotifyUnLinkCommandContext();
    }
  }
}
