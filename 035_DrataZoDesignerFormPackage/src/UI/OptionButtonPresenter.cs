/*
 * Shows an option (radio) button on the design canvas by pairing a B1RadioButton with the canvas
 * figure interface. The model ID is kept for ModelID and used in the control name. The fixed-size
 * behavior is built in the constructor and bound to the parent in InitLayout. Property changes are
 * passed to CommonFigurePropertyChangeHander, and the owning composite presenter is stored in
 * ComponentContainer.
 */
namespace DrataZo.Designer.FormPackage.UI
{
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using B1CustomControl.Design;
  
  using DrataZo.Designer.Core.Interface;
  using DrataZo.Designer.Core.Model;
  using DrataZo.Designer.UI;
  using DrataZo.Designer.UI.Interface;
  using DrataZo.Designer.UI.Utility;

  //此类即原控件的表现层
  internal class OptionButtonPresenter : B1RadioButton, ICanvasFigurePresenter
  {
    private string m_modelID = string.Empty;
    private WindowUIDesignTimeBehavior m_designBehavior;
    /// <summary>
    /// The composite presenter that owns this button; its Add sets it and its Remove clears it.
    /// </summary>
    private ICanvasCompositeFigurePresenter m_designerComponentContainer;

    public OptionButtonPresenter(string modelID)
      : base()
    {
      m_modelID = modelID;
      // For model ID "7" the control is named "OptionButtonPresenter7".
      this.Name = "OptionButtonPresenter" + modelID;
      m_designBehavior = new OptionButtonDesginerBehavior(this);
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
    internal class OptionButtonDesginerBehavior : FixedSizeFigureDesignTimeBehavior
    {
      public OptionButtonDesginerBehavior(ICanvasFigurePresenter designComponent)
        : base(designComponent)
      {
      }

      /// <summary>
      /// Draws nothing unless selected; the active flag is true only when this button is the active
      /// selected figure.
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
