/*
 * Puts a picture box on the design canvas as a B1PictureBox that is also a canvas figure. It
 * records the model ID, names itself after it and creates its behavior. The behavior is
 * initialised with the parent in InitLayout, and property changes go to the shared handler. The
 * behavior adds nothing to WindowUIDesignTimeBehavior, so selection, resizing and border drawing
 * follow the base class.
 */
namespace DrataZo.Designer.FormPackage.UI
{
  using System.ComponentModel;
  using System.Windows.Forms;
  using B1CustomControl.Design;
  
  using DrataZo.Designer.Core.Interface;
  using DrataZo.Designer.Core.Model;
  using DrataZo.Designer.UI;
  using DrataZo.Designer.UI.Interface;
  using DrataZo.Designer.UI.Utility;
  using B1CustomControl;

  internal class PictureBoxPresenter : B1PictureBox, ICanvasFigurePresenter
  {
    private string m_modelID = string.Empty;
    private WindowUIDesignTimeBehavior m_designBehavior;
    private ICanvasCompositeFigurePresenter m_designerComponentContainer;

    public PictureBoxPresenter(string modelID)
      : base()
    {
      m_modelID = modelID;
      // For model ID "7" the control is named "PictureBoxPresenter7".
      this.Name = "PictureBoxPresenter" + modelID;
      m_designBehavior = new PictureBoxDesginerBehavior(this);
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
      // Init needs the parent, so it is skipped while the control has none.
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
    /// <summary>
    /// Declares no overrides, so it behaves exactly like the base WindowUIDesignTimeBehavior.
    /// </summary>
    internal class PictureBoxDesginerBehavior : WindowUIDesignTimeBehavior
    {
      public PictureBoxDesginerBehavior(ICanvasFigurePresenter designComponent)
        : base(designComponent)
      {
      }
    }

    #endregion
  }
}
