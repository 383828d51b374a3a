/*
 * Creates a new workflow element next to an existing one and connects the two with a line, as one
 * composite command. CreateModelCommand is registered first. OnSyncFrom takes the new element's ID
 * and default size from it and, if no drop position was supplied, computes one from StartRect and
 * Direction. The nested LiningCommand then links IncomingElementID to the new element, and
 * SetModelPositionCommand moves the new element to DropPos.
 */
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Extension;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Utilities;
using DrataZo.Designer.Workflow.Utilities.Converters;
using System;using System.Linq;using System.Collections.Generic;
using System.Windows;

namespace DrataZo.Designer.Workflow.Commands
{
  public class LinkToElementCommandContext : AbstractCommandContext
  {
    /// <summary>
    /// Gap between the center of StartRect and the new element, measured along the chosen
    /// direction.
    /// </summary>
    public readonly int InitialDistance = 100;

    public string ParentID { get; set; }

    public string LineType { get; set; }

    public string ElementType { get; set; }

    public string BusinessObjectType { get; set; }

    public string IncomingElementID { get; set; }

    public string OutgoingElementID { get; set; }

    public List<Point> WayPoints { get; set; }

    public string ElementModelID { get; private set; }

    public Rect StartRect { get; set; }

    /// <summary>
    /// Center of StartRect, recomputed after each creation and used only to place the new element.
    /// </summary>
    private Point StartRectCenter { get; set; }

    public Direction Direction { get; set; }

    public Point? DropPos { get; set; }

    public System.Drawing.Size DefaultSize { get; private set; }

    public LinkToElementCommandContext()
    {
      this.Direction = Direction.Right;
      this.LineType = typeof (SequenceFlowModel).FullName;
    }

    protected override void OnSyncFrom(AbstractCommand command)
    {
      if (!(command is CreateModelCommand))
        return;
      CreateModelCommand createModelCommand = command as CreateModelCommand;
      this.ElementModelID = createModelCommand.AddedModelID;
      this.DefaultSize = (DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(this.ElementModelID) as FlowElementModel).DefaultSize;
      // Example: StartRect at (100, 50), sized 80 by 40, gives center (140, 70). With
      // Direction.Bottom and a default width of 60, the drop position is (140 - 30, 70 + 100) =
      // (110, 170). For any other direction with a default height of 40, it is (140 + 100, 70 -
      // 20) = (240, 50). DefaultSize holds integers, so halving a width of 61 gives 30.
      this.StartRectCenter = new Point(this.StartRect.Left + this.StartRect.Width / 2.0, this.StartRect.Top + this.StartRect.Height / 2.0);
      // A DropPos supplied by the caller is kept as it is; only a missing one is computed.
      if (this.DropPos.HasValue)
        return;
      switch (this.Direction)
      {
        case Direction.Bottom:
          this.DropPos = new Point?(new Point(this.StartRectCenter.X - (double) (this.DefaultSize.Width / 2), this.StartRectCenter.Y + (double) this.InitialDistance));
          break;
        default:
          this.DropPos = new Point?(new Point(this.StartRectCenter.X + (double) this.InitialDistance, this.StartRectCenter.Y - (double) (this.DefaultSize.Height / 2)));
          break;
      }
    }

    protected override void OnSyncTo(AbstractCommand command)
    {
      if (command is CreateModelCommand)
      {
        CreateModelCommand createModelCommand = command as CreateModelCommand;
        createModelCommand.ParentID = this.ParentID;
        createModelCommand.Category = "WFDesigner";
        createModelCommand.TargetType = this.ElementType;
        // The create parameters depend on the line type. A sequence flow passes only the parent;
        // either association type passes the parent plus BusinessObjectType. Any other line type
        // leaves CreateParams untouched.
        if (this.LineType == typeof (SequenceFlowModel).FullName)
          createModelCommand.CreateParams = new object[1]{ DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(this.ParentID)
          };
        else if (this.LineType == typeof (DataOutputAssociationModel).FullName || this.LineType == typeof (DataInputAssociationModel).FullName)
          createModelCommand.CreateParams = new object[2]{ DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(this.ParentID), (object) this.BusinessObjectType };
      }
      else
      {
        if (command is LiningCommand)
        {
          LiningCommand liningCommand = command as LiningCommand;
          liningCommand.CurrentContext.ParentID = this.ParentID;
          liningCommand.CurrentContext.LineType = this.LineType;
          liningCommand.CurrentContext.IncomingElementID = this.IncomingElementID;
          // The newly created element becomes the target end of the line; the context's own
          // OutgoingElementID is not used for it.
          liningCommand.CurrentContext.OutgoingElementID = this.ElementModelID;
          liningCommand.CurrentContext.WayPoints = this.WayPoints;
        }
        else
        {
          if (!(command is SetModelPositionCommand))
            return;
          SetModelPositionCommand modelPositionCommand = command as SetModelPositionCommand;
          // DropPos.Value needs either a position supplied by the caller or the one computed in
          // OnSyncFrom after CreateModelCommand.
          modelPositionCommand.AddLocation(this.ElementModelID, this.DropPos.Value.ToDrawingPoint());
        }
      }
    }
  }

  public class LinkToElementCommand : ModelCompositeCommand
  {
    protected override void OnPrepareCommands()
    {
      this.RegisterCommand((AbstractCommand) new CreateModelCommand());
      this.RegisterCommand((AbstractCommand) new LiningCommand());
      this.RegisterCommand((AbstractCommand) new SetModelPositionCommand());
    }

    protected override bool CanTriggerViewModelStateUpdate
    {
      get
      {
        return true;
      }
    }

    public LinkToElementCommandContext CurrentContext
    {
      get
      {
        return this.CommandContext as LinkToElementCommandContext;
      }
    }

    protected override AbstractCommandContext OnPrepareCommandContext()
    {
      return (AbstractCommandContext) new LinkToElementCommandContext();
    }
  }
}
