/*
 * Design-canvas presenter for a matrix model. It is a UserControl that hosts one B1Grid filling
 * the whole control. Mouse events on the grid are forwarded to a nested behavior derived from
 * GridPresenter.B1DesginerGridBehavior, which is initialized with the parent once layout runs.
 * Property changes go through the common figure handler first. After that, "MatrixLayout" switches
 * the grid's visibility and "Columns" rebuilds the grid's columns.
 */
using System;   
using DrataZo.Designer.UI;
using DrataZo.Designer.UI.Interface;
using System.Windows.Forms;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Resource;
using DrataZo.Designer.UI.Model;
using DrataZo.Designer.UI.Utility;
using B1CustomControl.Resources;
using B1CustomControl;
using DrataZo.Designer.Core.Helper;
using DrataZo.Designer.FormPackage.Model;
  
using DrataZo.Designer.FormPackage.Enum;

namespace DrataZo.Designer.FormPackage.UI
{
    class MatrixPresenter : UserControl, ICanvasFigurePresenter
    {
        #region Fileds

        private WindowUIDesignTimeBehavior m_designBehavior;

        private string m_modelID;
        private ICanvasCompositeFigurePresenter m_designerComponentContainer;

        /// <summary>
        /// Docked to fill the control, so this grid receives the control's mouse input.
        /// </summary>
        private B1Grid m_normalGrid;

        
        private string name;

        private int m_cellHeight;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="modelID">ID of the bound model.</param>
        public MatrixPresenter(string modelID)
        {
            m_modelID = modelID;
            // Must be set before InitializeComponent, which copies it into the grid's Name.
            name = "MatrixPresenter" +modelID;

            InitializeComponent();

            // Created after the grid exists. The mouse handlers cast this field to the nested
            // matrix behavior.
            m_designBehavior = new MatrixPresenter.B1DesginerMatrixBehavior(this);
            m_cellHeight = 16;
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support 
        /// </summary>
        private void InitializeComponent()
        {
            m_normalGrid = new B1Grid();

            // 
            // m_normalGrid
            // 
            this.m_normalGrid.Name = name;
            this.m_normalGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_normalGrid.RowHeadersVisible = false;
            
            this.Controls.Add(this.m_normalGrid);

            //
            // Hook Event
            // 
            HookEvents();
        }

        /// <summary>
        /// Hook component events.
        /// </summary>
        private void HookEvents()
        {
            // Because the grid covers the whole control, its mouse events are the ones the design
            // behavior needs, so they are routed to it.
            this.m_normalGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_MouseDown);
            this.m_normalGrid.MouseEnter += new System.EventHandler(this.m_MouseEnter);
            this.m_normalGrid.MouseLeave += new System.EventHandler(this.m_MouseLeave);
            this.m_normalGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_MouseMove);

        }

        /// <summary>
        /// Each handler reaches the behavior through the public wrappers on the nested class.
        /// </summary>
        void m_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            (this.m_designBehavior as B1DesginerMatrixBehavior).MouseMove(e);
        }
        void m_MouseLeave(object sender, System.EventArgs e)
        {
            (this.m_designBehavior as B1DesginerMatrixBehavior).MouseLeave(e);
        }
        void m_MouseEnter(object sender, System.EventArgs e)
        {
            (this.m_designBehavior as B1DesginerMatrixBehavior).MouseEnter(e);
        }

        void m_MouseDown(object sender, MouseEventArgs e)
        {


            (this.m_designBehavior as B1DesginerMatrixBehavior).MouseDown(e);
        }
        #endregion
        protected override void InitLayout()
        {
            base.InitLayout();
            if (this.Parent != null)
            {
                // Behavior initialization needs the parent control and is skipped while there is
                // none.
                m_designBehavior.Init(this.Parent);
            }
        }

        #region IDesignableFormControl

        public ICanvasCompositeFigurePresenter ComponentContainer
        {
            get { return m_designerComponentContainer; }
            set { m_designerComponentContainer = value; }
        }

        public FigureDesignTimeBehavior Behavior
        {
            get { return m_designBehavior; }
        }

        /// <summary>
        /// Unlike data source figures, the control itself is the surface the canvas invalidates and
        /// hosts.
        /// </summary>
        public Control UISurface { get { return this; } }
        #endregion

        #region IDataChangeHandler Members

        public virtual void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
            CommonFigurePropertyChangeHander.OnPropertyChange(this, eventArgs);

            // Only the normal matrix layout shows the grid. Any other layout value hides it.
            if (eventArgs.PropertyName == "MatrixLayout")
            {
                if ((BoMatrixLayoutType)(eventArgs.NewValue) == BoMatrixLayoutType.mlt_Normal)
                {
                    m_normalGrid.Visible = true;
                }
                else
                {
                    m_normalGrid.Visible = false;
                }
            }
   
            // A "Columns" change rebuilds the normal grid from the event data.
            if (eventArgs.PropertyName == "Columns")
            {
                NormalGridPresenter(eventArgs);
                VerticalGridPresenter(eventArgs);

            }
        }

        private void VerticalGridPresenter(StatusChangedEventArgs eventArgs)
        {
        }

        private void NormalGridPresenter(StatusChangedEventArgs eventArgs)
        {

            //Handle header
            m_normalGrid.Columns.Clear();

            GridHandlePropertyChange.OnPropertyChange(m_normalGrid, eventArgs);
        }
        #endregion

        #region IDataChangeHandler Members

        public void OnInitialized()
        {
        }

        #endregion

        #region IBindableModelFigurePresenter Members

        public string ModelID
        {
            get { return m_modelID; }
        }

        #endregion

        #region B1DesginerMatrixBehavior
        /// <summary>
        /// Exposes public wrappers that forward to the inherited OnHandle mouse methods, so the
        /// enclosing control's event handlers can call them.
        /// </summary>
        internal class B1DesginerMatrixBehavior : GridPresenter.B1DesginerGridBehavior
        {
            public B1DesginerMatrixBehavior(ICanvasFigurePresenter designComponent)
                : base(designComponent)
            {
            }

            public void MouseDown(MouseEventArgs e)
            {
                this.OnHandleMouseDown(e);
            }
            public void MouseMove(MouseEventArgs e)
            {
                this.OnHandleMouseMove(e);
            }
            public void MouseEnter(System.EventArgs e)
            {
                this.OnHandleMouseEnter(e);
            }
            public void MouseLeave(System.EventArgs e)
            {
                this.OnHandleMouseLeave(e);
            }

        }
        #endregion           
    }
}
