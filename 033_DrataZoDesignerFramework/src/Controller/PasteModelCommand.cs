/*
 * Pastes copies of clipboard models into the current view model, selects them, and removes them
 * again on undo. The first execute copies each entry of OriginModels into the current view model,
 * attaches it to the root or the data source collection and records it in m_pastedModels; later
 * executes re-attach those same copies. PasteFunctor and RemoveFunctor walk each pasted tree so
 * NotifyPaste or NotifyRemove runs for its nodes, and OnCleanup disposes the copies.
 */
namespace DrataZo.Designer.Framework.Controller{
	using System;
	using System.Drawing;
	
	using DrataZo.Common;
	using DrataZo.Designer.Core.Model;
	using DrataZo.Designer.Core.Service;
	using DrataZo.Designer.Core.Interface;
	using DrataZo.Designer.Core.Util;
	using DrataZo.Designer.Framework.Env;
	using DrataZo.Designer.Framework.Model;

	/// <summary>
	/// 粘贴命令类
	/// </summary>
	public class PasteModelCommand : ModelCommand
	{
		private class RemoveFunctor : ModelFunctor
		{
			private PasteModelCommand m_functionImplementor;
			
			public RemoveFunctor(PasteModelCommand functionImplementor)
			:base(functionImplementor)
			{
				this.m_functionImplementor = functionImplementor;
			}
			
			public override void Invoke(IBaseModel model)
			{
				this.m_functionImplementor.NotifyRemove(model as IVisualModel);
			}
		}
		
		private class PasteFunctor : ModelFunctor
		{
			private PasteModelCommand m_functionImplementor;
			
			public PasteFunctor(PasteModelCommand functionImplementor)
				: base(functionImplementor)
			{
				this.m_functionImplementor = functionImplementor;
			}
			
			public override void Invoke(IBaseModel model)
			{
				this.m_functionImplementor.NotifyPaste(model as IVisualModel);
			}
		}
		
		private BaseViewModel m_origViewModel;
		private string        m_originViewModelID;
		
		// 粘贴模型
		private IModelCollection m_pastedModels = new ModelCollection();
		
		// 原模型
		private IModelCollection m_originModels = new ModelCollection();
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public PasteModelCommand()
		{
		}
		
		/// <summary>
		/// Each pasted tree's nodes are removed and announced before the top model is detached; the
		/// copies stay in m_pastedModels for a redo.
		/// </summary>
		protected override void OnUnDoExecute()
		{
			RemoveFunctor removeFunctor = new RemoveFunctor(this);
			foreach (IVisualModel model in m_pastedModels)
			{
				model.PostorderBFS(removeFunctor);
				if (model.Container != null)
				{
					model.Container.RemoveChild(model.ID);
				}
			}
		}
		
		private void NotifyRemove(IVisualModel model)
		{
			model.RemoveFromViewModel(CurrentViewModel);
			
			ModelRemovedNotifyService notifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelRemovedNotifyService) as ModelRemovedNotifyService;

			notifyService.CurrentModelID = model.ID;
			notifyService.ContainerModelID = model.Container.ID;
			CurrentViewModel.Notify(notifyService);
		}
		
		/// <summary>
		/// Adds one node to the view model, announces it at its location under its container, then
		/// marks it rendered.
		/// </summary>
		private void NotifyPaste(IVisualModel model)
		{
			model.AddToViewModel(CurrentViewModel);
			
			ModelAddedNotifyService notifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelAddedNotifyService) as ModelAddedNotifyService;
			
			notifyService.DropPos = model.Location;
			notifyService.CurrentModelID = model.ID;
			notifyService.ContainerModelID = model.Container.ID;
			CurrentViewModel.Notify(notifyService);
			
			model.IsRendered = true;
		}
		
		protected override void OnExecute()
		{
			ModelSelectionNotifyService selectionNotifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelSelectionNotifyService) as ModelSelectionNotifyService;
			// The selection is rebuilt from the pasted models at the end of this method.
			selectionNotifyService.SelectedModelIDs.Clear();

			// A non-empty m_pastedModels means a redo: the copies made earlier are re-attached
			// rather than copied again.
			if (m_pastedModels.Count > 0)
			{
				PasteFunctor pasteFunctor = new PasteFunctor(this);
				foreach (IVisualModel pastedModel in m_pastedModels)
				{
					pastedModel.Container.AddChild(pastedModel);
					pastedModel.PreorderBFS(pasteFunctor);					
				}
			}
			else
			{
				m_origViewModel = DesignerEnvironment.Instance.GetViewModel(m_originViewModelID);
				
				PasteFunctor pasteFunctor = new PasteFunctor(this);

				foreach (IVisualModel origModel in this.OriginModels)
				{
					IVisualModel currModel = origModel.CopyToViewModel(this.CurrentViewModel) as IVisualModel;
					
					// Copies that come back null are skipped and not recorded.
					if (currModel != null)
					{
						// Data models go under the data source collection at their copied
						// location; other models go under the root, shifted 10 units right and
						// down, so (40, 25) becomes (50, 35).
						if (currModel is IDataModel)
						{
							currModel.Container = this.CurrentViewModel.GetModel(CurrentViewModel.DataSourceCollectionID) as ICompositeModel;
						}
						else
						{
							currModel.Location = new Point(currModel.Location.X + 10, currModel.Location.Y + 10);
							currModel.Container = this.CurrentViewModel.GetModel(CurrentViewModel.RootID) as ICompositeModel;
						}
						
						currModel.Container.AddChild(currModel);
						currModel.PreorderBFS(pasteFunctor);
						
						m_pastedModels.Add(currModel);
					}
				}
			}
			
			foreach (IVisualModel pastedModel in m_pastedModels)
			{
				selectionNotifyService.SelectedModelIDs.Add(pastedModel.ID);
			}
			
			if (m_pastedModels.Count > 0)
			{
				// The first pasted model becomes the active selection.
				selectionNotifyService.SelectedModelIDs.ActiveModelID = selectionNotifyService.SelectedModelIDs[0];
			}
			CurrentViewModel.Notify(selectionNotifyService);
			
		}
		
		protected override void OnCleanup()
		{
			// Only pasted copies that implement IDisposable are disposed; the origin models are
			// not touched.
			foreach (IBaseModel model in m_pastedModels)
			{
				if (model is IDisposable)
				{
					(model as IDisposable).Dispose();
				}
			}
		}

		
		/// <summary>
		/// 复制到粘贴板上的模型
		/// </summary>
		public IModelCollection OriginModels
		{
			get
			{
				return this.m_originModels;
			}
			set
			{
				this.m_originModels = value;
			}
		}
		
		public string OriginViewModelID
		{
			get
			{
				return m_originViewModelID;
			}
			set
			{
				m_originViewModelID = value;
			}
		}
		
		protected override bool CanTriggerViewModelStateUpdate
		{
			get
			{
				return true;
			}
		}
		
		/// <summary>
		/// Reports ModelClipboardUpdated whatever the original state was.
		/// </summary>
		protected override ViewModelStateEnum AppliedViewModelState(ViewModelStateEnum originalState)
		{
			return ViewModelStateEnum.ModelClipboardUpdated;
		}
	}
}
