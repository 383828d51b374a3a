namespace DrataZo.Designer.FormPackage.UI
{
    using System.Drawing;
    using System.Windows.Forms;
    using B1CustomControl.Design;
    using DrataZo.Designer.Core;
    using DrataZo.Designer.Core.Interface;
    using DrataZo.Designer.Core.Model;
    using DrataZo.Designer.UI;
    using DrataZo.Designer.UI.Interface;
    using DrataZo.Designer.UI.Utility;

    internal class ComboBoxPresenter : B1ComboBox, ICanvasFigurePresenter
    {
        /// <summary>
        /// The m_model ID
        /// </summary>
        private string m_modelID;

        /// <summary>
        /// The m_behavior
        /// </summary>
        private WindowUIDesignTimeBehavior m_designBehavior;

        /// <summary>
        /// The m_designer component container
        /// </summary>
        private ICanvasCompositeFigurePresenter m_designerComponentContainer;

        /// <summary>
        /// Initializes a new instance of the <see cref="ComboBoxPresenter" /> class.
        /// </summary>
        /// <param name="modelID">The model ID.</param>
        public ComboBoxPresenter(string modelID)
            : base()
        {
            this.m_modelID = modelID;
            // The control name joins a fixed prefix with the model ID, so two combo boxes share a
            // name only when they share a model ID.
            this.Name = "ComboBoxPresenter" + modelID;
            // The behavior is built here, before any parent exists. It only gets bound to a parent
            // later, in InitLayout.
            m_designBehavior = new ComboBoxDesginerBehavior(this);

        }

        #region ICanvasModelListener 成员

        /// <summary>
        /// Raises the <see cref="E:HandlePropertyChange" /> event.
        /// </summary>
        /// <param name="eventArgs">The <see cref="DrataZo.Designer.Core.Model.StatusChangedEventArgs"/> instance containing the event data.</param>
        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
            // Property changes go through the shared handler and nothing is added for this type.
            CommonFigurePropertyChangeHander.OnPropertyChange(this, eventArgs);
        }

        #endregion 

        #region IFigurePresenter 成员

        /// <summary>
        /// Called when the presenter is initialized.
        /// </summary>
        public void OnInitialized()
        {
        }

        /// <summary>
        /// Gets the model ID.
        /// </summary>
        /// <value>The model ID.</value>
        public string ModelID
        {
            get 
            { 
                return m_modelID; 
            }
        }

        #endregion

        /// <summary>
        /// Initializes the layout.
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();
            // InitLayout can run while the control has no parent. The behavior is bound only when
            // a parent is present, so Init never receives null.
            if (Parent != null)
            {
                m_designBehavior.Init(Parent);
            }
        }

        #region IFigurePresenter 成员

        /// <summary>
        /// Gets the behavior.
        /// </summary>
        /// <value>The behavior.</value>
        public FigureDesignTimeBehavior Behavior
        {
            get
            {
                return m_designBehavior;
            }
        }

        #endregion

        #region ICanvasFigurePresenter 成员

        public Control UISurface
        {
            get { return this; }
        }

        /// <summary>
        /// Gets or sets the component container.
        /// </summary>
        /// <value>The component container.</value>
        public ICanvasCompositeFigurePresenter ComponentContainer
        {
            get
            {
                return m_designerComponentContainer;
            }

            set
            {
                m_designerComponentContainer = value;
            }
        }

        #endregion

        #region nested types

        /// <summary>
        /// Draws the fixed-height selection border, but only while the figure is selected.
        /// </summary>
        internal class ComboBoxDesginerBehavior : FixedHeightFigureDesignTimeBehavior
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="ComboBoxDesginerBehavior" /> class.
            /// </summary>
            /// <param name="designComponent">The design component.</param>
            public ComboBoxDesginerBehavior(ICanvasFigurePresenter designComponent)
                : base(designComponent)
            {
                // nothing need to do here
            }

            /// <summary>
            /// Called when [draw design border].
            /// </summary>
            /// <param name="graphic">The graphic.</param>
            protected override void OnDrawDesignBorder(Graphics graphic)
            {
                if (IsSelected)
                {
                    // The last argument is true only for the active selection, so the border can
                    // mark the active figure differently from other selected figures.
                    FixedHeightDesignBorderRender.Draw(graphic, CurrentFigurePresenter.UISurface, CurrentFigurePresenter == ActiveSelectedFigurePresenter);
                }
            }
        }

        #endregion
    }
}
