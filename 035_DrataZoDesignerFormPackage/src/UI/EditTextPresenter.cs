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

    internal class EditTextPresenter : B1EditText, ICanvasFigurePresenter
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
        /// Initializes a new instance of the <see cref="EditTextPresenter" /> class.
        /// </summary>
        /// <param name="modelID">The model ID.</param>
        public EditTextPresenter(string modelID)
            : base()
        {
            this.m_modelID = modelID;
            // The name is the prefix plus the model ID, so it is unique only as long as model IDs
            // are unique.
            this.Name = "EditTextPresenter" + modelID;
            // The behavior is created here and bound to a parent only in InitLayout, once Parent
            // is not null.
            m_designBehavior = new EditTextDesginerBehavior(this);
        }

        /// <summary>
        /// Initializes the layout.
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();
            // InitLayout can run before the control has a parent. The check keeps Init from being
            // given null.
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
            // The shared handler runs first, then the flag specific to this type.
            CommonFigurePropertyChangeHander.OnPropertyChange(this, eventArgs);
            // NewValue may be a boxed bool or the UID string for this property. A non-empty UID
            // sets the flag.
            if (eventArgs.PropertyName == "ChooseFromListUID")
            {
                m_flag = eventArgs.NewValue is bool ? (bool)eventArgs.NewValue : !string.IsNullOrEmpty(eventArgs.NewValue as string);
            }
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
        /// Fixed-height behavior for text fields, with a border drawn only while the field is
        /// selected.
        /// </summary>
        internal class EditTextDesginerBehavior : FixedHeightFigureDesignTimeBehavior
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="EditTextDesginerBehavior" /> class.
            /// </summary>
            /// <param name="designComponent">The design component.</param>
            public EditTextDesginerBehavior(ICanvasFigurePresenter designComponent)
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
                    // The border is drawn as active only for the active selected figure, and as
                    // plain selected for the others.
                    FixedHeightDesignBorderRender.Draw(graphic, CurrentFigurePresenter.UISurface, CurrentFigurePresenter == ActiveSelectedFigurePresenter);
                }
            }

        }
        #endregion
    }
}
