/*
 * Builds and owns the views for one view configuration through a fixed sequence of stages. The
 * constructor creates the view model; a subclass then calls OnCreateViews, OnInitializeViewModel
 * and OnInitializeViews in that order. Each of these checks the stage left by the one before and
 * throws InvalidOperationException if it does not match. Views are stored as ViewProxy objects
 * keyed by presenter type. During initialization each proxy calls back into CreateView, InitView,
 * CreateViewController and RegisterViewToController, which wire actions and controller strategies
 * from the tags and bind controllers to the shared view model.
 */
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Factory;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using System.Collections.Generic;
using System;

namespace DrataZo.Designer.Core.View
{
    public abstract class AbstractViewManager
    {
        protected ViewCreationStage m_viewCreationStage;
        /// <summary>
        /// Keyed by each view tag's presenter type name, so two tags with the same type make
        /// OnCreateViews throw on Dictionary.Add.
        /// </summary>
        private Dictionary<string, AbstractView> m_viewsByType;
        /// <summary>
        /// Holds the controllers after each one is bound to a view and the model.
        /// </summary>
        private List<ViewController> m_viewControllers;
        private BaseViewModel m_viewModel;
        private ViewConfigCollection m_viewConfigCollection;

        /// <summary>
        /// Called from the base constructor, so an override runs before the body of the subclass's
        /// own constructor.
        /// </summary>
        protected abstract BaseViewModel OnCreateViewModel(ViewModelTag viewModelTag);

        public AbstractViewManager(ViewConfigCollection viewConfigCollection)
        {
            m_viewConfigCollection = viewConfigCollection;
            m_viewsByType = new Dictionary<string, AbstractView>();
            m_viewControllers = new List<ViewController>();
            m_viewCreationStage = ViewCreationStage.NonInitialized;
            m_viewModel = OnCreateViewModel(m_viewConfigCollection.ViewConfig.ViewModelTag);
            m_viewCreationStage = ViewCreationStage.ViewModelCreated;
        }

        public ViewCreationStage CreationStage { get { return m_viewCreationStage; } }

        protected void OnCreateViews()
        {
            if (m_viewCreationStage == ViewCreationStage.ViewModelCreated)
            {
                ViewConfigTag viewConfig = m_viewConfigCollection.ViewConfig;
                // Each tag that is not ignored gets its own proxy, and each proxy builds its real
                // view immediately through CreateView.
                foreach (ViewTag viewTag in viewConfig.ViewsTag)
                {
                    if (viewTag.Ignore == true)
                    {
                        continue;
                    }
                    // The tag collection is looked up by the tag's container ID, while the proxy
                    // receives the view model's ID as its view ID.
                    ViewTagCollection viewTagCollection = m_viewConfigCollection.GetViewTagCollection(viewTag.ContainerID);
                    AbstractView viewProxy = new ViewProxy(m_viewModel.ID, viewTagCollection, this);
                    m_viewsByType.Add(viewTag.UIPresenterType, viewProxy);
                }
                m_viewCreationStage = ViewCreationStage.ViewsCreated;
            }
            else
            {
                throw new InvalidOperationException("view Model is not created!");
            }
        }

        protected void OnInitializeViewModel()
        {
            if (m_viewCreationStage == ViewCreationStage.ViewsCreated)
            {
                ViewConfigTag viewConfig = m_viewConfigCollection.ViewConfig;
                // A view model with no notify services is initialized all the same.
                if (viewConfig.ViewModelTag.NotifyServicesTag != null)
                {
                    foreach (NotifyServiceTag notifyServiceTag in viewConfig.ViewModelTag.NotifyServicesTag)
                    {
                        // A notify service tag without its own assembly falls back to the view
                        // model tag's default. The tag object itself is changed, so the fallback
                        // stays in the configuration.
                        if (notifyServiceTag.ServiceAssembly == null || notifyServiceTag.ServiceAssembly == string.Empty)
                        {
                            notifyServiceTag.ServiceAssembly = viewConfig.ViewModelTag.NotifyServiceAssembly;
                        }
                        m_viewModel.AddService(notifyServiceTag);
                    }
                }
                m_viewCreationStage = ViewCreationStage.ViewModelInitialized;
            }
            else
            {
                throw new InvalidOperationException("views is not created!");
            }
        }

        protected void OnInitializeViews()
        {
            if (m_viewCreationStage == ViewCreationStage.ViewModelInitialized)
            {
                foreach (AbstractView view in m_viewsByType.Values)
                {
                    // Each proxy now registers its actions and controller, in the dictionary's
                    // enumeration order.
                    view.Initialized();
                }
                m_viewCreationStage = ViewCreationStage.InitialzationCompleted;
            }
            else
            {
                throw new InvalidOperationException("view Model is not initialzed!");
            }
        }

        internal AbstractView CreateView(ViewTagCollection viewTagCollection, string viewID)
        {
            ViewTag viewTag = viewTagCollection.ViewTag;
            // The concrete view class comes from the tag's category and assembly and receives the
            // tag collection; the view ID is set after construction.
            AbstractView viewInstance = CreationFactory<AbstractView>.Create(viewTag.CategoryAssmebly, viewTag.Category, viewTagCollection);
            viewInstance.ViewID = viewID;
            return viewInstance;
        }

        internal void InitView(AbstractView newView)
        {
            ViewTag viewTag = newView.ViewTag;
            if (viewTag != null && viewTag.Actions != null)
            {
                foreach (ActionTag viewActionTag in viewTag.Actions)
                {
                    // An action tag without its own assembly falls back to the view tag's action
                    // assembly, and this changes the tag in place.
                    if (viewActionTag.AssemblyName == null || viewActionTag.AssemblyName == string.Empty)
                    {
                        viewActionTag.AssemblyName = viewTag.ActionAssmebly;
                    }
                    newView.RegisterViewAction(viewActionTag);
                }
            }
        }

        internal ViewController CreateViewController(ViewTagCollection viewTagCollection)
        {
            ViewTag viewTag = viewTagCollection.ViewTag;
            ViewController viewController = null;
            // A tag with no controller list returns null, and the proxy then skips registration;
            // an empty list returns a controller with no strategies.
            if (viewTag.Controller != null)
            {
                viewController = new ViewController();
                foreach (StrategyTag viewStrategyTag in viewTag.Controller)
                {
                    // A strategy tag without its own assembly falls back to the view tag's
                    // controller assembly.
                    if (viewStrategyTag.AssemblyName == null || viewStrategyTag.AssemblyName == string.Empty)
                    {
                        viewStrategyTag.AssemblyName = viewTag.ControllerAssmebly;
                    }
                    AbstractViewStrategy viewBrowserStrategy = CreationFactory<AbstractViewStrategy>.Create(viewStrategyTag.AssemblyName, viewStrategyTag.StrategyType);
                    viewController.RegisterStrategy(viewBrowserStrategy);
                }
            }

            return viewController;
        }

        /// <summary>
        /// The controller is bound to the view before it starts monitoring the model.
        /// </summary>
        internal void RegisterViewToController(AbstractView view, ViewController viewController)
        {
            viewController.BindToView(view);
            viewController.MonitorModel(m_viewModel);
            m_viewControllers.Add(viewController);
        }

        /// <summary>
        /// The type must be registered, because GetViewByType returns null for an unknown type.
        /// </summary>
        protected IViewPresenter GetViewPresenterByType(string viewType)
        {
            AbstractView view = GetViewByType(viewType);

            return view.ViewPresenter;
        }

        protected AbstractView GetViewByType(string viewType)
        {
            AbstractView view = null;
            m_viewsByType.TryGetValue(viewType, out view);
            return view;
        }

        protected BaseViewModel CurrentViewModel { get { return m_viewModel; } }

        /// <summary>
        /// Looked up by the view model's ID rather than by a container ID.
        /// </summary>
        protected ViewTagCollection ViewTagCollection { get { return m_viewConfigCollection.GetViewTagCollection(CurrentViewModel.ID); } }

        protected ViewModelTag ViewModelTag { get { return m_viewConfigCollection.ViewConfig.ViewModelTag; } }

        public ViewConfigTag ViewConfigTag { get { return m_viewConfigCollection.ViewConfig; } }

        /// <summary>
        /// The model is cleared first, then each view's real content through ViewImp, so for a
        /// proxy it is the wrapped view that gets cleared.
        /// </summary>
        public void ClearAll()
        {
            m_viewModel.Clear();
            foreach (AbstractView view in m_viewsByType.Values)
            {
                view.ViewImp.Clear();
            }
        }
    }
}
