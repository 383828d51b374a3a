/*
 * Removes one flow from its source and target nodes and then reports the disconnection.
 * UnLinkFlowCommand registers UnLinkFlowModelCommand followed by NotifyUnLinkCommand. Its context
 * passes the flow's ID and parent to the first, and the flow's ID with its former source and
 * target node IDs to the second.
 */
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Extension;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Workflow.Models;
using System;using System.Linq;using System.Collections.Generic;

namespace DrataZo.Designer.Workflow.Commands
{
  public class UnLinkFlowCommandContext : AbstractCommandContext
  {
    public string ModelID { get; set; }

    public string ParentID { get; set; }

    public string IncomingModelID { get; set; }

    public string OutgoingModelID { get; set; }

    protected override void OnSyncFrom(AbstractCommand command)
    {
    }

    protected override void OnSyncTo(AbstractCommand command)
    {
      if (command is UnLinkFlowModelCommand)
      {
        UnLinkFlowModelCommand flowModelCommand = command as UnLinkFlowModelCommand;
        flowModelCommand.ModelID = this.ModelID;
        flowModelCommand.ParentID = this.ParentID;
      }
      else
      {
        if (!(command is NotifyUnLinkCommand))
          return;
        NotifyUnLinkCommand notifyUnLinkCommand = command as NotifyUnLinkCommand;
        notifyUnLinkCommand.CurrentContext.LinkModelID = this.ModelID;
        notifyUnLinkCommand.CurrentContext.OldSourceModelID = this.IncomingModelID;
        notifyUnLinkCommand.CurrentContext.OldTargetModelID = this.OutgoingModelID;
      }
    }
  }

  public class UnLinkFlowCommand : ModelCompositeCommand
  {
    protected override void OnPrepareCommands()
    {
      this.RegisterCommand((AbstractCommand) new UnLinkFlowModelCommand());
      this.RegisterCommand((AbstractCommand) new NotifyUnLinkCommand());
    }

    protected override bool CanTriggerViewModelStateUpdate
    {
      get
      {
        return true;
      }
    }

    public UnLinkFlowCommandContext CurrentContext
    {
      get
      {
        return this.CommandContext as UnLinkFlowCommandContext;
      }
    }

    protected override AbstractCommandContext OnPrepareCommandContext()
    {
      return (AbstractCommandContext) new UnLinkFlowCommandContext();
    }
  }

  public class UnLinkFlowModelCommand : ModelCommand
  {
    /// <summary>
    /// Set to false after the first execution, so the flow and its nodes are resolved only once.
    /// Later executions reuse the same references even though the flow is no longer attached to
    /// those nodes.
    /// </summary>
    private bool IsFirstExec = true;

    private FlowNodeModel IncomingModel { get; set; }

    private FlowNodeModel OutgoingModel { get; set; }

    private FlowModel Model { get; set; }

    public string ModelID { get; set; }

    public string ParentID { get; set; }

    protected override void OnExecute()
    {
      // SourceRef and TargetRef are captured before detaching, because undo needs both nodes after
      // the flow has been removed from their lists.
      if (this.IsFirstExec)
      {
        this.Model = this.CurrentViewModel.GetModel(this.ModelID) as FlowModel;
        this.IncomingModel = this.Model.SourceRef;
        this.OutgoingModel = this.Model.TargetRef;
        this.IsFirstExec = false;
      }
      // ModelID must resolve to a FlowModel with both ends set for these calls to have nodes to
      // act on.
      this.IncomingModel.RemoveOutgoingFlow(this.Model);
      this.OutgoingModel.RemoveIncomingFlow(this.Model);
    }

    /// <summary>
    /// Undo reattaches the flow through its SetSourceNode and SetTargetNode, using the nodes saved
    /// on the first execution.
    /// </summary>
    protected override void OnUnDoExecute()
    {
      this.Model.SetSourceNode((ILinkNodeModel) this.IncomingModel);
      this.Model.SetTargetNode((ILinkNodeModel) this.OutgoingModel);
    }
  }
}
