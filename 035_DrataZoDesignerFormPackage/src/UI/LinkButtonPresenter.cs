/*
 * Shows a link-button item on the design canvas as a B1LeftLinkButton that is also a canvas
 * figure. The constructor stores the model ID, names the control after it and creates a fixed-size
 * design behavior. That behavior is initialised with the parent only in InitLayout, once the
 * button sits in a container. Property changes go to the shared CommonFigurePropertyChangeHander.
 */
namespace DrataZo.Designer.FormPackage.UI
{
  using DrataZo.Designer.UI.Interface;
  using DrataZo.Designer.Core.Interface;
  using DrataZo.Designer.Core.Model;
  using DrataZo.Designer.UI.Utility;
  using System.Drawing;
  using System.Windows.Forms;
  using System.ComponentModel;
  using System.Drawing.Design;
  using DrataZo.UserPreference;

  using DrataZo.Designer.UI.Model;
  using DrataZo.Designer.UI;
  using B1CustomControl;

  internal class LinkButtonPresenter : B1LeftLinkButton, ICanvasFigurePresenter
  {
    private string m_modelID = string.Empty;
    private WindowUIDesignTimeBehavior m_designBehavior;
    /// <summary>
    /// Set by the composite presenter that adds this button and cleared when the button is removed.
    /// </summary>
    private ICanvasCompositeFigurePresenter m_designerComponentContainer;

    public LinkButtonPresenter(string modelID)
      : base()
    {
      m_modelID = modelID;
      // For model ID "7" the control is named "LinkButtonPresenter7".
      this.Name = "LinkButtonPresenter" + modelID;
      m_designBehavior = new LinkButtonDesginerBehavior(this);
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


    protected override void InitLayout()
    {
      base.InitLayout();
      if (this.Parent != null)  // 为什么没有这段，会调用designer里面的notify函数会出错
      {
        m_designBehavior.Init(this.Parent);
      }
    }
    #region IDesignerComponent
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
      get { return m_designerComponentContainer; }
      set { m_designerComponentContainer = value; }
    }

    #endregion

    #region Nested type: CanvasDesignBorderRender
    internal class LinkButtonDesginerBehavior : FixedSizeFigureDesignTimeBehavior
    {
      public LinkButtonDesginerBehavior(ICanvasFigurePresenter designComponent)
        : base(designComponent)
      {
      }

      /// <summary>
      /// The fixed-size border appears only while selected and is marked active when this button is
      /// the active selected figure.
      /// </summary>
      protected override void OnDrawDesignBorder(Graphics graphic)
      {
        if (this.IsSelected)
        {
          FixedDesignBorderRender.Draw(graphic, this.CurrentFigurePresenter.UISurface,
            this.CurrentFigurePresenter == this.ActiveSelectedFigurePresenter);
        }
      }
    }
    #endregion
  }
}
