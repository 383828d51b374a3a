/*
 * Creates one visual model from a category and type name, places it in the current view model and
 * announces it, and takes it out again on undo. OnExecute builds the model only on its first run
 * and keeps it in m_newModel, so a redo re-adds the same instance with the same ID instead of
 * making a new one. The two private functors hand each node visited in the model's tree to
 * NotifyAdd or NotifyRemove. Callers set TargetType, Category and the placement properties before
 * execution, and the UI stays frozen for the whole execute.
 */
namespace DrataZo.Designer.Framework.Controller{
	using System;
	using System.Drawing;
	
	using DrataZo.Common;
	using DrataZo.Designer.Framework.Env;
	using DrataZo.Designer.Framework.Model;
	using DrataZo.Designer.Core.Config;
	using DrataZo.Designer.Core.Controller;
	using DrataZo.Designer.Core.Factory;
	using DrataZo.Designer.Core.Interface;
	using DrataZo.Designer.Core.Model;
	
	public sealed class CreateModelCommand : ModelCommand
	{
		/// <summary>
		/// Passes each node visited by the tree walk in OnExecute to NotifyAdd.
		/// </summary>
		private class AddFunctor : ModelFunctor
		{
			private CreateModelCommand m_functionImplementor;
			
			public AddFunctor(CreateModelCommand functionImplementor)
			:base(functionImplementor)
			{
				this.m_functionImplementor = functionImplementor;
			}
			
			public override void Invoke(IBaseModel model)
			{
				this.m_functionImplementor.NotifyAdd(model as IVisualModel);
			}
		}
		
		/// <summary>
		/// Passes each node visited by the tree walk in OnUnDoExecute to NotifyRemove.
		/// </summary>
		private class RemoveFunctor : ModelFunctor
		{
			private CreateModelCommand m_functionImplementor;
			
			public RemoveFunctor(CreateModelCommand functionImplementor)
			:base(functionImplementor)
			{
				m_functionImplementor = functionImplementor;
			}
			
			public override void Invoke(IBaseModel model)
			{
				m_functionImplementor.NotifyRemove(model as IVisualModel);
			}
		}
		
		private string     m_targetType;
		private string	   m_category;
		private string     m_parentID;
		private IVisualModel m_newModel;
		private Point      m_dropPos;
		private Point      m_validDropPos;
		private Size       m_size;
		/// <summary>
		/// When set, the drop point becomes the right edge (X) or bottom edge (Y) of the new model,
		/// which is shifted left or up by its default size.
		/// </summary>
		private bool	   m_isNeedAdjustXPos = false;
		private bool	   m_isNeedAdjustYPos = false;
		
		public CreateModelCommand()
		{
		}
		
		private void NotifyRemove(IBaseModel model)
		{
			ModelRemovedNotifyService notifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelRemovedNotifyService) as ModelRemovedNotifyService;
			
			// The container ID is read from model.Container; a node with no container is announced
			// with an empty container ID, as in NotifyAdd.
			notifyService.CurrentModelID = model.ID;
			notifyService.ContainerModelID = model.Container != null ? model.Container.ID : String.Empty;
			CurrentViewModel.Notify(notifyService);
		}
		
		protected override void OnUnDoExecute()
		{
			// m_newModel is kept after undo, so a later execute re-adds the same model without
			// creating or initializing it again.
			if (m_newModel != null)
			{
				// The model leaves the view model first, then the walk announces the removal of
				// its nodes, and the model is detached from its container last.
				m_newModel.RemoveFromViewModel(CurrentViewModel);
				
				RemoveFunctor removeFunctor = new RemoveFunctor(this);
				m_newModel.PostorderBFS(removeFunctor);
				if (m_newModel.Container != null)
				{
					m_newModel.Container.RemoveChild(m_newModel.ID);
				}
			}
		}
		
		/// <summary>
		/// Announces one added node with its location and container, then marks it rendered; a node
		/// without a container is reported with an empty container ID.
		/// </summary>
		private void NotifyAdd(IVisualModel model)
		{
			ModelAddedNotifyService notifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelAddedNotifyService) as ModelAddedNotifyService;
			
			notifyService.DropPos = model.Location;
			notifyService.CurrentModelID = model.ID;
			if (model.Container != null)
			{
				notifyService.ContainerModelID = model.Container.ID;
			}
			else
			{
				notifyService.ContainerModelID = String.Empty;
			}
			
			CurrentViewModel.Notify(notifyService);
			
			model.IsRendered = true;
		}
		
		protected override void OnExecute()
		{
			// The UI stays frozen until the add notices and the initialization notice have been
			// sent, and is released at the end of this method.
			FreezeUINotifyService freezeNotifyService = CurrentViewModel.GetService(NotifyServiceEnum.FreezeUINotifyService) as FreezeUINotifyService;
			freezeNotifyService.Freeze = true;
			
			CurrentViewModel.Notify(freezeNotifyService);
			
			ViewConfigCollection viewConfigTable = DesignerEnvironment.Instance.GetViewConfig(m_category);
			FigureModelTag figureModelTag = viewConfigTable.GetFigureModelTag(m_targetType);
			
			bool doInitialize = false;
			// Only the first execute creates the model; doInitialize records that, so placement,
			// sizing and default properties are applied once only.
			if(m_newModel == null)
			{
				m_newModel = CreationFactory<IBaseModel>.Create(figureModelTag.ModelAssmebly, figureModelTag.ModelType, CreateParams) as IVisualModel;
				
				if(m_parentID != null)
				{
					// When a parent is given, a data model ignores it and is placed under the view
					// model's data source collection; m_parentID is overwritten with that ID.
					if(m_newModel is IDataModel)
					{
						m_parentID = CurrentViewModel.DataSourceCollectionID;
					}
					
					IVisualModel container = CurrentViewModel.GetModel(m_parentID);
					m_newModel.Container = container as ICompositeModel;
				}
				
				doInitialize = true;
			}
			
			// Attaching to the container comes before AddToViewModel; a model created without
			// ParentID has no container and is only added to the view model.
			if(m_newModel.Container != null)
			{
				m_newModel.Container.AddChild(m_newModel);
			}
			
			m_newModel.AddToViewModel(CurrentViewModel);
			
			if (doInitialize)
			{
				Point tlcPos = Point.Empty;
				// Example: DropPos (100, 80) with default size 40×30 and both flags set gives (60,
				// 50); with only the X flag it gives (60, 80).
				if (IsNeedAdjustXPos || IsNeedAdjustYPos)
				{
					if (IsNeedAdjustXPos && IsNeedAdjustYPos)
					{
						tlcPos = new Point(DropPos.X - m_newModel.DefaultSize.Width, 
						                   DropPos.Y - m_newModel.DefaultSize.Height);
					}
					else if (IsNeedAdjustXPos)
					{
						tlcPos = new Point(DropPos.X - m_newModel.DefaultSize.Width, 
						                   DropPos.Y);
					}
					else if (IsNeedAdjustYPos)
					{
						tlcPos = new Point(DropPos.X, 
						                   DropPos.Y - m_newModel.DefaultSize.Height);
					}
				}
				else
				{
					tlcPos = DropPos;
				}
				
				// The corner is clamped from below by ValidDropPos on each axis: with ValidDropPos
				// (70, 0), (60, 50) becomes (70, 50). No upper bound is applied.
				if (tlcPos.X < ValidDropPos.X)
				{
					tlcPos.X = ValidDropPos.X;
				}
				
				if (tlcPos.Y < ValidDropPos.Y)
				{
					tlcPos.Y = ValidDropPos.Y;
				}
				
				m_newModel.Location = tlcPos;
				// A requested Size is used only when both sides are positive; any zero or negative
				// side falls back to DefaultSize, so 0×50 gives the default.
				if (Size.Height > 0 && Size.Width > 0)
				{
					if (Size.Height != m_newModel.Size.Height || Size.Width != m_newModel.Size.Width)
					{
						m_newModel.Size = Size;
					}
				}
				else
				{
					m_newModel.Size = m_newModel.DefaultSize;
				}
				
				m_newModel.InitializeDefaultProperty();
			}
			
			AddFunctor addFunctor = new AddFunctor(this);
			// The model's tree is walked with AddFunctor so NotifyAdd runs for its nodes, on a
			// redo as well as on the first run.
			m_newModel.PreorderBFS(addFunctor);
			
			ModelInitializedNotifyService notifyService = 
				CurrentViewModel.GetService(NotifyServiceEnum.ModelInitializedNotifyService) as ModelInitializedNotifyService;
			// Sent once for the top model only, after the add notices.
			notifyService.RequestedModelID = m_newModel.ID;
			
			CurrentViewModel.Notify(notifyService);
				
			freezeNotifyService.Freeze = false;
			CurrentViewModel.Notify(freezeNotifyService);
		}
		
		protected override bool CanTriggerViewModelStateUpdate
		{
			get
			{
				return true;
			}
		}
		
		/// <summary>
		/// Reports ModelCreated whatever the original state was.
		/// </summary>
		protected override ViewModelStateEnum AppliedViewModelState(ViewModelStateEnum originalState)
		{
			return ViewModelStateEnum.ModelCreated;
		}
		
		/// <summary>
		/// 模型类型
		/// </summary>
		public string TargetType
		{
			get
			{
				return m_targetType;
			}
			set
			{
				m_targetType = value;
			}
		}
		
		public string Category
		{
			get
			{
				return m_category;
			}
			set
			{
				m_category = value;
			}
		}
		
		/// <summary>
		/// 父模型
		/// </summary>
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
		
		/// <summary>
		/// 创建的模型ID
		/// </summary>
		public string AddedModelID
		{
			// Reads the created model's ID, so it throws a NullReferenceException if read before
			// the first execute.
			get
			{
				return m_newModel.ID;
			}
		}
		
		/// <summary>
		/// 拖放区域
		/// </summary>
		public Point DropPos
		{
			get
			{
				return m_dropPos;
			}
			set
			{
				m_dropPos = value;
			}
		}
		
		public Point ValidDropPos
		{
			get
			{
				return m_validDropPos;
			}
			set
			{
				m_validDropPos = value;
			}
		}
		
		/// <summary>
		/// 尺寸
		/// </summary>
		public Size Size
		{
			get
			{
				return m_size;
			}
			set
			{
				m_size = value;
			}
		}
		
		public bool IsNeedAdjustXPos
		{
			get
			{
				return m_isNeedAdjustXPos;
			}
			set
			{
				m_isNeedAdjustXPos = value;
			}
		}
		
		public bool IsNeedAdjustYPos
		{
			get
			{
				return m_isNeedAdjustYPos;
			}
			set
			{
				m_isNeedAdjustYPos = value;
			}
		}
		
		/// <summary>
		/// Passed to CreationFactory only when the model is first built; a redo does not use it.
		/// </summary>
		public object[] CreateParams { get; set; }
	}
}
