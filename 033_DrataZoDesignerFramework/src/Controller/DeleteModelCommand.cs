/*
 * Deletes the models listed in Models from the current view model and restores them on undo. The
 * first execute reduces the list to top-level entries in m_deletedModels, which then drives both
 * delete and restore, so undo and redo act on the same instances. Each entry's tree is walked with
 * RemoveFunctor on delete and RestoreDeleteFunctor on restore, so every visited node is removed or
 * re-added and announced on its own. The active selection is remembered at delete time so undo can
 * reselect it.
 */
namespace DrataZo.Designer.Framework.Controller{
	using System;
	using System.Collections.Generic;
	
	using DrataZo.Common;
	using DrataZo.Designer.Core.Controller;
	using DrataZo.Designer.Core.Interface;
	using DrataZo.Designer.Core.Model;
	using DrataZo.Designer.Framework.Model;
	
	/// <summary>
	/// 删除组件命令
	/// </summary>
	public sealed class DeleteModelCommand : ModelCommand
	{
		private class RestoreDeleteFunctor : ModelFunctor
		{
			private DeleteModelCommand m_functionImplementor;
			
			public RestoreDeleteFunctor(DeleteModelCommand functionImplementor)
			:base(functionImplementor)
			{
				m_functionImplementor = functionImplementor;
			}
			
			public override void Invoke(IBaseModel model)
			{
				m_functionImplementor.NotifyRestore(model as IVisualModel);
			}
		}
		
		private class RemoveFunctor : ModelFunctor
		{
			private DeleteModelCommand m_functionImplementor;
			
			public RemoveFunctor(DeleteModelCommand functionImplementor)
			:base(functionImplementor)
			{
				m_functionImplementor = functionImplementor;
			}
			
			public override void Invoke(IBaseModel model)
			{
				m_functionImplementor.NotifyRemove(model as IVisualModel);
			}
		}
		
		private string         m_parentID;
		private List<string>   m_modelIDs;
		/// <summary>
		/// Filled once by the first execute and kept for later undo and redo.
		/// </summary>
		private List<IVisualModel> m_deletedModels = new List<IVisualModel>();
		/// <summary>
		/// Active selected ID at the first delete, or empty when the active model was not among the
		/// deleted ones.
		/// </summary>
		private string         m_activeSelectModelID;
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public DeleteModelCommand()
		{
			m_modelIDs = new List<string>();
			m_activeSelectModelID = String.Empty;
		}
		
		/// <summary>
		/// Re-adds one node to the view model, announces it at its stored location under its
		/// container, then lets the model run OnRestore.
		/// </summary>
		private void NotifyRestore(IVisualModel model)
		{			
			model.AddToViewModel(CurrentViewModel);
			
			ModelAddedNotifyService notifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelAddedNotifyService) as ModelAddedNotifyService;
			
			notifyService.DropPos = model.Location;
			notifyService.CurrentModelID = model.ID;
			notifyService.ContainerModelID = model.Container.ID;
			
			CurrentViewModel.Notify(notifyService);
			
			model.OnRestore();
		}
		
		protected override void OnUnDoExecute()
		{
			// Nothing was deleted, so there is nothing to restore and the UI is not frozen.
			if (m_deletedModels.Count < 1)
			{
				return;
			}
			
			FreezeUINotifyService freezeNotifyService = CurrentViewModel.GetService(NotifyServiceEnum.FreezeUINotifyService) as FreezeUINotifyService;
			freezeNotifyService.Freeze = true;
			
			CurrentViewModel.Notify(freezeNotifyService);
			
			ModelSelectionNotifyService selectionNotifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelSelectionNotifyService) as ModelSelectionNotifyService;
			// Sending an empty selection first clears the old selection before the models
			// reappear.
			selectionNotifyService.SelectedModelIDs.Clear();
			
			CurrentViewModel.Notify(selectionNotifyService);
			
			RestoreDeleteFunctor restoreFunctor = new RestoreDeleteFunctor(this);
			
			foreach (IVisualModel restoreModel in m_deletedModels)
			{
				if (restoreModel.Container != null)
				{
					// The top model is re-attached to its container before its tree is re-added,
					// the reverse of the order in OnExecute.
					restoreModel.Container.AddChild(restoreModel);
				}
				restoreModel.PreorderBFS(restoreFunctor);
				
				// Only the top-level restored models are selected, not their descendants.
				selectionNotifyService.SelectedModelIDs.Add(restoreModel.ID);
			}
			
			selectionNotifyService.SelectedModelIDs.ActiveModelID = m_activeSelectModelID;
			CurrentViewModel.Notify(selectionNotifyService);
			freezeNotifyService.Freeze = false;
			CurrentViewModel.Notify(freezeNotifyService);
		}
		
		protected override void OnExecute()
		{
			// Example: Models {A, B} where B's container is A keeps only A, since B goes with A's
			// tree; a model with no container is never deleted. Only the direct container is
			// checked.
			if (m_deletedModels.Count < 1)
			{
				IVisualModel model;
				foreach (string modeltid in m_modelIDs)
				{
					model = CurrentViewModel.GetModel(modeltid);

					if ((model.Container != null) && !m_modelIDs.Contains(model.Container.ID))
					{
						m_deletedModels.Add(model);
					}
				}
			}
				
			ModelSelectionNotifyService selectionNotifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelSelectionNotifyService) as ModelSelectionNotifyService;
			// The active ID is captured once, and only if the active model is among those being
			// deleted.
			if (m_activeSelectModelID == String.Empty && m_modelIDs.Contains(selectionNotifyService.SelectedModelIDs.ActiveModelID))
			{
				m_activeSelectModelID = selectionNotifyService.SelectedModelIDs.ActiveModelID;
			}
			
			RemoveFunctor removeFunctor = new RemoveFunctor(this);
			foreach (IVisualModel deleteModel in m_deletedModels)
			{
				// Nodes are announced and removed from the view model before the top model is
				// detached from its container.
				deleteModel.PostorderBFS(removeFunctor);
				if (deleteModel.Container != null)
				{
					deleteModel.Container.RemoveChild(deleteModel.ID);
				}
			}
		}
		
		/// <summary>
		/// Runs the model's own OnDelete before removing it from the view model and announcing the
		/// removal with its container ID.
		/// </summary>
		private void NotifyRemove(IVisualModel model)
		{
			model.OnDelete();
			model.RemoveFromViewModel(CurrentViewModel);
			
			ModelRemovedNotifyService notifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelRemovedNotifyService) as ModelRemovedNotifyService;
			
			notifyService.CurrentModelID = model.ID;
			notifyService.ContainerModelID = model.Container.ID;
			CurrentViewModel.Notify(notifyService);
		}

		public List<string> Models
		{
			get
			{
				return m_modelIDs;
			}
			set
			{
				m_modelIDs = value;
			}
		}
		
		public string ParentID
		{
			get
			{
				return m_parentID;
			}
			set
			{
				m_parentID = value;
			}
		}
		
		protected override bool CanTriggerViewModelStateUpdate
		{
			get
			{
				return true;
			}
		}
		
		protected override ViewModelStateEnum AppliedViewModelState(ViewModelStateEnum originalState)
		{
			return ViewModelStateEnum.ModelDeleted;
		}
	}
}
