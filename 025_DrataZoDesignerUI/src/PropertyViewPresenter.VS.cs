/*
 * A bottom-docked property panel that hosts a B1PropertyGrid for whatever object the view selects.
 * OnSelected puts the object into the grid and caches it. When the private design surface supplies
 * an IDesignerHost, OnSelected also sites the grid, and any BaseModel, through a fresh
 * IDEContainer so that the events tab can be offered. Value edits in the grid become
 * ChangeModelPropertyCommand objects passed to CommandManager, and the PropertyChanged event is
 * raised afterwards. Most view callbacks do nothing. Activated restores the cached selection,
 * OnFigureRemoved clears it, and Removed disposes the control.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;


namespace DrataZo.Designer.UI
{
    using System.Runtime.CompilerServices;
    using DrataZo.Designer.Core.Controller;
    using DrataZo.Designer.Core.Factory;
    using DrataZo.Designer.Core.Interface;
    using DrataZo.Designer.Core.Model;
    using DrataZo.Designer.Core.View;
    using DrataZo.Designer.Framework.Controller;
    using DrataZo.Designer.Framework.Interface;
    using DrataZo.Localization;
    using System.Drawing;
    [PresenterFor(ViewType = typeof(PropertyView), Location = DockStyle.Bottom)]
    public class PropertyViewPresenterForVS : UserControl, IPropertyViewPresenter
    {
        #region private member field
        /// <summary>
        /// Holds the last object passed to OnSelected. Activated puts it back into the grid, and
        /// OnFigureRemoved clears it.
        /// </summary>
        private object m_cachedBindingData;
        private AbstractView m_PropertyView;
        /// <summary>
        /// Created per presenter and used only as the source of an IDesignerHost in OnSelected.
        /// </summary>
        private B1DesignSurface m_designSurface;
        private B1PropertyGrid m_propertyGrid;

        public event SelectChangedEventHandler SelectChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        public delegate void PropertyChangedEventHandler(object sender, PropertyValueChangedEventArgs e);

        public delegate void SelectChangedEventHandler(object sender, SelectChangedEventArgs e);

        #endregion

        /// <summary>
        /// Carries the grid's selection before and after an OnSelected call.
        /// </summary>
        public class SelectChangedEventArgs : EventArgs
        {
            public object OldObject
            {
                get;
                set;
            }

            public object NewObject
            {
                get;
                set;
            }

            public SelectChangedEventArgs(object oldObj, object newObj)
            {
                OldObject = oldObj;
                NewObject = newObj;
            }
        }

        #region Constructor

        public PropertyViewPresenterForVS(AbstractView view)
        {
            this.DoubleBuffered = true;

            m_designSurface = new B1DesignSurface();
            m_propertyGrid = new B1PropertyGrid();
            // The edit handler is attached before the grid is parented, so edits are captured from
            // the moment the grid is shown.
            m_propertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(m_propertyGrid_PropertyValueChanged);
            m_PropertyView = view;
            InitComponent();
            // Matching the grid's back color makes any margin around the grid blend in with it.
            this.BackColor = m_propertyGrid.BackColor;
        }

        private void m_propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Only non-null values that differ from the old value by Equals become commands. For
            // example, setting a value from 100 to 100, or clearing it to null, produces no
            // command and no PropertyChanged event.
            if (e.ChangedItem.Value != null && !e.ChangedItem.Value.Equals(e.OldValue))
            {
                ChangeModelPropertyCommand cmd = new ChangeModelPropertyCommand();
                // The as-casts yield null when the selected object is not a BaseModel, and the
                // command then carries a null Model.
                cmd.Model = (s as PropertyGrid).SelectedObject as BaseModel;
                cmd.NewValue = e.ChangedItem.Value;
                cmd.OldValue = e.OldValue;
                cmd.PropertyName = e.ChangedItem.PropertyDescriptor.Name;
                // Listeners are notified only after the command has been handed to the
                // CommandManager singleton.
                CommandManager.Instance.InvokeCommand(cmd);

                if (PropertyChanged != null)
                {
                    PropertyChanged(s, e);
                }
            }
        }

        #endregion

        #region override

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            AdjustSize();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region private method

        
        
        /// <summary>
        /// Layout is suspended while the grid is parented, docked and sized, so it is laid out once
        /// on ResumeLayout.
        /// </summary>
        private void InitComponent()
        {
            this.SuspendLayout();
            m_propertyGrid.Parent = this;
            m_propertyGrid.Dock = DockStyle.Fill;
            AdjustSize();
            this.ResumeLayout();
            m_propertyGrid.Show();
            
        }

        private void AdjustSize()
        {
            // This guard matters because AdjustSize is also reached from OnSizeChanged, which can
            // run before the grid field is assigned.
            if (m_propertyGrid != null)
            {
                // The grid is made 10 pixels narrower and 30 pixels shorter than the control; for
                // example, a 300x200 control gives a 290x170 grid.
                m_propertyGrid.Size = new System.Drawing.Size(this.Width - 10, this.Height - 30);
            }
        }


        #endregion

        #region methods for view
        public void OnSelected(object bindingData)
        {
            // The selection is compared by reference and the old value is captured before the grid
            // is overwritten, so the event args hold the real previous selection.
            bool changed = (m_propertyGrid.SelectedObject != bindingData);
            SelectChangedEventArgs args = new SelectChangedEventArgs(m_propertyGrid.SelectedObject, bindingData);
            m_propertyGrid.SelectedObject = bindingData;

            m_cachedBindingData = bindingData;
            IDesignerHost host = (IDesignerHost)m_designSurface.GetService(typeof(IDesignerHost));
            if (host != null)
            {
                // A new container is built on every selection. Its fallback provider is the
                // designer host, so services the site cannot resolve are looked up in the host.
                IDEContainer ide = new IDEContainer(host);
                m_propertyGrid.Site = ide.CreateSite(m_propertyGrid);

                BaseModel model = bindingData as BaseModel;
                if (model != null)
                {
                    // The model shares the grid's site, so both resolve services through the same
                    // IDEContainer.
                    model.SetSite(m_propertyGrid.Site);
                }

                // The events tab type is added with document scope on every call where a host
                // exists, and then the events button is shown.
                m_propertyGrid.PropertyTabs.AddTabType(typeof(System.Windows.Forms.Design.EventsTab), PropertyTabScope.Document);
                m_propertyGrid.ShowEvents(true);
            }
            else
            {
                // Without a designer host, the grid is left unsited.
                m_propertyGrid.Site = null;
            }


            // The event fires after the grid has been updated and sited, and only when the new
            // selection is a different instance.
            if (changed && SelectChanged != null)
            {
                SelectChanged(this, args);
            }
        }



        #endregion
        #region IPropertyViewPresenter Members


        public object UISurface
        {
            get
            {
                return m_propertyGrid;
            }
        }

        public AbstractView TargetView
        {
            get 
            {
                return m_PropertyView;
            }
        }

        #endregion

        #region IViewPresenter Members
        public B1DesignSurface DesigneSurface
        {
            get { return m_designSurface; }
        }

        /// <summary>
        /// Synchronized makes each such method lock on this presenter instance. OnSelected and
        /// RefreshUI do not take that lock.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void OnFigureAdded(IFigurePresenter parent, IFigurePresenter child)
        {
            //not support it.
        }

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void OnFigureInitialized(IFigurePresenter target)
        {
            //not support it.
        }

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void OnFigureRemoved(IFigurePresenter parent, IFigurePresenter child)
        {
            // Any figure removal clears the grid and the cache, whichever figure was removed.
            m_propertyGrid.SelectedObject = null;
            m_cachedBindingData = null;
        }

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void OnFigureSelected(IFigurePresenterCollection targets)
        {
            //not support it.
        }

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void Activated()
        {
            // Activated repositions the grid and reselects the cached object, but it does not
            // re-site the grid as OnSelected does.
            m_propertyGrid.Location = new Point(2, 30);
            m_propertyGrid.SelectedObject = m_cachedBindingData;
        }

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void Deactivated()
        {
        }

        public void RefreshUI()
        {
            m_propertyGrid.Refresh();
        }

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void Cleared()
        {
            //not support it.
        }

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void FreezeUI()
        {
            // SuspendLayout calls nest, so every FreezeUI needs a matching UnfreezeUI before
            // layout resumes.
            this.SuspendLayout();
        }

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void UnfreezeUI()
        {
            this.ResumeLayout();
        }
        #endregion

        #region IFigureViewPresenter Members

        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
        }

        #endregion

        #region ILifeCycle Members
        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void Opened()
        {
        }

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void Closed()
        {
        }

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void Removed()
        {
            // The guard makes repeated Removed calls dispose the control only once.
            if (!this.IsDisposed && !this.Disposing)
            {
                this.Dispose();
            }
        }

        #endregion

    }
}
