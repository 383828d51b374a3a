/*
 * A check box control that acts as a design-canvas figure for one model. It follows the same
 * pattern as the button presenter: it names itself after the model id, creates its design behavior
 * in the constructor and initializes that behavior against the parent during layout. The
 * difference is its behavior, a fixed-size one whose design border is drawn only while the figure
 * is selected. The border is drawn with an active flag when this figure is the active selection.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.UI.Interface;
using DrataZo.Designer.UI.Utility;
using DrataZo.Designer.Presenter;


namespace DrataZo.Designer.FormPackage.UI
{
    internal class CheckBoxPresenter : B1CustomControl.Design.B1CheckBox, ICanvasFigurePresenter
    {
        internal class CheckBoxDesginerBehavior : FixedSizeFigureDesignTimeBehavior
        {
            public CheckBoxDesginerBehavior(ICanvasFigurePresenter designComponent) : base(designComponent) { }
            /// <summary>
            /// Nothing is drawn while unselected. When selected, FixedDesignBorderRender is told
            /// whether this presenter is the active one among the selected figures.
            /// </summary>
            protected override void OnDrawDesignBorder(Graphics graphic)
            {
                if (this.IsSelected)
                {
                    FixedDesignBorderRender.Draw(graphic, this.CurrentFigurePresenter.UISurface, this.CurrentFigurePresenter == this.ActiveSelectedFigurePresenter);
                }
            }
        }

        string m_modelID;
        /// <summary>
        /// Declared as WindowUIDesignTimeBehavior, yet it holds a CheckBoxDesginerBehavior, so the
        /// fixed-size behavior must derive from it.
        /// </summary>
        WindowUIDesignTimeBehavior m_designBehavior;
        ICanvasCompositeFigurePresenter m_designerComponentContainer;

        public CheckBoxPresenter(string modelID)
        {
            m_modelID = modelID;
            this.Name = "CheckBoxPresenter" + modelID;

            m_designBehavior = new CheckBoxDesginerBehavior(this);
            // A new check box shows "text" until a property change sets its real caption.
            this.Text = "text";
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
            get { return m_modelID; }
        }

        /// <summary>
        /// Init runs only once a parent exists, because the behavior attaches to the parent
        /// control.
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();

            if (this.Parent != null)
            {
                this.m_designBehavior.Init(this.Parent);
            }
        }

        #region ICanvasFigurePresenter Members

        public FigureDesignTimeBehavior Behavior
        {
            get { return m_designBehavior; }
        }

        public Control UISurface
        {
            get { return this; }
        }

        public ICanvasCompositeFigurePresenter ComponentContainer
        {
            get
            {
                return m_designerComponentContainer;
            }
            set
            {
                this.m_designerComponentContainer = value;
            }
        }

        #endregion
    }
}
