/*
 * Creates one model from configuration and places it in the current view model. It finds the
 * model's assembly and type through the category's view config and the target type, builds the
 * model with CreateParams, attaches it to a parent or makes it the root, and applies DropPos and
 * Size. It then sends an added notification and a selection notification. Undo is not supported.
 */
namespace DrataZo.Designer.Framework.Controller {
    using DrataZo.Designer.Core.Controller;
    using DrataZo.Designer.Framework.Model;
    using DrataZo.Designer.Core.Interface;
    using DrataZo.Designer.Framework.Env;
    using DrataZo.Designer.Core.DataAdapter;
    using DrataZo.Designer.Core.Config;
    using DrataZo.Designer.Core.Factory;
    using System.Drawing;

    public sealed class BatchLoadModelCommand : ModelCommand {
        private string m_modelID;

        private string m_targetType;

        private string m_category;
        private string m_parentID;
        private Point m_dropPos;
        private Size m_size;

        #region implement of ModelCommand

        protected override bool OnCanExecute {
            get {
                return true;
            }
        }

        /// <summary>
        /// Undo is reported as unavailable, and OnUnDoExecute does nothing.
        /// </summary>
        protected override bool OnCanUnDoExecute {
            get {
                return false;
            }
        }

        protected override void OnExecute() {
            ViewConfigCollection viewConfig = DesignerEnvironment.Instance.GetViewConfig(m_category);
            FigureModelTag modelTag = viewConfig.GetFigureModelTag(m_targetType);

            // CreateParams go unchanged to the factory; the result is cast to IVisualModel.
            IVisualModel model = CreationFactory<IBaseModel>.Create(modelTag.ModelAssmebly, modelTag.ModelType, CreateParams) as IVisualModel;

            model.AddToViewModel(CurrentViewModel);

            IVisualModel parent;
            // With a ParentID set, the container becomes that model only if it implements
            // ICompositeModel; otherwise Container is null.
            if (m_parentID != null) {
                parent = CurrentViewModel.GetModel(m_parentID);
                model.Container = parent as ICompositeModel;
            }

            // The model joins a container's children only when it has one, whether set just above
            // or already present.
            if (model.Container != null) {
                model.Container.AddChild(model);
            }
            model.Location = DropPos;
            model.Size = Size;

            m_modelID = model.ID;

            // Without a ParentID the new model replaces the view model's root.
            if (m_parentID == null) {
                CurrentViewModel.RootID = m_modelID;
            }

            ModelAddedNotifyService addNotifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelAddedNotifyService) as ModelAddedNotifyService;
            addNotifyService.CurrentModelID = model.ID;
            CurrentViewModel.Notify(addNotifyService);

            ModelSelectionNotifyService selectNotifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelSelectionNotifyService) as ModelSelectionNotifyService;
            // The root ID, not necessarily the new model, is added to the selection and made
            // active; the two are the same only when no ParentID was given.
            selectNotifyService.SelectedModelIDs.Add(CurrentViewModel.RootID);
            selectNotifyService.SelectedModelIDs.ActiveModelID = CurrentViewModel.RootID;
            CurrentViewModel.Notify(selectNotifyService);
        }

        protected override void OnUnDoExecute() {
        }

        #endregion

        /// <summary>
        /// Stays null until OnExecute has run.
        /// </summary>
        public string AddedModelID {
            get { return m_modelID; }
        }

        public string TargetType {
            get { return m_targetType; }
            set { m_targetType = value; }
        }

        public string Category {
            get { return m_category; }
            set { m_category = value; }
        }


        public string ParentID {
            get { return m_parentID; }
            set { m_parentID = value; }
        }
        public Point DropPos {
            get { return m_dropPos; }
            set { m_dropPos = value; }
        }
        public Size Size {
            get { return m_size; }
            set { m_size = value; }
        }

        public object[] CreateParams { get; set; }
    }
}
