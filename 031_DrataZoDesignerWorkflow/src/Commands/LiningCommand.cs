/*
 * Draws a connecting line between two existing elements as one composite command.
 * OnPrepareCommands registers a CreateModelCommand for the line model. For a sequence flow it then
 * registers two SetElementLinkCommands; for any other line type it registers a
 * SetElementAssociationCommand and a SetDataObjectAssociationCommand. A NotifyLinkCommand comes
 * last. In OnSyncTo the context fills each sub-command from its IDs and way points, and OnSyncFrom
 * records the created line's ID so the later commands can refer to it.
 */
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Utilities.Converters;
using System;using System.Linq;using System.Collections.Generic;
using System.Drawing;

namespace DrataZo.Designer.Workflow.Commands
{
  public class LiningCommandContext : AbstractCommandContext
  {
    /// <summary>
    /// Toggles between the two SetElementLinkCommands that a sequence flow registers. It starts
    /// false, so the first command links the target end and the second links the source end.
    /// </summary>
    private bool SetLinkFlag;

    public string ParentID { get; set; }

    public string LineType { get; set; }

    public string IncomingElementID { get; set; }

    public string OutgoingElementID { get; set; }

    /// <summary>
    /// Way points in WPF coordinates. They are converted to System.Drawing points before being
    /// passed on, and they may be null.
    /// </summary>
    public List<System.Windows.Point> WayPoints { get; set; }

    /// <summary>
    /// Filled only from CreateModelCommand.AddedModelID, so it stays unset for any sub-command
    /// synced before the creation reports back.
    /// </summary>
    public string LineModelID { get; private set; }

    protected override void OnSyncFrom(AbstractCommand command)
    {
      if (!(command is CreateModelCommand))
        return;
      CreateModelCommand createModelCommand = command as CreateModelCommand;
      this.LineModelID = createModelCommand.AddedModelID;
    }

    protected override void OnSyncTo(AbstractCommand command)
    {
      if (command is CreateModelCommand)
      {
        CreateModelCommand createModelCommand = command as CreateModelCommand;
        createModelCommand.Category = "WFDesigner";
        createModelCommand.ParentID = this.ParentID;
        createModelCommand.TargetType = this.LineType;
        createModelCommand.DropPos = new Point(0, 0);
        // There are four create parameters: the parent model, the source element, the target
        // element and the converted way points. The last slot stays null when WayPoints is null.
        createModelCommand.CreateParams = new object[4];
        createModelCommand.CreateParams[0] = DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(this.ParentID);
        createModelCommand.CreateParams[1] = DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(this.IncomingElementID);
        createModelCommand.CreateParams[2] = DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(this.OutgoingElementID);
        if (this.WayPoints == null)
          return;
        createModelCommand.CreateParams[3] = (object) this.WayPoints.ConvertAll<Point>(new Converter<System.Windows.Point, Point>(Converters.ToDrawingPointsListConverter));
      }
      else
      {
        if (command is SetElementLinkCommand)
        {
          SetElementLinkCommand elementLinkCommand = command as SetElementLinkCommand;
          // When the flag is false (first call), the line becomes an incoming link of the target
          // element. When it is true (second call), the line becomes an outgoing link of the
          // source element. The toggle below returns the flag to false after the two calls.
          if (this.SetLinkFlag)
          {
            elementLinkCommand.OutgoingModelID = this.LineModelID;
            elementLinkCommand.TargetID = this.IncomingElementID;
          }
          else
          {
            elementLinkCommand.IncomingModelID = this.LineModelID;
            elementLinkCommand.TargetID = this.OutgoingElementID;
          }
          this.SetLinkFlag = !this.SetLinkFlag;
        }
        else
        {
          if (command is SetElementAssociationCommand)
          {
            SetElementAssociationCommand associationCommand = command as SetElementAssociationCommand;
            // An output association is attached to the source element as its outgoing element. An
            // input association is attached to the target element as its incoming element. Any
            // other line type leaves the command unset.
            if (this.LineType == typeof (DataOutputAssociationModel).FullName)
            {
              associationCommand.TargetID = this.IncomingElementID;
              associationCommand.OutgoingElementID = this.LineModelID;
            }
            else
            {
              if (!(this.LineType == typeof (DataInputAssociationModel).FullName))
                return;
              associationCommand.TargetID = this.OutgoingElementID;
              associationCommand.IncomingElementID = this.LineModelID;
              return;
            }
          }
          else
          {
            if (command is SetDataObjectAssociationCommand)
            {
              SetDataObjectAssociationCommand objectAssociationCommand = command as SetDataObjectAssociationCommand;
              // This uses the opposite end from SetElementAssociationCommand. For an output
              // association the target element receives the association; for an input association
              // the source element does.
              if (this.LineType == typeof (DataOutputAssociationModel).FullName)
              {
                objectAssociationCommand.TargetID = this.OutgoingElementID;
                objectAssociationCommand.AssociationID = this.LineModelID;
                return;
              }
              if (!(this.LineType == typeof (DataInputAssociationModel).FullName))
                return;
              objectAssociationCommand.TargetID = this.IncomingElementID;
              objectAssociationCommand.AssociationID = this.LineModelID;
              return;
            }
            if (!(command is NotifyLinkCommand))
              return;
            NotifyLinkCommand notifyLinkCommand = command as NotifyLinkCommand;
            // The notification carries only the new endpoints and way points; the old ones stay
            // unset.
            notifyLinkCommand.CurrentContext.FlowID = this.LineModelID;
            notifyLinkCommand.CurrentContext.NewIncomingModelID = this.IncomingElementID;
            notifyLinkCommand.CurrentContext.NewOutgoingModelID = this.OutgoingElementID;
            if (this.WayPoints == null)
              return;
            notifyLinkCommand.CurrentContext.NewWayPoints = this.WayPoints.ConvertAll<Point>(new Converter<System.Windows.Point, Point>(Converters.ToDrawingPointsListConverter));
          }
        }
      }
    }
  }

  public class LiningCommand : ModelCompositeCommand
  {
    /// <summary>
    /// Sequence flow is the default line type. Callers such as LinkToElementCommand may overwrite
    /// it, and OnPrepareCommands reads it to choose the sub-commands.
    /// </summary>
    public LiningCommand() {
      CurrentContext.LineType = typeof(SequenceFlowModel).FullName;
    }

    protected override void OnPrepareCommands()
    {
      this.RegisterCommand((AbstractCommand) new CreateModelCommand());
      // LineType must be set before this runs. Only an exact match with the sequence flow type
      // name takes this branch; any other value, including null, registers the association
      // commands.
      if (this.CurrentContext.LineType == typeof (SequenceFlowModel).FullName)
      {
        this.RegisterCommand((AbstractCommand) new SetElementLinkCommand());
        this.RegisterCommand((AbstractCommand) new SetElementLinkCommand());
      }
      else
      {
        this.RegisterCommand((AbstractCommand) new SetElementAssociationCommand());
        this.RegisterCommand((AbstractCommand) new SetDataObjectAssociationCommand());
      }
      this.RegisterCommand((AbstractCommand) new NotifyLinkCommand());
    }

    protected override bool CanTriggerViewModelStateUpdate
    {
      get
      {
        return true;
      }
    }

    public LiningCommandContext CurrentContext
    {
      get
      {
        return this.CommandContext as LiningCommandContext;
      }
    }

    protected override AbstractCommandContext OnPrepareCommandContext()
    {
      return (AbstractCommandContext) new LiningCommandContext();
    }
  }
}
