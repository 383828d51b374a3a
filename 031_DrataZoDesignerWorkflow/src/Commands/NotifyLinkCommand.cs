/*
 * Reports a link change for a line model by wrapping a single SetModelLinkCommand. The context
 * holds the line's ID, its new and old source and target IDs, and its new and old way points. It
 * copies all of these onto the SetModelLinkCommand when that command is synced.
 */
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.Controller;
using System;using System.Linq;using System.Collections.Generic;
using System.Drawing;

namespace DrataZo.Designer.Workflow.Commands
{
  public class NotifyLinkCommandContext : AbstractCommandContext
  {
    public string FlowID { get; set; }

    public string NewIncomingModelID { get; set; }

    public string OldIncomingModelID { get; set; }

    public string NewOutgoingModelID { get; set; }

    public string OldOutgoingModelID { get; set; }

    public List<Point> NewWayPoints { get; set; }

    public List<Point> OldWayPoints { get; set; }

    protected override void OnSyncFrom(AbstractCommand command)
    {
    }

    protected override void OnSyncTo(AbstractCommand command)
    {
      if (!(command is SetModelLinkCommand))
        return;
      SetModelLinkCommand modelLinkCommand = command as SetModelLinkCommand;
      // The way points are passed as a two-element array, new first and old second; either entry
      // may be null.
      modelLinkCommand.RelationParam = new object[2]{ (object) this.NewWayPoints, (object) this.OldWayPoints };
      modelLinkCommand.LinkModelID = this.FlowID;
      // Missing endpoint IDs become empty strings, so a caller that sets only the new ends, as
      // LiningCommand does, passes empty old IDs. FlowID is copied without this substitution.
      modelLinkCommand.NewSourceModelID = this.NewIncomingModelID ?? string.Empty;
      modelLinkCommand.NewTargetModelID = this.NewOutgoingModelID ?? string.Empty;
      modelLinkCommand.OldSourceModelID = this.OldIncomingModelID ?? string.Empty;
      modelLinkCommand.OldTargetModelID = this.OldOutgoingModelID ?? string.Empty;
    }
  }

  public class NotifyLinkCommand : ModelCompositeCommand
  {
    protected override void OnPrepareCommands()
    {
      this.RegisterCommand((AbstractCommand) new SetModelLinkCommand());
    }

    protected override bool CanTriggerViewModelStateUpdate
    {
      get
      {
        return true;
      }
    }

    public NotifyLinkCommandContext CurrentContext
    {
      get
      {
        return this.CommandContext as NotifyLinkCommandContext;
      }
    }

    protected override AbstractCommandContext OnPrepareCommandContext()
    {
      return (AbstractCommandContext) new NotifyLinkCommandContext();
    }
  }
}
