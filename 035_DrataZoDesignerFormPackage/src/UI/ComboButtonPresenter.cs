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

    internal class ComboButtonPresenter : B1ComboButton, ICanvasFigurePresenter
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
        /// Initializes a new instance of the <see cref="ComboButtonPresenter" /> class.
        /// </summary>
        /// <param name="modelID">The model ID.</param>
        public ComboButtonPresenter(string modelID)
            : base()
        {
            this.m_modelID = modelID;
            // The name is the prefix plus the model ID, so two figures get the same name only if
            // their model IDs match.
            this.Name = "ComboButtonPresenter" + modelID;
            // The behavior is created without a parent. It is bound to one once InitLayout sees a
            // non-null Parent.
            m_designBehavior = new ComboButtonDesginerBehavior(this);
        }

        /// <summary>
        /// Initializes the layout.
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();
            // The null check keeps the behavior from being initialised before the control has been
            // placed in a parent.
            if (Parent != null)
            {
                m_designBehavior.Init(Parent);                
            }
        }

        #region ICanvasModelListener 成员

        /// <summary>
        /// Raises the <see cref="E:HandlePropertyChange" /> event.
        /// </summary>
        /// <param name="eventArgs">The <see cref="DrataZo.Designer.Core.Model.StatusChangedEventArgs"/> instance containing the event data.</param>
        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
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
        /// Fixed-height behavior whose border is drawn only while the button is selected.
        /// </summary>
        internal class ComboButtonDesginerBehavior : FixedHeightFigureDesignTimeBehavior
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="ComboButtonDesginerBehavior" /> class.
            /// </summary>
            /// <param name="designComponent">The design component.</param>
            public ComboButtonDesginerBehavior(ICanvasFigurePresenter designComponent)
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
                    // The border is drawn as active only when this figure is the active selected
                    // figure, not just any selected one.
                    FixedHeightDesignBorderRender.Draw(graphic, CurrentFigurePresenter.UISurface, CurrentFigurePresenter == ActiveSelectedFigurePresenter);
                }
            }

        }
        #endregion
    }
}
