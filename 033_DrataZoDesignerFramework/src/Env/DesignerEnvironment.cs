/*
 * Holds the designer's single registry: view configurations by category, view containers, and one
 * ViewManager per view model keyed by the view model's ID. It drives each view model through its
 * life. CreateViewModel returns the ID that every later per-model call uses (CreateViews, the two
 * initialize calls, ActivateViewModel, then CloseViewModel or DestroyViewModel). Opened view
 * models are tracked in a hash set for membership and a linked list for opening order; that order
 * decides which model becomes active when another is closed or destroyed. State changes go to
 * listeners through each model's ModelUpdatedNotifyService, and layout changes through
 * LayoutChanged and DesignerLayoutSetup.
 */
using System;
using System.Collections.Generic; 
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.View;

namespace DrataZo.Designer.Framework.Env
{
    public class DesignerEnvironment
    {
        /// <summary>
        /// Raised by OnSwitchDesignerLayout only when both the old and the new category have
        /// registered configs and a handler is attached.
        /// </summary>
        public event DesignerLayoutChangedEventHandler LayoutChanged;
        /// <summary>
        /// Category whose layout is currently set up; null until SetupDesignerLayout first
        /// succeeds, and that emptiness is how SetupDesignerLayout tells a first setup from a
        /// switch.
        /// </summary>
        private string m_currentLayoutCategory;

        public event DesignerLayoutSetupEventHandler DesignerLayoutSetup;
        /// <summary>
        /// Created once in the constructor and re-pointed on every activation, so code holding
        /// ActiveViewModelProxy keeps one object that follows whichever model is active.
        /// </summary>
        private ViewModelProxy m_activeViewModelProxy;

        private DesignerEnvironment()
        {
            m_viewContainerList = new List<ViewContainer>();
            m_viewContainerMap = new Dictionary<string, ViewContainer>();
            m_configMap = new Dictionary<string, ViewConfigCollection>();
            m_viewManagers = new Dictionary<string, ViewManager>();
            m_activeViewModelProxy = new ViewModelProxy();
            m_openedViewManagerMap = new HashSet<string>();
            m_openedViewManagerList = new LinkedList<ViewManager>();
        }

        private List<ViewContainer> m_viewContainerList;
        private Dictionary<string, ViewContainer> m_viewContainerMap;
        private Dictionary<string, ViewConfigCollection> m_configMap;
        private BaseViewModel m_activeViewModel;
        private Dictionary<string, ViewManager> m_viewManagers;
        /// <summary>
        /// The ID set and the manager list describe the same opened managers, one for fast
        /// membership tests and one for opening order; ActivateViewModel and CloseViewManager keep
        /// the two in step.
        /// </summary>
        private HashSet<string> m_openedViewManagerMap;
        private LinkedList<ViewManager> m_openedViewManagerList;
        /// <summary>
        /// Created on first access and reused afterwards; the private constructor makes this the
        /// only way to obtain an instance.
        /// </summary>
        public static DesignerEnvironment Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new DesignerEnvironment();
                }
                return m_Instance;
            }
        }

        private static DesignerEnvironment m_Instance = null;

        /// <summary>
        /// Reads the config of the active model's category; neither the active model nor the lookup
        /// result is checked, so a model must be active and its category registered.
        /// </summary>
        public ViewConfigTag GetViewConfig()
        {
            BaseViewModel viewModel = DesignerEnvironment.Instance.ActiveViewModel;
            ViewConfigCollection configCollection = GetViewConfig(viewModel.Category);
            return configCollection.ViewConfig;
        }

        /// <summary>
        /// Returns null instead of throwing for an unregistered ID.
        /// </summary>
        public ViewConfigCollection GetViewConfig(string viewConfigID)
        {
            if (m_configMap.ContainsKey(viewConfigID))
            {
                return m_configMap[viewConfigID];
            }
            return null;
        }
        /// <summary>
        /// Dictionary.Add throws ArgumentException if the same ID is registered twice.
        /// </summary>
        public void RegisterViewConfig(string viewConfigID, ViewConfigTag viewConfigTag)
        {
            m_configMap.Add(viewConfigID, new ViewConfigCollection(viewConfigTag));
        }

        private StartPageTag m_startPageTag;
        public StartPageTag StartPageConfig
        {
            get { return m_startPageTag; }
        }
        public void RegisterStartPageConfig(StartPageTag startPageTag)
        {
            m_startPageTag = startPageTag;
        }

        /// <summary>
        /// Builds a ViewManager from the config registered for the category, stores it under the ID
        /// of the view model the manager creates, and returns that ID. It returns null, storing
        /// nothing, when the category has no config. Views are not created here, unlike
        /// CreateViewManager.
        /// </summary>
        internal string CreateViewModel(string viewModelCategory)
        {
            string key = null;
            ViewConfigCollection viewConfigCollection = null;
            if (m_configMap.TryGetValue(viewModelCategory, out viewConfigCollection))
            {
                ViewManager viewManager = new ViewManager(viewConfigCollection);
                ViewModel viewModel = viewManager.ViewModel;
                key = viewModel.ID;
                m_viewManagers.Add(viewModel.ID, viewManager);
            }
            return key;
        }
        /// <summary>
        /// For each view tag whose container ID is registered, gets the manager's view for the
        /// tag's presenter type and places it. The view is added to the container when
        /// isNeedAutoOpen is true or the tag asks to auto-open after load; otherwise it goes
        /// through AddViewWithoutAddIntoContainer. Example: isNeedAutoOpen false and
        /// NeedAutoOpenAfterLoad false takes the third branch. Tags naming an unregistered
        /// container are skipped.
        /// </summary>
        public void CreateViews(string viewModelID,string name,bool isNeedAutoOpen)
        {
            ViewManager viewManager = null;
            if (m_viewManagers.TryGetValue(viewModelID, out viewManager))
            {
                viewManager.CreateViews();
                ViewConfigTag viewConfigTag = viewManager.ViewConfigTag;
                ViewContainer viewContainer;
                AbstractView view;
                foreach (ViewTag viewTag in viewConfigTag.ViewsTag)
                {
                    viewContainer = null;
                    if (m_viewContainerMap.TryGetValue(viewTag.ContainerID,out viewContainer))
                    {
                        view = viewManager.GetView(viewTag.UIPresenterType);
                        if (isNeedAutoOpen)
                        {
                            viewContainer.AddView(view);
                        }
                        else if (viewTag.NeedAutoOpenAfterLoad)
                        {
                            viewContainer.AddView(view);
                        }
                        else
                        {
                            viewContainer.AddViewWithoutAddIntoContainer(view);
                        }
                    }
                }
            }
        }

        public void InitiailizeViewModel(string viewModelID)
        {
            ViewManager viewManager = null;
            if (m_viewManagers.TryGetValue(viewModelID, out viewManager))
            {
                viewManager.InitializeViewModel();
            }
        }
        public void InitiailizeViews(string viewModelID)
        {
            ViewManager viewManager = null;
            if (m_viewManagers.TryGetValue(viewModelID, out viewManager))
            {
                viewManager.InitializeViews();
            }
        }

        /// <summary>
        /// A manager is appended to the open order only on its first activation; re-activating
        /// keeps its original position, which FindNextActiveViewManager later walks.
        /// </summary>
        public void ActivateViewModel(string viewModelID)
        {
            ViewManager viewManager = null;
            if (m_viewManagers.TryGetValue(viewModelID, out viewManager))
            {
                if (!m_openedViewManagerMap.Contains(viewModelID))
                {
                    m_openedViewManagerMap.Add(viewModelID);
                    m_openedViewManagerList.AddLast(viewManager);
                }
                OnActivateViewModel(viewManager);
            }
        }

        public void DestroyViewModel(string viewModelID)
        {
            // Every container clears and then removes the views belonging to this model ID.
            foreach (ViewContainer viewContainer in m_viewContainerList)
            {
                viewContainer.ClearView(viewModelID);
                viewContainer.RemoveView(viewModelID);
            }

            {
                ViewManager viewManagerForNextActive = null;
                ViewManager removedViewManager = null;
                if (m_viewManagers.TryGetValue(viewModelID, out removedViewManager))
                {
                    // The neighbour must be found before RemoveViewManager, because removal also
                    // takes the manager out of the open list that the search walks.
                    viewManagerForNextActive = FindNextActiveViewManager(removedViewManager);
                    RemoveViewManager(removedViewManager);
                }

                // Sent after removal, so a listener calling GetViewModel with this ID already gets
                // null.
                OnUpdateViewModelState(removedViewManager.ViewModel, ViewModelStateEnum.ViewModelDestroyed);

                if (viewManagerForNextActive != null)
                {
                    OnActivateViewModel(viewManagerForNextActive);
                }
                System.GC.Collect();
            }
        }

        /// <summary>
        /// Unlike destroy, the manager stays in m_viewManagers, so the model can be activated again
        /// by ID; only its place in the open order and its container views are closed.
        /// </summary>
        public void CloseViewModel(string viewModelID)
        {
            ViewManager closedViewManager = null;
            ViewManager viewManagerForNextActive = null;
            if (m_viewManagers.TryGetValue(viewModelID, out closedViewManager))
            {
                viewManagerForNextActive = FindNextActiveViewManager(closedViewManager);
                CloseViewManager(closedViewManager);
            }

            foreach (ViewContainer viewContainer in m_viewContainerList)
            {
                viewContainer.CloseView(viewModelID);
            }

            OnUpdateViewModelState(closedViewManager.ViewModel, ViewModelStateEnum.ViewModelClosed);

            if (viewManagerForNextActive != null)
            {
                OnActivateViewModel(viewManagerForNextActive);
            }
        }

        /// <summary>
        /// Resets the model's state and dirty flag, empties the selection and the active model ID,
        /// clears the model, then clears, but does not remove, its views in every container. The
        /// manager stays registered and opened.
        /// </summary>
        public void ClearViewModel(string viewModelID)
        {
            ViewManager viewManager = null;
            if (m_viewManagers.TryGetValue(viewModelID, out viewManager))
            {
                ModelUpdatedNotifyService serModelUpdated = viewManager.ViewModel.GetService(NotifyServiceEnum.ModelUpdatedNotifyService) as ModelUpdatedNotifyService;
                if (serModelUpdated != null)
                {
                    serModelUpdated.ResetViewModelState();
                    serModelUpdated.ResetViewModelDirtyFlag();
                }

                ModelSelectionNotifyService serSelection = viewManager.ViewModel.GetService(NotifyServiceEnum.ModelSelectionNotifyService) as ModelSelectionNotifyService;
                serSelection.SelectedModelIDs.Clear();
                serSelection.SelectedModelIDs.ActiveModelID = null;

                viewManager.ViewModel.Clear();

                foreach (ViewContainer viewContainer in m_viewContainerList)
                {
                    viewContainer.ClearView(viewModelID);
                }

                System.GC.Collect();
            }
        }

        /// <summary>
        /// Clears the dirty flag after a save and notifies through the same service so listeners
        /// can refresh; IsViewModelDirty returns false afterwards.
        /// </summary>
        public void NotifyViewModelSaveStatus(string viewModelID)
        {
            ViewManager viewManager = null;
            if (m_viewManagers.TryGetValue(viewModelID, out viewManager))
            {
                ModelUpdatedNotifyService serModelUpdated = viewManager.ViewModel.GetService(NotifyServiceEnum.ModelUpdatedNotifyService) as ModelUpdatedNotifyService;
                if (serModelUpdated != null)
                {
                    serModelUpdated.ResetViewModelDirtyFlag();
                    viewManager.ViewModel.Notify(serModelUpdated);
                }
            }
        }

        /// <summary>
        /// False when no model is active; otherwise true when the active model's selection holds at
        /// least one ID.
        /// </summary>
        public bool HasModelSelected
        {
            get
            {
                bool hasSelectedModel = false;
                if (m_activeViewModel != null)
                {
                    ModelSelectionNotifyService serSelect = m_activeViewModel.GetService(NotifyServiceEnum.ModelSelectionNotifyService) as ModelSelectionNotifyService;
                    hasSelectedModel = serSelect.SelectedModelIDs.Count > 0;
                }
                return hasSelectedModel;
            }
        }
        /// <summary>
        /// True only when the active model's root ID is among the selected IDs; the active model is
        /// cast to ViewModel to read RootID.
        /// </summary>
        public bool HasRootModelSelected
        {
            get
            {
                bool hasSelectedModel = false;
                if (m_activeViewModel != null)
                {
                    ModelSelectionNotifyService serSelect = m_activeViewModel.GetService(NotifyServiceEnum.ModelSelectionNotifyService) as ModelSelectionNotifyService;
                    hasSelectedModel = serSelect.SelectedModelIDs.Contains((m_activeViewModel as ViewModel).RootID);
                }
                return hasSelectedModel;
            }
        }

        public ViewModelProxy ActiveViewModelProxy
        {
            get { return m_activeViewModelProxy; }
        }

        /// <summary>
        /// Containers are kept by ID for the lookups in CreateViews and in registration order for
        /// the broadcasts in activate, close, clear and destroy. A duplicate ID throws in
        /// Dictionary.Add before the list is touched.
        /// </summary>
        public void RegisterViewContainer(string containerID, ViewContainer container)
        {
            m_viewContainerMap.Add(containerID, container);
            m_viewContainerList.Add(container);
        }
        public IViewContainerPresenter GetViewContainerPresenter(string id)
        {
            ViewContainer viewContainer = null;
            m_viewContainerMap.TryGetValue(id, out viewContainer);
            return viewContainer.UIPresenter;
        }

        /// <summary>
        /// False for an unknown ID or for a model without the update service.
        /// </summary>
        public bool IsViewModelDirty(string viewModelId)
        {
            ViewManager viewManager = null;
            if (m_viewManagers.TryGetValue(viewModelId, out viewManager))
            {
                ViewModel viewModel = viewManager.ViewModel;
                ModelUpdatedNotifyService serModelUpdated = viewModel.GetService(NotifyServiceEnum.ModelUpdatedNotifyService) as ModelUpdatedNotifyService;
                if (serModelUpdated != null)
                {
                    return serModelUpdated.ViewModelIsDirty;
                }
            }
            return false;
        }


        /// <summary>
        /// On the first call with at least one DesignerLayoutSetup handler attached, this records
        /// the category and raises setup with that category's container references. Later calls
        /// with a different category switch through OnSwitchDesignerLayout. Calls with the current
        /// category do nothing. Without a handler, the first call records nothing, so the next call
        /// is treated as a first setup again.
        /// </summary>
        public void SetupDesignerLayout(string viewModelCategory)
        {
            if (string.IsNullOrEmpty(m_currentLayoutCategory))
            {
                if (DesignerLayoutSetup != null)
                {
                    ViewConfigCollection configCollection = null;
                    if (m_configMap.TryGetValue(viewModelCategory, out configCollection))
                    {
                        if (m_designerLayoutSetupEventArgs == null)
                        {
                            m_designerLayoutSetupEventArgs = new DesignerLayoutSetupEventArgs();
                        }
                        m_designerLayoutSetupEventArgs.LayoutCategoryType = viewModelCategory;
                        m_designerLayoutSetupEventArgs.ViewContainerRefs = configCollection.ViewContainerRefTags;
                    }
                    m_currentLayoutCategory = viewModelCategory;
                    DesignerLayoutSetup(m_designerLayoutSetupEventArgs);
                }
            }
            else if (m_currentLayoutCategory != viewModelCategory)
            {
                OnSwitchDesignerLayout(m_currentLayoutCategory, viewModelCategory);
            }
        }
        public string CurrentLayoutCategory
        {
            get { return m_currentLayoutCategory; }
        }
        internal BaseViewModel ActiveViewModel
        {
            get { return m_activeViewModel; }
        }
        /// <summary>
        /// Unlike CreateViewModel, this creates the views immediately and returns the manager
        /// instead of its ID; a duplicate view model ID throws in Dictionary.Add.
        /// </summary>
        internal ViewManager CreateViewManager(ViewConfigCollection viewConfigCollection)
        {
            ViewManager viewManager = new ViewManager(viewConfigCollection);
            viewManager.CreateViews();
            m_viewManagers.Add(viewManager.ViewModel.ID, viewManager);
            return viewManager;
        }
        /// <summary>
        /// Closing first takes the manager out of the opened set and list before it leaves the
        /// registry, so the open order never holds an unregistered manager.
        /// </summary>
        internal void RemoveViewManager(ViewManager viewManager)
        {
            if (m_openedViewManagerMap.Contains(viewManager.ViewModel.ID))
            {
                CloseViewManager(viewManager);
            }
            m_viewManagers.Remove(viewManager.ViewModel.ID);
        }
        internal void CloseViewManager(ViewManager viewManager)
        {
            if (m_openedViewManagerMap.Contains(viewManager.ViewModel.ID))
            {
                m_openedViewManagerMap.Remove(viewManager.ViewModel.ID);
                m_openedViewManagerList.Remove(viewManager);
            }
        }
        /// <summary>
        /// Prefers the manager opened just before this one and falls back to the one after it. It
        /// returns null when this is the only opened manager or is not opened at all. Example: with
        /// open order A, B, C, closing B yields A and closing A yields B.
        /// </summary>
        internal ViewManager FindNextActiveViewManager(ViewManager viewManager)
        {
            ViewManager nextViewManager = null;
            LinkedListNode<ViewManager> node = m_openedViewManagerList.Find(viewManager);
            if (node != null)
            {
                if (node.Previous != null)
                {
                    nextViewManager = node.Previous.Value;
                }
                else if (node.Next != null)
                {
                    nextViewManager = node.Next.Value;
                }
                else
                {
                    nextViewManager = null;
                }
            }
            else
            {
                nextViewManager = null;
            }
            return nextViewManager;
        }
        internal BaseViewModel GetViewModel(string viewModel)
        {
            ViewManager manager = null;
            if (m_viewManagers.TryGetValue(viewModel, out manager))
            {
                return manager.ViewModel;
            }
            return null;
        }


        /// <summary>
        /// Resets the service's state, sets the new one and notifies through the model; a model
        /// without the update service gets no notification.
        /// </summary>
        private void OnUpdateViewModelState(BaseViewModel viewModel, ViewModelStateEnum viewModelState)
        {
            ModelUpdatedNotifyService serModelUpdated = viewModel.GetService(NotifyServiceEnum.ModelUpdatedNotifyService) as ModelUpdatedNotifyService;
            if (serModelUpdated != null)
            {
                serModelUpdated.ResetViewModelState();
                serModelUpdated.ViewModelState = viewModelState;
                viewModel.Notify(serModelUpdated);
            }
        }

        /// <summary>
        /// The layout switches only when a different model was active, its category differs from
        /// the new one, and the new category is not already the current layout. Then the proxy and
        /// field point at the model, each container activates its views, and the activated state is
        /// broadcast.
        /// </summary>
        private void OnActivateViewModel(ViewManager viewManager)
        {
            BaseViewModel viewModel = viewManager.ViewModel;
            if (m_activeViewModel != null && m_activeViewModel != viewModel && viewModel.Category != m_activeViewModel.Category && viewModel.Category != m_currentLayoutCategory)
            {
                SwitchDesignerLayout(m_activeViewModel, viewModel);
            }

            m_activeViewModelProxy.ViewModel = viewModel;
            m_activeViewModel = viewModel;

            foreach (ViewContainer viewContainer in m_viewContainerList)
            {
                viewContainer.ActivateView(viewModel.ID);
            }

            OnUpdateViewModelState(m_activeViewModel, ViewModelStateEnum.ViewModelActivated);
        }

        private void SwitchDesignerLayout(BaseViewModel oldViewModel, BaseViewModel newViewModel)
        {
            OnSwitchDesignerLayout(oldViewModel.Category, newViewModel.Category);
        }
        /// <summary>
        /// Does nothing when no LayoutChanged handler is attached or when either category lacks a
        /// config; m_currentLayoutCategory then stays unchanged. The args object is created once
        /// and overwritten on every switch.
        /// </summary>
        private void OnSwitchDesignerLayout(string oldCategory, string newCategory)
        {
            if (LayoutChanged != null)
            {
                if (m_designerLayoutChangedEventArgs == null)
                {
                    m_designerLayoutChangedEventArgs = new DesignerLayoutChangedEventArgs();
                }
                ViewConfigCollection oldViewConfig = null;
                ViewConfigCollection newViewConfig = null;
                if (m_configMap.TryGetValue(oldCategory, out oldViewConfig)
                    && m_configMap.TryGetValue(newCategory, out newViewConfig))
                {
                    m_designerLayoutChangedEventArgs.OldViewContainerRefs = oldViewConfig.ViewContainerRefTags;
                    m_designerLayoutChangedEventArgs.NewViewContainerRefs = newViewConfig.ViewContainerRefTags;
                    m_designerLayoutChangedEventArgs.OldLayoutCategory = oldCategory;
                    m_designerLayoutChangedEventArgs.NewLayoutCategory = newCategory;
                    m_currentLayoutCategory = newCategory;
                    LayoutChanged(m_designerLayoutChangedEventArgs);
                }
            }
        }
        private DesignerLayoutChangedEventArgs m_designerLayoutChangedEventArgs;
        private DesignerLayoutSetupEventArgs m_designerLayoutSetupEventArgs;
    }
}
