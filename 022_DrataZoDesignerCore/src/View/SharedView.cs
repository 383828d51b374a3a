/*
 * Lets several views with the same shared ID use one underlying view instance, tracked as
 * SharedViewInfo records in a static map. The first SharedView for an ID creates the instance,
 * from the shared category if the tag gives one and as a SimpleView otherwise; later ones only
 * raise its reference count. Adding and opening raise an open count and notify the container when
 * it first rises, while closing and releasing lower it and notify when it reaches zero. When the
 * last reference goes, the instance is released and removed from the map.
 */
using System;
using System.Collections.Generic;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Factory;
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Core.View
{
    public class SharedView : AbstractView
    {
        private SharedViewInfo m_sharedViewInfo;
        /// <summary>
        /// Static, so records are shared by every SharedView object, keyed by the view tag's shared
        /// ID.
        /// </summary>
        private static Dictionary<string, SharedViewInfo> m_sharedViewInfoMap;

        static SharedView()
        {
            m_sharedViewInfoMap = new Dictionary<string, SharedViewInfo>();
        }

        public SharedView(ViewTagCollection viewTagCollection):base(viewTagCollection)
        {
            m_state = ViewStateEnum.Created;
            ViewTag viewTag = ViewTagCollection.ViewTag;
            m_sharedViewInfoMap.TryGetValue(viewTag.SharedID, out m_sharedViewInfo);
            if (m_sharedViewInfo == null)
            {
                m_sharedViewInfo = new SharedViewInfo();
                if (viewTag.SharedCategory != null)
                {
                    m_sharedViewInfo.ViewInstance = CreationFactory<AbstractView>.Create(viewTag.SharedCategoryAssmebly, viewTag.SharedCategory, viewTagCollection);
                }
                else
                {
                    m_sharedViewInfo.ViewInstance = new SimpleView(viewTagCollection);
                }
                m_sharedViewInfoMap.Add(viewTag.SharedID, m_sharedViewInfo);
            }
            else
            {
                // The reference count starts at one in SharedViewInfo, so the second SharedView
                // for an ID raises it to two.
                m_sharedViewInfo.RefCount++;
            }
        }

        internal override AbstractView ViewImp { get { return m_sharedViewInfo.ViewInstance; } }

        /// <summary>
        /// Actions always run on the shared instance, whichever sharing view receives them.
        /// </summary>
        internal override void ResponseViewAction(string actionName, EventArgs evtArgs)
        {
            if (m_sharedViewInfo != null)
            {
                m_sharedViewInfo.ViewInstance.ResponseViewAction(actionName, evtArgs);
            }
        }

        internal override void RegisterViewAction(ActionTag viewActionTag)
        {
            // Only registrations made before the first Initialized call reach the shared instance;
            // later sharing views skip them, so the shared action map does not get the same names
            // twice.
            if (m_sharedViewInfo != null && m_sharedViewInfo.IsInitialized == false)
            {
                m_sharedViewInfo.ViewInstance.RegisterViewAction(viewActionTag);
            }
        }

        internal override IViewPresenter ViewPresenter { get { return m_sharedViewInfo == null ? null : m_sharedViewInfo.ViewInstance.ViewPresenter; } }

        protected internal override void OnAddIntoViewContainer(IViewContainerPresenter viewContainerPresenter)
        {
            if (viewContainerPresenter != null)
            {
                if (m_sharedViewInfo != null)
                {
                    // The first add of the shared instance notifies the container; a later add while
                    // no sharing view is open reopens it.
                    if (m_sharedViewInfo.ViewInstance.m_state == ViewStateEnum.Created)
                    {
                        viewContainerPresenter.OnHandleViewAdd(ViewPresenter);
                    }
                    else if (m_sharedViewInfo.OpenCount == 0)
                    {
                        viewContainerPresenter.OnHandleViewOpen(ViewPresenter);
                        ViewPresenter.Opened();
                    }
                    // The open count counts sharing views that are open; for example, two sharing
                    // views added in turn leave it at 2 and the instance Opened.
                    m_sharedViewInfo.ViewInstance.m_state = ViewStateEnum.Opened;
                    m_sharedViewInfo.OpenCount++;
                }
                m_state = ViewStateEnum.Opened;
            }
        }

        protected internal override void OnReleaseFromViewContainer(IViewContainerPresenter viewContainerPresenter)
        {
            if (viewContainerPresenter != null && m_sharedViewInfo != null && m_sharedViewInfo.RefCount != 0)
            {
                // Only a sharing view that is still open lowers the open count, and the container
                // closes the shared presenter when the count reaches zero; the reference count is
                // lowered on every release.
                if (m_sharedViewInfo.OpenCount != 0 && m_state == ViewStateEnum.Opened)
                {
                    m_sharedViewInfo.OpenCount--;
                    if (m_sharedViewInfo.OpenCount == 0)
                    {
                        viewContainerPresenter.OnHandleViewClose(m_sharedViewInfo.ViewInstance.ViewPresenter);
                        m_sharedViewInfo.ViewInstance.m_state = ViewStateEnum.Closed;
                    }
                    m_state = ViewStateEnum.Closed;
                }
                m_sharedViewInfo.RefCount--;
                // Once the last reference goes, the record leaves the map, so a new SharedView
                // with this ID builds a fresh instance. The old instance runs its own release,
                // which tells the container of the removal and marks it Closed.
                if (m_sharedViewInfo.RefCount == 0)
                {
                    m_sharedViewInfoMap.Remove(ViewTag.SharedID);
                    m_sharedViewInfo.ViewInstance.ReleaseFromViewContainer(viewContainerPresenter);
                }
            }
        }

        protected internal override void OnClosedFromContainer(IViewContainerPresenter viewContainerPresenter)
        {
            if (viewContainerPresenter != null)
            {
                // A sharing view that is already closed does not lower the count again, so closing
                // one view twice cannot close the instance for the others.
                if (m_sharedViewInfo != null && m_sharedViewInfo.OpenCount != 0 && m_state == ViewStateEnum.Opened)
                {
                    m_sharedViewInfo.OpenCount--;
                    if (m_sharedViewInfo.OpenCount == 0)
                    {
                        viewContainerPresenter.OnHandleViewClose(ViewPresenter);
                        ViewPresenter.Closed();
                        m_sharedViewInfo.ViewInstance.m_state = ViewStateEnum.Closed;
                    }
                }
                m_state = ViewStateEnum.Closed;
            }
        }

        protected internal override void OnOpenIntoContainer(IViewContainerPresenter viewContainerPresenter)
        {
            if (viewContainerPresenter != null)
            {
                if (m_sharedViewInfo != null)
                {
                    m_sharedViewInfo.OpenCount++;
                    // Only the step from zero to one opens the shared instance; for example, with
                    // one sharing view open, opening a second raises the count to 2 without
                    // notifying the container.
                    if (m_sharedViewInfo.OpenCount == 1)
                    {
                        viewContainerPresenter.OnHandleViewOpen(ViewPresenter);
                        ViewPresenter.Opened();
                        m_sharedViewInfo.ViewInstance.m_state = ViewStateEnum.Opened;
                    }
                }
                m_state = ViewStateEnum.Opened;
            }
        }

        /// <summary>
        /// Sets the flag on the shared record rather than on this view, so it also stops action
        /// registration for every later view with the same shared ID.
        /// </summary>
        internal override void Initialized()
        {
            m_sharedViewInfo.IsInitialized = true;
        }
    
        /// <summary>
        /// RefCount counts the live SharedView objects for an ID; OpenCount counts those that are
        /// open.
        /// </summary>
        private class SharedViewInfo
        {
            public AbstractView ViewInstance;
            public int RefCount;
            public int OpenCount;
            public bool IsInitialized;

            public SharedViewInfo()
            {
                RefCount = 1;
                OpenCount = 0;
                IsInitialized = false;
            }
        }
    }

    /// <summary>
    /// Plain view with no extra behaviour, used as the shared instance when the tag names no shared
    /// category.
    /// </summary>
    public class SimpleView : AbstractView
    {
        public SimpleView(ViewTagCollection viewTagCollection) : base(viewTagCollection)
        {
        }
    }
}
