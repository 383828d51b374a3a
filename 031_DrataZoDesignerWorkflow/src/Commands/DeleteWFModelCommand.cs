/*
 * Deletes a set of workflow models as one composite command, after first detaching the flows and
 * data associations attached to them. Callers pass IDs to AddModelIDs, which resolves each model
 * in the active view model and collects the connected flows and associations into the context's
 * hash sets. OnPrepareCommands then registers one UnLinkFlowCommand per collected flow, one
 * UnLinkAssociationCommand per collected association, and a DeleteModelCommand last. The context's
 * OnSyncTo hands each unlink command one pending flow or association and removes it from its set,
 * and it gives the delete command every collected ID.
 */
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Extension;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Workflow.Models;
using System;using System.Linq;using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DrataZo.Designer.Workflow.Commands
{
  public class DeleteWFModelCommandContext : AbstractCommandContext
  {
    /// <summary>
    /// Every ID to delete: the requested models plus the IDs of the flows and associations found
    /// around them. A hash set stops an ID shared by two requested nodes from being listed twice.
    /// </summary>
    private HashSet<string> modelIDs = new HashSet<string>();
    /// <summary>
    /// Flows still waiting for an UnLinkFlowCommand. OnSyncTo removes one per call, so this set
    /// shrinks as the sub-commands are synced.
    /// </summary>
    private HashSet<FlowModel> flowModels = new HashSet<FlowModel>();
    private HashSet<FlowNodeModel> elementModels = new HashSet<FlowNodeModel>();
    private HashSet<ItemAwareElementModel> bOModels = new HashSet<ItemAwareElementModel>();
    /// <summary>
    /// Associations still waiting for an UnLinkAssociationCommand, taken one per OnSyncTo call in
    /// the same way as FlowModels.
    /// </summary>
    private HashSet<DataAssociationModel> associationModels = new HashSet<DataAssociationModel>();

    public HashSet<string> ModelIDs
    {
      get
      {
        return this.modelIDs;
      }
    }

    public HashSet<FlowModel> FlowModels
    {
      get
      {
        return this.flowModels;
      }
    }

    public HashSet<FlowNodeModel> ElementModels
    {
      get
      {
        return this.elementModels;
      }
    }

    public HashSet<ItemAwareElementModel> BOModels
    {
      get
      {
        return this.bOModels;
      }
    }

    public HashSet<DataAssociationModel> AssociationModels
    {
      get
      {
        return this.associationModels;
      }
    }

    public string ParentID { get; set; }

    protected override void OnSyncFrom(AbstractCommand command)
    {
    }

    /// <summary>
    /// The unlink branches call First() and then Remove the element, so repeated calls for the
    /// repeated unlink commands get distinct items, in the set's enumeration order.
    /// </summary>
    protected override void OnSyncTo(AbstractCommand command)
    {
      if (command is DeleteModelCommand)
      {
        DeleteModelCommand deleteModelCommand = command as DeleteModelCommand;
        deleteModelCommand.ParentID = this.ParentID;
        foreach (string modelId in this.ModelIDs)
          deleteModelCommand.Models.Add(modelId);
      }
      else if (command is UnLinkAssociationCommand)
      {
        UnLinkAssociationCommand linkAssociationCommand = command as UnLinkAssociationCommand;
        // Takes one pending association. The set is non-empty here as long as the number of
        // UnLinkAssociationCommand instances matches the count read in OnPrepareCommands.
        DataAssociationModel element = this.AssociationModels.First<DataAssociationModel>();
        linkAssociationCommand.CurrentContext.ModelID = (element as BaseModel).ID;
        if (element is DataInputAssociationModel)
        {
          DataInputAssociationModel inputAssociationModel = element as DataInputAssociationModel;
          // For an input association, the source model becomes IncomingElementID. The element that
          // GetSelfTopParent returns from the target DataInputModel becomes OutgoingElementID, or
          // an empty string when TargetRef is null.
          linkAssociationCommand.CurrentContext.IncomingElementID = (inputAssociationModel.SourceRef as BaseModel).ID;
          BaseElementModel elementModel = inputAssociationModel.TargetRef == null ? (BaseElementModel) null : (inputAssociationModel.TargetRef as DataInputModel).GetSelfTopParent() as BaseElementModel;
          linkAssociationCommand.CurrentContext.OutgoingElementID = elementModel == null ? string.Empty : (elementModel as BaseModel).ID;
        }
        else if (element is DataOutputAssociationModel)
        {
          DataOutputAssociationModel outputAssociationModel = element as DataOutputAssociationModel;
          // This mirrors the input case for output associations: TargetRef becomes
          // OutgoingElementID, and the top parent of the source DataOutputModel becomes
          // IncomingElementID, or empty when SourceRef is null.
          linkAssociationCommand.CurrentContext.OutgoingElementID = (outputAssociationModel.TargetRef as BaseModel).ID;
          BaseElementModel elementModel = outputAssociationModel.SourceRef == null ? (BaseElementModel) null : (outputAssociationModel.SourceRef as DataOutputModel).GetSelfTopParent() as BaseElementModel;
          linkAssociationCommand.CurrentContext.IncomingElementID = elementModel == null ? string.Empty : (elementModel as BaseModel).ID;
        }
        // Removing the handled association lets the next UnLinkAssociationCommand receive a
        // different one.
        this.AssociationModels.Remove(element);
      }
      else
      {
        if (!(command is UnLinkFlowCommand))
          return;
        UnLinkFlowCommand unLinkFlowCommand = command as UnLinkFlowCommand;
        FlowModel element = this.FlowModels.First<FlowModel>();
        unLinkFlowCommand.CurrentContext.ModelID = (element as BaseModel).ID;
        // The flow's SourceRef and TargetRef IDs are recorded so the unlink command can report
        // which nodes the flow connected.
        unLinkFlowCommand.CurrentContext.IncomingModelID = (element.SourceRef as BaseModel).ID;
        unLinkFlowCommand.CurrentContext.OutgoingModelID = (element.TargetRef as BaseModel).ID;
        this.FlowModels.Remove(element);
      }
    }
  }

  public class DeleteWFModelCommand : ModelCompositeCommand
  {
    /// <summary>
    /// The counts are read once here, so every AddModelIDs call must come before preparation; items
    /// added later would get no unlink command. Example: deleting node A, which has incoming flow
    /// f1 and outgoing flow f2, yields FlowModels {f1, f2}. That registers two UnLinkFlowCommands
    /// and then one DeleteModelCommand, which receives the IDs {f1, f2, A}.
    /// </summary>
    protected override void OnPrepareCommands()
    {
      int count1 = this.CurrentContext.FlowModels.Count;
      int count2 = this.CurrentContext.AssociationModels.Count;
      for (int index = 0; index < count1; ++index)
        this.RegisterCommand((AbstractCommand) new UnLinkFlowCommand());
      for (int index = 0; index < count2; ++index)
        this.RegisterCommand((AbstractCommand) new UnLinkAssociationCommand());
      this.RegisterCommand((AbstractCommand) new DeleteModelCommand());
    }

    /// <summary>
    /// An association or flow is added on its own. A flow node also brings in its incoming and
    /// outgoing flows, and an activity additionally brings its data input and output associations.
    /// A data object brings its data associations. An ID that resolves to null or to some other
    /// type matches no branch, so only the ID itself is recorded.
    /// </summary>
    public void AddModelIDs(string id)
    {
      ViewModelProxy activeViewModelProxy = DesignerEnvironment.Instance.ActiveViewModelProxy;
      BaseElementModel baseElementModel = activeViewModelProxy.GetModel(id) as BaseElementModel;
      if (baseElementModel is DataAssociationModel)
      {
        this.CurrentContext.AssociationModels.Add(baseElementModel as DataAssociationModel);
      }
      else if (baseElementModel is FlowModel)
      {
        this.CurrentContext.FlowModels.Add(baseElementModel as FlowModel);
      }
      else if (baseElementModel is FlowNodeModel)
      {
        FlowNodeModel flowNodeModel = baseElementModel as FlowNodeModel;
        foreach (BaseElementModel incomingFlow in flowNodeModel.IncomingFlows)
        {
          // Only FlowModel entries get an unlink command, but the ID of every incoming entry is
          // queued for deletion either way.
          if (incomingFlow is FlowModel)
            this.CurrentContext.FlowModels.Add(incomingFlow as FlowModel);
          this.CurrentContext.ModelIDs.Add(incomingFlow.ID);
        }
        foreach (BaseElementModel outgoingFlow in flowNodeModel.OutgoingFlows)
        {
          if (outgoingFlow is FlowModel)
            this.CurrentContext.FlowModels.Add(outgoingFlow as FlowModel);
          this.CurrentContext.ModelIDs.Add(outgoingFlow.ID);
        }
        if (baseElementModel is ActivityModel)
        {
          ActivityModel activityModel = baseElementModel as ActivityModel;
          foreach (DataOutputAssociationModel outputAssociation in (Collection<DataOutputAssociationModel>) activityModel.DataOutputAssociations)
          {
            this.CurrentContext.AssociationModels.Add((DataAssociationModel) outputAssociation);
            this.CurrentContext.ModelIDs.Add(outputAssociation.ID);
          }
          foreach (DataInputAssociationModel inputAssociation in (Collection<DataInputAssociationModel>) activityModel.DataInputAssociations)
          {
            this.CurrentContext.AssociationModels.Add((DataAssociationModel) inputAssociation);
            this.CurrentContext.ModelIDs.Add(inputAssociation.ID);
          }
        }
      }
      else if (baseElementModel is DataObjectModel)
      {
        foreach (DataAssociationModel dataAssociation in (baseElementModel as DataObjectModel).DataAssociations)
        {
          this.CurrentContext.AssociationModels.Add(dataAssociation);
          this.CurrentContext.ModelIDs.Add(dataAssociation.ID);
        }
      }
      // The requested ID goes in last, after the related IDs; the hash set ignores it if it was
      // already collected as another node's flow.
      this.CurrentContext.ModelIDs.Add(id);
    }

    protected override bool CanTriggerViewModelStateUpdate
    {
      get
      {
        return true;
      }
    }

    public DeleteWFModelCommandContext CurrentContext
    {
      get
      {
        return base.CommandContext as DeleteWFModelCommandContext;
      }
    }

    protected override AbstractCommandContext OnPrepareCommandContext()
    {
      return (AbstractCommandContext) new DeleteWFModelCommandContext();
    }
  }
}
