/*
 * Shows a static text label on the design canvas as a B1StaticText that acts as a canvas figure.
 * The constructor stores the model ID, derives the control name from it and creates a fixed-height
 * behavior. The behavior is initialised with the parent in InitLayout, and property changes go to
 * the shared handler. When selected, the border is drawn by FixedHeightDesignBorderRender,
 * matching a label whose height the behavior keeps fixed.
 */
namespace DrataZo.Designer.FormPackage.UI
{
  using DrataZo.Designer.UI.Interface;
  using DrataZo.Designer.Core.Interface;
  using DrataZo.Designer.Core.Model;
  using System.Windows.Forms;
  using System.Drawing;
  using DrataZo.Designer.UI.Utility;
  using B1CustomControl;

  internal class StaticTextPresenter : B1StaticText, ICanvasFigurePresenter
  {
    private string m_modelID = string.Empty;
    private WindowUIDesignTimeBehavior m_designBehavior;
    private ICanvasCompositeFigurePresenter m_designerComponentContainer;

    public StaticTextPresenter(string modelID)
      : base()
    {
      m_modelID = modelID;
      // For model ID "7" the control is named "StaticTextPresenter7".
      this.Name = "StaticTextPresenter" + modelID;
      m_designBehavior = new StaticTextDesginerBehavior(this);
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

    /// <summary>
    /// Kept for the composite presenter that holds this label; Add sets it and Remove clears it.
    /// </summary>
    public ICanvasCompositeFigurePresenter ComponentContainer
    {
      get { return m_designerComponentContainer; }
      set { m_designerComponentContainer = value; }
    }
    #endregion
    #region Nested type: CanvasDesignBorderRender
    internal class StaticTextDesginerBehavior : FixedHeightFigureDesignTimeBehavior
    {
      public StaticTextDesginerBehavior(ICanvasFigurePresenter designComponent)
        : base(designComponent)
      {
      }

      /// <summary>
      /// The fixed-height border appears only for a selected label and is marked active when this
      /// label is the active selected figure.
      /// </summary>
      protected override void OnDrawDesignBorder(Graphics graphic)
      {
        if (this.IsSelected)
        {
          FixedHeightDesignBorderRender.Draw(graphic, this.CurrentFigurePresenter.UISurface,
            this.CurrentFigurePresenter == this.ActiveSelectedFigurePresenter);
        }
      }
    }
    #endregion
  }

}
