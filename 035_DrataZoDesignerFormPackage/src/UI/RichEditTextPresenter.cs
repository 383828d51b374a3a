/*
 * Shows a rich edit-text item on the design canvas through a B1EditText that implements the canvas
 * figure interface. The constructor stores the model ID and builds the behavior, which is bound to
 * the parent in InitLayout. Property changes are handed to CommonFigurePropertyChangeHander. The
 * behavior class overrides nothing, so editing on the canvas follows WindowUIDesignTimeBehavior.
 */
namespace DrataZo.Designer.FormPackage.UI
{
  using System.ComponentModel;
  using System.Windows.Forms;

  using DrataZo.Designer.UI.Interface;
  using DrataZo.Designer.Core.Interface;
  using DrataZo.Designer.Core.Model;
  using DrataZo.Designer.UI.Utility;
  using B1CustomControl.Design;
  using DrataZo.Designer.UI;

  public class RichEditTextPresenter : B1EditText, ICanvasFigurePresenter
  {
    private string m_modelID = string.Empty;
    private WindowUIDesignTimeBehavior m_designBehavior;
    private ICanvasCompositeFigurePresenter m_designerComponentContainer;
    
    public RichEditTextPresenter(string modelID)
      : base()
    {
      m_modelID = modelID;
      // The name prefix is "ExtEditTextPresenter", not the class name: model ID "7" gives
      // "ExtEditTextPresenter7".
      this.Name = "ExtEditTextPresenter" + modelID;
      m_designBehavior = new RichEditTextDesginerBehavior(this);
    }

    #region CanvasFigurePresenter member
    protected override void InitLayout()
    {
      base.InitLayout();
      if (this.Parent != null)  // 为什么没有这段，会调用 designer 里面的notify函数会出错
      {
        m_designBehavior.Init(this.Parent);
      }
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

    #endregion
    #region IDesignerComponent 成员

    public FigureDesignTimeBehavior Behavior
    {
      get { return m_designBehavior; }
    }

    public Control UISurface
    {
      get { return this; }
    }

    /// <summary>
    /// Filled in by the composite presenter that adds this control and cleared when the control is
    /// removed.
    /// </summary>
    public ICanvasCompositeFigurePresenter ComponentContainer
    {
      get { return m_designerComponentContainer; }
      set { m_designerComponentContainer = value; }
    }

    #endregion

    #region Nested type: CanvasDesignBorderRender
    internal class RichEditTextDesginerBehavior : WindowUIDesignTimeBehavior
    {
      public RichEditTextDesginerBehavior(ICanvasFigurePresenter designComponent)
        : base(designComponent)
      {
      }
    }

    #endregion
  }
}
