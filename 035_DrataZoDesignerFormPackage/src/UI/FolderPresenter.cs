/*
 * Shows one folder of a tab group as a tab page that can itself hold child figures in its Controls
 * collection. Its behavior reaches the owning FolderGroupPresenter through ComponentContainer, so
 * a page must be added to a group before it is updated or selected. Selecting a page deselects the
 * group and switches the group's tab control to this page.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DrataZo.Designer.UI.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.UI.Utility;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.FormPackage.Controller;
using System.Drawing;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.UI.Resource;
using DrataZo.Designer.Core.Controller;
using System.ComponentModel;

namespace DrataZo.Designer.FormPackage.UI
{
    class FolderPresenter : TabPage, ICanvasCompositeFigurePresenter
    {
        /// <summary>
        /// Pages cannot be dragged and dropped, copied or multiply selected, and they are skipped
        /// during alignment.
        /// </summary>
        internal class FolderPresenterDesginBehavior : CompositeFigureDesignTimeBehavior
        {
            public FolderPresenterDesginBehavior(ICanvasFigurePresenter designComponent)
                : base(designComponent)
            {
            }

            public override bool CanDragDrop
            {
                get
                {
                    return false;
                }
            }

            public override bool IsSkipAlignment
            {
                get
                {
                    return true;
                }
            }

            /// <summary>
            /// Instead of redrawing the page itself, invalidates the group's tab strip and brings
            /// the group in front of its sibling controls.
            /// </summary>
            public override void UpdateUI()
            {
                FolderGroupPresenter folderGroup = CurrentFigurePresenter.ComponentContainer.UISurface as FolderGroupPresenter;
                if (folderGroup != null)
                {
                    folderGroup.TabControlPart.Invalidate();
                    folderGroup.BringToFront();
                }
            }

            public override bool CanCopy
            {
                get
                {
                    return false;
                }
            }

            public override bool CanSupportMutipleSelect
            {
                get
                {
                    return false;
                }
            }

            /// <summary>
            /// Clears the group's selected flag and refreshes it first, then makes this page the
            /// selected tab. The comparison switches only when another page is currently shown.
            /// </summary>
            public override void HandleBeforeSelected()
            {
                FolderGroupPresenter folderGroup = CurrentFigurePresenter.ComponentContainer.UISurface as FolderGroupPresenter;
                if (folderGroup != null)
                {
                    FigureDesignTimeBehavior designBehavior = folderGroup.Behavior;
                    designBehavior.IsSelected = false;
                    designBehavior.UpdateUI();

                    if (folderGroup.TabControlPart.SelectedTab != CurrentFigurePresenter as TabPage)
                    {
                        folderGroup.TabControlPart.SelectedTab = CurrentFigurePresenter as TabPage;
                    }
                }
            }
        }

        FigureDesignTimeBehavior m_behavior;
        ICanvasCompositeFigurePresenter m_componentContainer;

        string m_modelID;

        public FolderPresenter(string modelID)
        {
            m_modelID = modelID;
            Name = "FolderPresenter" + modelID;
            m_behavior = new FolderPresenterDesginBehavior(this);
            // Pages use a 2-pixel bound padding, while the group uses none.
            m_boundPadding = new Padding(2);
        }

        public FigureDesignTimeBehavior Behavior
        {
            get
            {
                return m_behavior;
            }
        }

        public Control UISurface
        {
            get
            {
                return this;
            }
        }

        public ICanvasCompositeFigurePresenter ComponentContainer
        {
            get
            {
                return m_componentContainer;
            }
            set
            {
                m_componentContainer = value;
            }
        }

        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
            CommonFigurePropertyChangeHander.OnPropertyChange(this, eventArgs);
        }

        public void OnInitialized()
        {

        }

        public string ModelID
        {
            get
            {
                return m_modelID;
            }
        }

        #region ICanvasCompositeFigurePresenter: Without Test Logic, Use ContainerPresenter First
        /// <summary>
        /// Both overloads report false for every component and drop point.
        /// </summary>
        public bool Contains(ICanvasFigurePresenter component)
        {
            return false;
        }

        public bool Contains(ref Point dropPt)
        {
            return false;
        }

        public void Remove(ICanvasFigurePresenter component)
        {
            // Child figures live directly in the page's Controls collection. Remove and Add keep
            // each child's ComponentContainer in step with that collection.
            Controls.Remove(component.UISurface);
            component.ComponentContainer = null;
        }
        System.Windows.Forms.Padding m_boundPadding;
        public System.Windows.Forms.Padding BoundPadding
        {
            get { return m_boundPadding; }
        }

        public void Add(ICanvasFigurePresenter component)
        {
            Controls.Add(component.UISurface);
            component.ComponentContainer = this;
        }

        public bool CanEmpty
        {
            // Reports true, where the group reports false.
            get { return true; }
        }

        public int Count
        {
            get
            {
                // Counts every control on the page.
                return Controls.Count;
            }
        }

        #endregion
    }
}
