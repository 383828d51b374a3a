/*
 * Base for composite commands that share one view model with the commands they run and report a
 * state change to it. SetCurrentViewModel stores the view model, OnBeforeExecute passes it to the
 * command about to run, and NotifyViewModelStateChange sends the subclass's applied state through
 * ModelUpdatedNotifyService.
 */
namespace DrataZo.Designer.Framework.Controller{
	using System;
	
	using DrataZo.Common;
	using DrataZo.Designer.Framework.Model;
	using DrataZo.Designer.Core.Controller;
	using DrataZo.Designer.Core.Interface;
	using DrataZo.Designer.Core.Service;
	using DrataZo.Designer.Core.Model;
	
	public abstract class ModelCompositeCommand : AbstractCompositeCommand
	{
		private BaseViewModel m_currentViewModel;
		
		internal void SetCurrentViewModel(BaseViewModel viewModel)
		{
			this.m_currentViewModel = viewModel;
		}
		
		/// <summary>
		/// Does nothing unless a subclass turns on CanTriggerViewModelStateUpdate, which is off by
		/// default.
		/// </summary>
		internal void NotifyViewModelStateChange()
		{
			if (this.CanTriggerViewModelStateUpdate)
			{
				this.OnNotifyViewModelStateChange();
			}
		}
		
		protected virtual void OnNotifyViewModelStateChange()
		{
			if (this.m_currentViewModel != null)
			{
				ModelUpdatedNotifyService notifyService = this.m_currentViewModel.GetService(NotifyServiceEnum.ModelUpdatedNotifyService) as ModelUpdatedNotifyService;
				
				if (notifyService != null)
				{
					// While one or more models are selected the new state is combined with the
					// current one, so the selection state is kept; otherwise the state is replaced
					// outright.
					if (notifyService.CheckState(ViewModelStateEnum.ModelSelected) || notifyService.CheckState(ViewModelStateEnum.ModelMutipleSelected))
					{
						notifyService.CombineState(this.AppliedViewModelState(notifyService.ViewModelState));
					}
					else
					{
						notifyService.ViewModelState = this.AppliedViewModelState(notifyService.ViewModelState);
					}
					this.m_currentViewModel.Notify(notifyService);
				}
			}
		}
		
		protected virtual ViewModelStateEnum AppliedViewModelState(ViewModelStateEnum originalState)
		{
			return ViewModelStateEnum.Non;
		}
		
		protected virtual string AppliedUserDefinedViewModelState
		{
			get
			{
				return String.Empty;
			}
		}
		
		protected virtual bool CanTriggerViewModelStateUpdate
		{
			get
			{
				return false;
			}
		}
		
		protected override void OnBeforeExecute(AbstractCommand command)
		{
			if (command is ModelCommand)
			{
				(command as ModelCommand).SetCurrentViewModel(this.m_currentViewModel);
			}
			else
			{
				(command as ModelCompositeCommand).SetCurrentViewModel(this.m_currentViewModel);				
			}
		}
	}
}
