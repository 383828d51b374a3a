/*
 * Filters the item models of the current view model by a pane window. The window comes from
 * FromPane and ToPane, or from the Pane of the tab page named by ModelID. Execution walks the
 * model tree from the root with a nested functor that calls SortOutAction for each model.
 * SortOutAction sets the "Visible" and "IsPaneLevel" statuses through each model's notify service.
 * Undo walks the tree again in force-show mode, which marks every item visible and pane-level.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.FormPackage.Model;


namespace DrataZo.Designer.FormPackage.Controller
{
    public class SortByPaneCommand : ModelCommand
    {

        private string m_modelID;
        /// <summary>
        /// int.MinValue is a negative "unset" marker. Execute and undo both return early while
        /// either bound is negative.
        /// </summary>
        private long m_fromPane;
        private long m_toPane;
        private bool m_bForceShow;
        private bool m_needClearSelection;

        public SortByPaneCommand()
        {
            m_fromPane = int.MinValue;
            m_toPane = int.MinValue;
            m_modelID =string.Empty;            
            m_needClearSelection = false;
            m_bForceShow = false;
        }         

        #region ICommand

        protected override bool OnCanExecute
        {
            get
            {
                return true;
            }
        }

        protected override bool OnCanUnDoExecute
        {
            get
            {
                return true;
            }
        }

        protected override void OnExecute()
        {
            if (CurrentViewModel != null)
            {
                // Returns false only when ModelID names a model that is not a TabPageModel.
                if (!DetectPaneByModelID())
                {
                    return;
                }

                // With ModelID empty and both bounds still unset, DetectPaneByModelID returns
                // true, and this check is what stops the command.
                if (m_fromPane < 0 || m_toPane < 0)
                {
                    return;
                }

                // When requested, the selected model IDs are cleared and listeners are notified
                // before the filtering runs.
                if (m_needClearSelection)
                {
                    ModelSelectionNotifyService selection = CurrentViewModel.GetService(NotifyServiceEnum.ModelSelectionNotifyService)
                                                            as ModelSelectionNotifyService;
                    if (selection != null)
                    {
                        selection.SelectedModelIDs.Clear();
                        CurrentViewModel.Notify(selection);
                    }
                }

                IVisualModel rootModel = CurrentViewModel.GetModel(CurrentViewModel.RootID);                
                SortPaneFunctor functor = new SortPaneFunctor(this);
                // Each model reached by the traversal is passed to SortOutAction through the
                // functor.
                rootModel.PreorderBFS(functor);
                
            }
        }

        protected override void OnUnDoExecute()
        {
            if (CurrentViewModel == null)
            {
                return;
            }
            // With the ModelID route, the bounds were set by an earlier execution, so undo uses
            // the same window.
            if (m_fromPane < 0 || m_toPane < 0)
            {
                return;
            }
            IVisualModel model = CurrentViewModel.GetModel(CurrentViewModel.RootID);

            // Undo marks every item visible and pane-level again; the flag is cleared afterwards, so
            // later runs of this instance filter by pane again.
            m_bForceShow = true;
            SortPaneFunctor functor = new SortPaneFunctor(this);
            model.PreorderBFS(functor);
            m_bForceShow = false;
        }

        protected override void OnHandleOutOfScope()
        {
            base.OnHandleOutOfScope();
        }

        #endregion

        /// <summary>
        /// Non-item models are never changed. In normal mode a visible item keeps Visible true only
        /// if it overlaps the window, and IsPaneLevel takes the same value. A hidden item keeps
        /// Visible false, and only IsPaneLevel is recalculated. Example: an item on panes 2..4 with
        /// window 3..3 stays visible.
        /// </summary>
        private void SortOutAction(IVisualModel model)
        {
            if (m_bForceShow)
            {
                if (model is ItemModel)
                {
                    model.NotifyStatusChangedService.NotifyStatusChanged("Visible", true, true);
                    model.NotifyStatusChangedService.NotifyStatusChanged("IsPaneLevel", true, true);
                    return;
                }
            }
            else
            {
                bool bNeedVisible = false;
                ItemModel item = model as ItemModel;
                long srcFromPane = 0;
                long srcToPane = 0;
                // only item has paneType
                if (item != null)
                {
                    srcFromPane = item.FromPane;
                    srcToPane = item.ToPane;
                    bNeedVisible = item.Visible;
                    if (bNeedVisible)
                    {
                        // A zero bound in the window disables filtering, so every visible item
                        // stays visible.
                        if (FromPane == 0 || ToPane == 0)
                        {
                            bNeedVisible = true;
                        }
                        else
                        {
                            bNeedVisible = IsInBoundWindow(srcFromPane, srcToPane);
                        }

                        model.NotifyStatusChangedService.NotifyStatusChanged("Visible", true, bNeedVisible);
                        model.NotifyStatusChangedService.NotifyStatusChanged("IsPaneLevel", true, bNeedVisible);
                    }
                    else
                    {

                        // Hidden items never become visible here. Only their IsPaneLevel status is
                        // updated.
                        if (FromPane == 0 || ToPane == 0)
                        {
                            model.NotifyStatusChangedService.NotifyStatusChanged("IsPaneLevel", true, true);
                        }
                        else
                        {
                            bNeedVisible = IsInBoundWindow(srcFromPane, srcToPane);
                            model.NotifyStatusChangedService.NotifyStatusChanged("IsPaneLevel", true, bNeedVisible);
                        }                        
                    }                    
                }
            }
        }

        /// <summary>
        /// An item range with a zero end matches every pane. Otherwise the result is true when
        /// either window bound lies inside the item's range. For example, item 2..5 with window
        /// 3..7 gives true because 3 is in 2..5, while item 2..5 with window 6..8 gives false.
        /// </summary>
        private bool IsInBoundWindow(long srcFrom, long srcTo)
        {
            if (srcFrom == 0 || srcTo == 0)
            {
                return true;
            }
            if (srcFrom <= FromPane && FromPane <= srcTo)
            {
                return true;
            }
            if (srcFrom <= ToPane && ToPane <= srcTo)
            {
                return true;
            }
            return false; 
        }

        /// <summary>
        /// When ModelID is empty and both bounds are set, the explicit bounds are used. When
        /// ModelID is set, both bounds become that tab's pane.
        /// </summary>
        private bool DetectPaneByModelID()
        {
            if (m_modelID == string.Empty && FromPane >= 0 && ToPane >= 0)
            {
                return true;
            }
            if (!string.IsNullOrEmpty(m_modelID))
            {
                IVisualModel model = CurrentViewModel.GetModel(m_modelID);
                //if tab
                TabPageModel tab = model as TabPageModel;
                if (tab == null)
                {
                    return false;
                }
                // The window collapses to a single pane: a tab on pane 3 gives a window of 3..3.
                m_fromPane = m_toPane = tab.Pane;
            }
            return true;
        }
       
        #region properties
        public string ModelID
        {
            get { return m_modelID; }
            set { m_modelID = value; }
        }

        public long FromPane
        {
            get { return m_fromPane; }
            set { m_fromPane = value; }
        }
        public long ToPane
        {
            get { return m_toPane; }
            set { m_toPane = value; }
        }

        internal bool NeedClearSelection
        {
            get { return m_needClearSelection; }
            set { m_needClearSelection = value; }
        }
        #endregion
        #region Functor
        /// <summary>
        /// functor for preorder traverse to sort out invalid model
        /// </summary>
        private class SortPaneFunctor : ModelFunctor
        {
            /// <summary>
            /// Keeps the command so that the nested functor can call its private SortOutAction.
            /// </summary>
            private SortByPaneCommand m_functionImplementor;
            public SortPaneFunctor(SortByPaneCommand functionImplementor)
                : base(functionImplementor)
            {
                m_functionImplementor = functionImplementor;
            }
            public override void Invoke(IBaseModel model)
            {
                // A model that is not an IVisualModel arrives as null, and SortOutAction then
                // changes nothing in either mode.
                m_functionImplementor.SortOutAction(model as IVisualModel);
            }
        }
        #endregion
    }
}
