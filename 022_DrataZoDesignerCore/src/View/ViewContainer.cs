/*
 * Holds the views shown in one container, keyed by view ID. Each request to add, remove, activate,
 * open, close or clear becomes the matching call on the view, passing the container presenter.
 * That presenter is created lazily from the container tag on first use. ActivateView tracks the
 * single active view: it deactivates the previous one and first brings the new one into an open
 * state.
 */
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Factory;
using DrataZo.Designer.Core.Interface;
using System.Collections.Generic;

namespace DrataZo.Designer.Core.View
{
    public sealed class ViewContainer
    {
        private Dictionary<string, AbstractView> m_viewMap;
        private AbstractView m_activeView;
        private ViewContainerTag m_viewContainerTag;
        private IViewContainerPresenter m_uiPresenter;
        
        public ViewContainer(ViewContainerTag viewContainerTag)
        {
            m_viewContainerTag = viewContainerTag;
            m_viewMap = new Dictionary<string, AbstractView>();
        }

        public AbstractView ActiveView { get { return m_activeView; } }

        public void AddView(AbstractView view)
        {
            // A duplicate view ID throws before the view is added into the container presenter.
            m_viewMap.Add(view.ViewID, view);
            view.AddIntoViewContainer(UIPresenter);
        }

        /// <summary>
        /// Only records the view for lookup; a later ActivateView adds it to the container if its
        /// state is still Created.
        /// </summary>
        public void AddViewWithoutAddIntoContainer(AbstractView view)
        {
            m_viewMap.Add(view.ViewID, view);
        }

        /// <summary>
        /// Like the other lookup methods, this ignores an unknown ID.
        /// </summary>
        public void RemoveView(string viewModelID)
        {
            AbstractView view = null;
            if (m_viewMap.TryGetValue(viewModelID, out view) == true)
            {
                view.ReleaseFromViewContainer(UIPresenter);
                m_viewMap.Remove(viewModelID);
            }
        }

        public void ActivateView(string viewModelID)
        {
            AbstractView view = null;
            if (m_viewMap.TryGetValue(viewModelID, out view) == true)
            {
                // Activating the view that is already active skips Deactivated.
                if (m_activeView != null && m_activeView != view)
                {
                    m_activeView.Deactivated();
                }
                m_activeView = view;
                // A Closed view is reopened and a Created view is added; an Opened view goes
                // straight to activation.
                switch (m_activeView.State)
                {
                    case ViewStateEnum.Closed:
                        {
                            m_activeView.OpenIntoContainer(UIPresenter);
                            break;
                        }
                    case ViewStateEnum.Created:
                        {
                            m_activeView.AddIntoViewContainer(UIPresenter);
                            break;
                        }
                }
                m_activeView.Activate();
                // The container presenter is told only after the view itself has been activated.
                UIPresenter.OnHandleViewActive(m_activeView.ViewPresenter);
            }
        }

        public void CloseView(string viewModelID)
        {
            AbstractView view = null;
            if (m_viewMap.TryGetValue(viewModelID, out view) == true)
            {
                view.CloseFromContainer(UIPresenter);
            }
        }

        public void ClearView(string viewModelID)
        {
            AbstractView view = null;
            if (m_viewMap.TryGetValue(viewModelID, out view) == true)
            {
                // Clears the real content through ViewImp; for a SharedView this clears the
                // instance that every sharing view shows.
                view.ViewImp.Clear();
            }
        }

        public void OpenView(string viewModelID)
        {
            AbstractView view = null;
            if (m_viewMap.TryGetValue(viewModelID, out view) == true)
            {
                view.OpenIntoContainer(UIPresenter);
            }
        }

        public IViewContainerPresenter UIPresenter 
        { 
            get 
            {
                if (m_uiPresenter == null)
                {
                    // Built once from the container tag's assembly and presenter type, then reused
                    // for every view call.
                    m_uiPresenter = CreationFactory<IViewContainerPresenter>.Create(m_viewContainerTag.AssemblyName, m_viewContainerTag.UIPresenterType);
                }
                return m_uiPresenter;
            }
        }

        public string ID { get { return m_viewContainerTag.ID; } }
    }
}
