/*
 * Defines the base view that a view container drives through add, open, close, release, clear and
 * activate steps. Each step moves the view's state among Created, Opened and Closed and passes the
 * event to a view presenter that is built lazily from the view tag. Named actions are registered
 * from action tags and run by name against that presenter. ViewProxy wraps a real view that it
 * creates at construction through the view manager, forwards container events to it and keeps its
 * own state. Action registration and controller binding wait until Initialized is called.
 */
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Factory;
using DrataZo.Designer.Core.Interface;
using System.Collections.Generic;
using System;

namespace DrataZo.Designer.Core.View
{
    public abstract class AbstractView
    {
        /// <summary>
        /// Lifecycle state that ViewContainer reads to choose between adding and reopening; it is
        /// protected internal so that SharedView can set it on the shared instance.
        /// </summary>
        protected internal ViewStateEnum m_state;
        protected internal ViewTagCollection m_viewTagCollection;
        /// <summary>
        /// Action proxies keyed by action name; only the one-argument constructor creates this map.
        /// </summary>
        private Dictionary<string, ViewAction> m_Actions;
        /// <summary>
        /// Cached presenter, filled on the first read of ViewPresenter.
        /// </summary>
        private IViewPresenter m_viewPresenter;
        private string m_viewID;

        protected AbstractView(ViewTagCollection viewTagCollection)
        {
            m_Actions = new Dictionary<string, ViewAction>();
            m_viewTagCollection = viewTagCollection;
            m_state = ViewStateEnum.Created;
        }

        /// <summary>
        /// Leaves the tag collection, the action map and the state unset.
        /// </summary>
        protected AbstractView()
        {
        }

        /// <summary>
        /// Sets the tag collection and the given state without creating an action map; ViewProxy
        /// uses this constructor.
        /// </summary>
        protected internal AbstractView(ViewTagCollection viewTagCollection, ViewStateEnum state)
        {
            m_viewTagCollection = viewTagCollection;
            m_state = state;
        }

        /// <summary>
        /// The event is dropped when ViewPresenter yields null.
        /// </summary>
        internal void HandlePropertyChange(StatusChangedEventArgs evtArgs)
        {
            if (ViewPresenter != null)
            {
                ViewPresenter.OnHandlePropertyChange(evtArgs);
            }
        }

        internal void AddIntoViewContainer(IViewContainerPresenter viewContainerPresenter)
        {
            OnAddIntoViewContainer(viewContainerPresenter);
        }

        /// <summary>
        /// The view is marked Closed after the release hook whatever the hook did, including when
        /// the container is null.
        /// </summary>
        internal void ReleaseFromViewContainer(IViewContainerPresenter viewContainerPresenter)
        {
            OnReleaseFromViewContainer(viewContainerPresenter);
            m_state = ViewStateEnum.Closed;
        }

        internal void CloseFromContainer(IViewContainerPresenter viewContainerPresenter)
        {
            OnClosedFromContainer(viewContainerPresenter);
        }

        internal void OpenIntoContainer(IViewContainerPresenter viewContainerPresenter)
        {
            OnOpenIntoContainer(viewContainerPresenter);
        }

        /// <summary>
        /// Subclass data is cleared first through OnClear. The presenter is then told only if it
        /// was already built, so Clear never forces a presenter to be created.
        /// </summary>
        internal void Clear()
        {
            OnClear();
            if (m_viewPresenter != null)
            {
                m_viewPresenter.Cleared();
            }
        }

        /// <summary>
        /// Reading ViewPresenter here builds the presenter if it does not exist yet.
        /// </summary>
        internal virtual void Activate()
        {
            ViewPresenter.Activated();
        }

        internal virtual void Deactivated()
        {
            ViewPresenter.Deactivated();
        }

        internal virtual void Initialized()
        {
        }

        /// <summary>
        /// Unknown action names are ignored; a known name runs its action against this view's
        /// presenter.
        /// </summary>
        internal virtual void ResponseViewAction(string actionName, EventArgs evtArgs)
        {
            ViewAction viewAction = null;
            if (m_Actions.TryGetValue(actionName, out viewAction))
            {
                viewAction.Response(ViewPresenter, evtArgs);
            }
        }

        /// <summary>
        /// Dictionary.Add throws when two action tags share the same name.
        /// </summary>
        internal virtual void RegisterViewAction(ActionTag viewActionTag)
        {
            m_Actions.Add(viewActionTag.ActionName, new ViewActionProxy(viewActionTag));
        }

        protected virtual void OnClear()
        {
        }

        /// <summary>
        /// A null container leaves the view untouched. Otherwise the state becomes Opened before
        /// the container and then the presenter are notified.
        /// </summary>
        protected internal virtual void OnAddIntoViewContainer(IViewContainerPresenter viewContainerPresenter)
        {
            if (viewContainerPresenter != null)
            {
                m_state = ViewStateEnum.Opened;
                viewContainerPresenter.OnHandleViewAdd(ViewPresenter);
                ViewPresenter.Opened();
            }
        }

        /// <summary>
        /// Unlike the add and open paths, this uses only the cached presenter and skips every
        /// notification if no presenter was built.
        /// </summary>
        protected internal virtual void OnReleaseFromViewContainer(IViewContainerPresenter viewContainerPresenter)
        {
            if (viewContainerPresenter != null && m_viewPresenter != null)
            {
                viewContainerPresenter.OnHandleViewRemove(m_viewPresenter);
                m_viewPresenter.Removed();
            }
        }

        /// <summary>
        /// The presenter-side close is skipped when no presenter exists, but any non-null container
        /// still moves the state to Closed.
        /// </summary>
        protected internal virtual void OnClosedFromContainer(IViewContainerPresenter viewContainerPresenter)
        {
            if (viewContainerPresenter != null)
            {
                if (m_viewPresenter != null)
                {
                    viewContainerPresenter.OnHandleViewClose(m_viewPresenter);
                    m_viewPresenter.Closed();
                }
                m_state = ViewStateEnum.Closed;
            }
        }

        protected internal virtual void OnOpenIntoContainer(IViewContainerPresenter viewContainerPresenter)
        {
            if (viewContainerPresenter != null)
            {
                m_state = ViewStateEnum.Opened;
                viewContainerPresenter.OnHandleViewOpen(ViewPresenter);
                ViewPresenter.Opened();
            }
        }

        public string ViewID { get { return m_viewID; } internal set { m_viewID = value; } }

        public string ContainerID { get { return m_viewTagCollection.ViewTag.ContainerID; } }

        public string ViewCategory { get { return m_viewTagCollection.ViewTag.Category; } }

        public ViewTag ViewTag { get { return m_viewTagCollection.ViewTag; } }

        /// <summary>
        /// Built on first read by the factory from the presenter assembly and type in the view tag,
        /// with this view as the argument; later reads return the same instance.
        /// </summary>
        internal virtual IViewPresenter ViewPresenter
        {
            get
            {
                if (m_viewPresenter == null)
                {
                    m_viewPresenter = CreationFactory<IViewPresenter>.Create(m_viewTagCollection.ViewTag.UIPresenterAssembly, m_viewTagCollection.ViewTag.UIPresenterType, this);
                }
                return m_viewPresenter;
            }
        }

        protected internal ViewTagCollection ViewTagCollection { get { return m_viewTagCollection; } }

        public virtual ViewStateEnum State { get { return m_state; } }

        /// <summary>
        /// The object that holds the real content. Proxies and shared views return their wrapped
        /// instance, which ViewContainer and AbstractViewManager use for Clear and FigureAction
        /// uses to reach a FigureView.
        /// </summary>
        internal virtual AbstractView ViewImp { get { return this; } }
    }

    /// <summary>
    /// Stands in the manager's view table for one configured view. The real view is built in the
    /// constructor from the view tag's category, and container events and the presenter are
    /// delegated to it.
    /// </summary>
    internal sealed class ViewProxy : AbstractView
    {
        private AbstractView m_lazyCreatedView;
        private AbstractViewManager m_viewManager;

        public ViewProxy(string viewID, ViewTagCollection viewTagCollection, AbstractViewManager viewManager) : base(viewTagCollection, ViewStateEnum.Created)
        {
            ViewID = viewID;
            m_viewManager = viewManager;
            // The real view is given the same view ID as the proxy.
            m_lazyCreatedView = m_viewManager.CreateView(m_viewTagCollection, ViewID);
        }

        /// <summary>
        /// Runs after the manager has added the view model's notify services. It registers actions
        /// on the real view, builds a controller from the tag's strategies and binds it to the view
        /// and the model. A tag without a controller list yields no controller, so nothing is
        /// registered.
        /// </summary>
        internal override void Initialized()
        {
            if (m_lazyCreatedView != null)
            {
                m_viewManager.InitView(m_lazyCreatedView);
                ViewController viewController = m_viewManager.CreateViewController(m_viewTagCollection);
                if (viewController != null)
                {
                    m_viewManager.RegisterViewToController(m_lazyCreatedView, viewController);
                }
                m_lazyCreatedView.Initialized();
            }
        }

        /// <summary>
        /// Delegates to the real view, so the presenter is built with the real view, not the proxy,
        /// as its argument.
        /// </summary>
        internal override IViewPresenter ViewPresenter { get { return m_lazyCreatedView == null ? null : m_lazyCreatedView.ViewPresenter; } }

        internal override AbstractView ViewImp { get { return m_lazyCreatedView; } }

        /// <summary>
        /// The proxy sets its own state here, while the real view sets its own state in its hook.
        /// </summary>
        protected internal override void OnAddIntoViewContainer(IViewContainerPresenter viewContainerPresenter)
        {
            if (viewContainerPresenter != null)
            {
                m_state = ViewStateEnum.Opened;
                if (m_lazyCreatedView != null)
                {
                    m_lazyCreatedView.OnAddIntoViewContainer(viewContainerPresenter);
                }
            }
        }

        protected internal override void OnReleaseFromViewContainer(IViewContainerPresenter viewContainerPresenter)
        {
            if (viewContainerPresenter != null)
            {
                if (m_lazyCreatedView != null)
                {

                    m_lazyCreatedView.OnReleaseFromViewContainer(viewContainerPresenter);
                }
                m_state = ViewStateEnum.Closed;
            }
        }

        protected internal override void OnClosedFromContainer(IViewContainerPresenter viewContainerPresenter)
        {
            if (viewContainerPresenter != null)
            {
                if (m_lazyCreatedView != null)
                {
                    m_lazyCreatedView.OnClosedFromContainer(viewContainerPresenter);
                }
                m_state = ViewStateEnum.Closed;
            }
        }

        /// <summary>
        /// Unlike the add path, the proxy's state is set after the real view has opened.
        /// </summary>
        protected internal override void OnOpenIntoContainer(IViewContainerPresenter viewContainerPresenter)
        {
            if (viewContainerPresenter != null)
            {
                if (m_lazyCreatedView != null)
                {
                    m_lazyCreatedView.OnOpenIntoContainer(viewContainerPresenter);
                }
                m_state = ViewStateEnum.Opened;
            }
        }
    }
}
