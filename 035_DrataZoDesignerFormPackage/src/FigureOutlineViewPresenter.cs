using System;
using System.Collections.Generic;
using System.Windows.Forms.Integration;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.Interface;
using System.Windows.Controls;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.FormPackage.Controller;

namespace DrataZo.Designer.FormPackage
{
    /// <summary>
    /// Figure Out Line Control Presenter.
    /// </summary>
    public class FigureOutlineViewPresenter : ElementHost, IFigureOutlineViewPresenter
    {
        /// <summary>
        /// The pane combo box holds the values 0 through 25 inclusive, 26 entries in all.
        /// </summary>
        private readonly long MaxPaneLevel = 25;
        event SelectionChangedEventHandler SelectionChanging;/**The event of combobox selection changing*/
        event SelectionChangedEventHandler SelectionChanged;/**The event of combobox selection changed*/
        TreeView m_treeView;/**treeview display figure tree*/
        ComboBox m_comboBox;/**combobox for pane choose*/
        AbstractView m_FigureView;
        FigureOutlineViewControl m_FigureControl;   /**user control*/
        /// <summary>
        /// Keyed by ModelID. Dictionary.Add throws on a duplicate, so each model may appear only
        /// once under a parent.
        /// </summary>
        Dictionary<string, IFigurePresenter> m_paneFigureList;

        public FigureOutlineViewPresenter(AbstractView view)
        {
            DoubleBuffered = true;
            SuspendLayout();
            m_FigureView = view;
            m_FigureControl = new FigureOutlineViewControl();
            m_comboBox = m_FigureControl.PaneComboBox;
            InitializeComboBox();
            m_comboBox.SelectionChanged += m_comboBox_SelectionChanged;
            m_treeView = m_FigureControl.FigureTreeView;
            Child = m_FigureControl;
            ResumeLayout();
            // The combo box is filled, and its SelectedIndex set, before this handler is attached,
            // so the initial selection fires no commands.
            m_paneFigureList = new Dictionary<string, IFigurePresenter>();
        }

        #region SelectionChanged Event
        public event SelectionChangedEventHandler ComboxSelectionChanging
        {
            add
            {
                SelectionChanging = (SelectionChangedEventHandler)Delegate.Combine(SelectionChanging, value);
            }
            remove
            {
                SelectionChanging = (SelectionChangedEventHandler)Delegate.Remove(SelectionChanging, value);
            }
        }

        public event SelectionChangedEventHandler ComboxSelectionChanged
        {
            add
            {
                SelectionChanged = (SelectionChangedEventHandler)Delegate.Combine(SelectionChanged, value);
            }
            remove
            {
                SelectionChanged = (SelectionChangedEventHandler)Delegate.Remove(SelectionChanged, value);
            }
        }
        #endregion

        /// <summary>
        /// When ComboBox Selection Changed,Invoke RenderByPaneCommand and SortByPaneCommand.
        /// </summary>
        /// <param name="sender">event fire</param>
        /// <param name="e">event arguments</param>
        void m_comboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the items raises SelectionChanged with no selection, and that case is
            // skipped.
            if (m_comboBox.SelectedItem != null)    /** Ignore Clear Source Event */
            {
                if(SelectionChanging != null)
                {
                    SelectionChanging(this, e);
                }
                // SelectionChanged fires even when a command throws, so anyone listening for
                // SelectionChanging always gets the matching end event.
                try
                {
                    ComboBoxItem comboitem = m_comboBox.SelectedItem as ComboBoxItem;
                    // The item Content is a long set in InitializeComboBox. The value is the pane
                    // number, which equals the index.
                    int comboitemindex = Convert.ToInt32(comboitem.Content);
                    RenderByPaneCommand renderpanecommand = new RenderByPaneCommand();
                    renderpanecommand.Pane = comboitemindex;
                    CommandManager.Instance.SilentInvokeCommand(renderpanecommand);
                    SortByPaneCommand sortpanecommand = new SortByPaneCommand();
                    // Sorting from pane p to pane p limits the sort to the single chosen pane.
                    sortpanecommand.NeedClearSelection = true;
                    sortpanecommand.FromPane = comboitemindex;
                    sortpanecommand.ToPane = comboitemindex;
                    CommandManager.Instance.SilentInvokeCommand(sortpanecommand);
                }
                finally
                {
                    if(SelectionChanged != null)
                    {
                        SelectionChanged(this, e);
                    }
                }
            }
        }

        /// <summary>
        /// Route when adding figure.
        /// </summary>
        /// <param name="parent">parent figure presenter</param>
        /// <param name="child">child figure presenter</param>
        public void OnFigureAdded(IFigurePresenter parent, IFigurePresenter child)
        {
            // A null parent means the child is a root node. Roots go straight into the tree,
            // without tracking or pane visibility.
            if (parent != null)
            {
                TreeViewItem parentItem = parent as TreeViewItem;
                TreeViewItem childItem = child as TreeViewItem;
                parentItem.Items.Add(childItem);
                FigureOutlineItemPresenter childItemPresenter = child as FigureOutlineItemPresenter;
                m_paneFigureList.Add(childItemPresenter.ModelID, childItemPresenter);
                childItemPresenter.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(childItemPresenter_PropertyChanged);
                #region Set Figure visibility by pane
                // An element with FromPane 0 shows in every pane, and selecting entry 0 shows all
                // elements. Otherwise an element shows when FromPane ≤ pane ≤ ToPane; for example
                // FromPane 2, ToPane 4 is visible for panes 2, 3 and 4.
                if (childItemPresenter.FromPane == 0 || m_comboBox.SelectedIndex == 0)
                {
                    childItemPresenter.IsVisibleInPane = true;
                }
                else
                {
                    ComboBoxItem selColumn = m_comboBox.SelectedItem as ComboBoxItem;
                    if (childItemPresenter.FromPane <= Convert.ToInt64(selColumn.Content) && childItemPresenter.ToPane >= Convert.ToInt64(selColumn.Content))
                    {
                        childItemPresenter.IsVisibleInPane = true;
                    }
                    else
                    {
                        childItemPresenter.IsVisibleInPane = false;
                    }
                }
                #endregion
                if (!parentItem.IsExpanded)
                {
                    parentItem.ExpandSubtree();
                }
            }
            else
            {
                TreeViewItem childItem = child as TreeViewItem;
                m_treeView.Items.Add(childItem);
            }
        }

        /// <summary>
        /// init combobox to select pane
        /// </summary>
        private void InitializeComboBox()
        {
            // The loop uses <=, so 0 through MaxPaneLevel are all added.
            for (long i = 0; i <= MaxPaneLevel; i++)
            {
                ComboBoxItem comBoxItem = new ComboBoxItem();
                comBoxItem.Content = i;
                m_comboBox.Items.Add(comBoxItem);
            }
            // Starts on pane 1 rather than 0, so the tree first shows only elements on pane 1 and
            // those with FromPane 0.
            m_comboBox.SelectedIndex = 1;
        }

        /// <summary>
        /// treat figure pane change event,reset figure visibility
        /// </summary>
        /// <param name="sender">fire object</param>
        /// <param name="e">event arguments</param>
        private void childItemPresenter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "FromPane" || e.PropertyName == "ToPane")
            {
                FigureOutlineItemPresenter figurePresenter = sender as FigureOutlineItemPresenter;
                if (figurePresenter.FromPane == 0 || m_comboBox.SelectedIndex == 0)
                {
                    figurePresenter.IsVisibleInPane = true;
                }
                else
                {
                    ComboBoxItem comboitem = m_comboBox.SelectedItem as ComboBoxItem;
                    if (figurePresenter.FromPane <= Convert.ToInt64(comboitem.Content) && figurePresenter.ToPane >= Convert.ToInt64(comboitem.Content))
                    {
                        figurePresenter.IsVisibleInPane = true;
                    }
                    else
                    {
                        figurePresenter.IsVisibleInPane = false;
                    }
                }
            }
        }

        /// <summary>
        /// do nothing when is initialized
        /// </summary>
        /// <param name="target">figure presenter</param>
        public void OnFigureInitialized(IFigurePresenter target)
        {

        }

        /// <summary>
        /// Route when removing figure
        /// </summary>
        /// <param name="parent">parent figure presenter</param>
        /// <param name="child">child figure presenter</param>
        public void OnFigureRemoved(IFigurePresenter parent, IFigurePresenter child)
        {
            // Root removal does not touch m_paneFigureList, which matches OnFigureAdded never
            // adding roots.
            if (parent != null)
            {
                FigureOutlineItemPresenter childItemPresenter = child as FigureOutlineItemPresenter;
                m_paneFigureList.Remove(childItemPresenter.ModelID);
                TreeViewItem parentItem = parent as TreeViewItem;
                TreeViewItem childItem = child as TreeViewItem;
                parentItem.Items.Remove(childItem);
            }
            else
            {
                TreeViewItem childItem = child as TreeViewItem;
                m_treeView.Items.Remove(childItem);
            }
        }

        /// <summary>
        /// treat figure selected event
        /// </summary>
        /// <param name="targets">figure presenters</param>
        public void OnFigureSelected(IFigurePresenterCollection targets)
        {
            if(targets != null && targets.Count > 0)
            {
                // Only the active presenter is selected in the tree, even when several are
                // selected.
                TreeViewItem treeViewItem = targets.ActiveFigurePresenter as TreeViewItem;
                treeViewItem.BringIntoView();
                treeViewItem.IsSelected = true;
            }
        }

        /// <summary>
        /// Route when changing figureparent 
        /// </summary>
        /// <param name="parent">the node to be placed in</param>
        /// <param name="current">the node to be dragged and placed</param>
        public void OnFigureParentChanged(IFigurePresenter parent, IFigurePresenter current)
        {
            TreeViewItem parentItem = parent as TreeViewItem;
            TreeViewItem currentItem = current as TreeViewItem;
            // The node is detached from its old parent first, because a WPF item cannot belong to
            // two Items collections at once.
            if (currentItem.Parent != parentItem)
            {
                if (currentItem.Parent != null)     /**父节点不为空*/
                {
                    (currentItem.Parent as ItemsControl).Items.Remove(currentItem);
                }
                parentItem.Items.Add(currentItem);
            }
        }

        /// <summary>
        /// freeze UI presentation,right now keep it blank
        /// </summary>
        public void FreezeUI()
        {
           
        }

        /// <summary>
        /// unfreeze Presentation,right now keep it blank
        /// </summary>
        public void UnfreezeUI()
        {
            
        }

        /// <summary>
        /// Gets an AbstractView property.
        /// </summary>
        /// <value>
        /// The target view.
        /// </value>
        public AbstractView TargetView
        {
            get
            {
                return m_FigureView;
            }
        }

        /// <summary>
        /// do something when view is activated
        /// </summary>
        public void Activated()
        {
            this.Visible = true;
        }

        /// <summary>
        /// do something when view is deactivated
        /// </summary>
        public void Deactivated()
        {
            this.Visible = false;
        }

        /// <summary>
        /// refresh ui,right now keep it blank
        /// </summary>
        public void RefreshUI()
        {

        }

        /// <summary>
        /// right now is null
        /// </summary>
        /// <param name="eventArgs">status change event args</param>
        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {

        }

        /// <summary>
        /// route focus to this control
        /// </summary>
        public void Opened()
        {
            this.Visible = true;    /**界面控件*/
            this.BringToFront();    /**带到最前面*/
        }

        /// <summary>
        /// set control visibility,right now useless
        /// </summary>
        public void Closed()
        {
            this.Visible = false;   /**界面控件*/
        }

        /// <summary>
        /// remove opeated content
        /// </summary>
        public void Removed()
        {
            // Guards against disposing twice when Removed is called again.
            if (!Disposing && !IsDisposed)
            {
                Dispose();
            }
        }

        /// <summary>
        /// clear all figures
        /// </summary>
        public void Cleared()
        {
            // The tree is emptied, and the entries in m_paneFigureList are removed together with
            // their PropertyChanged handlers.
            foreach (IFigurePresenter presenter in m_paneFigureList.Values)
            {
                FigureOutlineItemPresenter itemPresenter = presenter as FigureOutlineItemPresenter;
                if (itemPresenter != null)
                {
                    itemPresenter.PropertyChanged -= childItemPresenter_PropertyChanged;
                }
            }
            m_paneFigureList.Clear();
            m_treeView.Items.Clear();
        }


    }
}
