/*
 * A button control that acts as a design-canvas figure for one model, and that model's id is its
 * only identity. It names the control after the id and creates a design-time behavior. The
 * behavior is initialized against the parent only once the control has one, during layout.
 * Property changes are forwarded to the shared CommonFigurePropertyChangeHander, and the container
 * is assigned from outside.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.UI.Interface;
using DrataZo.Designer.UI.Utility;
using DrataZo.Designer.Presenter;


namespace DrataZo.Designer.FormPackage.UI
{
    internal class ButtonPresenter : B1CustomControl.Design.B1StandardButton, ICanvasFigurePresenter
    {
        /// <summary>
        /// Adds no members, so the button uses the standard window design-time behavior.
        /// </summary>
        internal class ButtonDesginerBehavior : WindowUIDesignTimeBehavior
        {
            public ButtonDesginerBehavior(ICanvasFigurePresenter designComponent) :base(designComponent)
            {
            }
        }

        string m_modelID;
        WindowUIDesignTimeBehavior m_designBehavior;
        ICanvasCompositeFigurePresenter m_designerComponentContainer;

        public ButtonPresenter(string modelID)
        {
            m_modelID = modelID;
            // The control name is derived from the id, so for example modelID "7" gives
            // "ButtonPresenter7".
            this.Name = "ButtonPresenter" + modelID;

            m_designBehavior = new ButtonDesginerBehavior(this);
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
        /// The behavior needs the parent control, so Init is skipped while the button has no
        /// parent.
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

        /// <summary>
        /// Stays null until the owning composite presenter assigns itself.
        /// </summary>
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
