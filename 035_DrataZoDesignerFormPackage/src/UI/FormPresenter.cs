/*
 * Puts the form itself on the design canvas as a B1Form that also serves as the top-level
 * composite figure, holding child presenters in its own Controls collection. The constructor names
 * the control after the model ID, creates a FormDesignerBehavior bound to the form, and fills a
 * context menu from command entries listed in UICommand.xml. The behavior is initialised with the
 * parent only in InitLayout. It then sets resize cursors near the right and bottom edges, draws
 * the selection border through FormDesignBorderRender, and on attach registers the form as the
 * canvas's control container. The form reports that it cannot be deleted, copied or aligned.
 */
namespace DrataZo.Designer.FormPackage.UI
{
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using System.Drawing;
  using System.Drawing.Imaging;
  using System.IO;
  using System.Reflection;
  
  using DrataZo.Common;
  using DrataZo.Common.Resource;
  using DrataZo.Designer.UI;
  using DrataZo.Designer.UI.Interface;
  using DrataZo.Designer.UI.Resource;
  using DrataZo.Designer.UI.Utility;
  using DrataZo.Designer.Core.Interface;
  using DrataZo.Designer.Core.Model;
  using DrataZo.Designer.Framework;
  using DrataZo.Interface;

  using B1CustomControl.Design;
  using System.ComponentModel;
  using System.Drawing.Design;
  using DrataZo.UserPreference;
  using DrataZo.Designer.UI.Model;
  using System.Drawing.Drawing2D;
  using DrataZo.Designer.FormPackage.Resource;
  using DrataZo.Designer.UI.Locale;
  using DrataZo.Designer.Core;

  /// <summary>Form基础类</summary>
  internal class FormPresenter : B1CustomControl.Design.B1Form, ICanvasCompositeFigurePresenter
  {
    #region Member Variables
    /// <summary>
    /// Model element this presenter shows; it is also appended to the control Name.
    /// </summary>
    private string m_modelID;
    /// <summary>
    /// Created in the constructor, but Init is called only once the form has a parent (see
    /// InitLayout).
    /// </summary>
    private WindowUIDesignTimeBehavior m_designBehavior;
    private ICanvasCompositeFigurePresenter m_componentContainer;
    /// <summary>
    /// Set once in the constructor and never changed: 3 on the left, right and bottom, 25 on top.
    /// </summary>
    private Padding m_boundPadding;
    #endregion
    #region constructor
    /// <summary>构造函数</summary>
    public FormPresenter(string modelID)
      : base()
    {
      m_modelID = modelID;
      // For example, model ID "F1" gives the name "FormPresenterF1".
      this.Name = "FormPresenter" + modelID;
      m_designBehavior = new FormDesignerBehavior(this);
      m_boundPadding = new Padding(3, 25, 3, 3);

      // Runs after the behavior exists, so a failure while loading commands leaves the behavior
      // already created.
      this.InitContextmenu();
    }

    /// <summary>
    /// Replaces any context menu with an empty one and fills it from UICommand.xml; if the file is
    /// absent the menu stays empty. A command that fails to load rethrows its exception, which ends
    /// the loop and leaves later entries off the menu.
    /// </summary>
    private void InitContextmenu()
    {
      this.ContextMenu = new System.Windows.Forms.ContextMenu();

      string uiCommandFile = DrataZo.Designer.FormPacakge.Visual.Resource.ResourceMgr.GetFullPath("XML/UICommand.xml");
      if (!System.IO.File.Exists(uiCommandFile))
      {
        return;
      }
      // The XML is deserialised as UICommandTags; each entry names a command type and, optionally,
      // the assembly to load it from.
      UICommandTags tags = DrataZo.Common.IO.DataExchangeManager.Instance.LoadFromXml(typeof(UICommandTags), uiCommandFile) as UICommandTags;
      for (int i = 0; i < tags.Items.Length; i++)
      {
        CommandItemTag tag = tags.Items[i];

        IUICommand uiCommand = null;
        try
        {
          // With no assembly given, Type.GetType resolves the name against the calling assembly
          // and mscorlib unless the name is assembly-qualified.
          if (tag.CommandAssembly == null || tag.CommandAssembly.Length == 0)
          {
            uiCommand = Activator.CreateInstance(Type.GetType(tag.Command)) as IUICommand;
          }
          else
          {
            // With an assembly path, the type is created through the loader's proxy instead.
            DrataZo.Common.AssemblyManager.AssemblyProxy proxy = DrataZo.Common.AssemblyManager.DrataZoAssemblyLoader.LoadFrom(tag.CommandAssembly);
            uiCommand = proxy.CreateInstance(tag.Command, 
              BindingFlags.CreateInstance, null, null, null, null) as IUICommand;
          }
        }
        catch (Exception ex)
        {
          string message = ex.Message;
          throw ex;
        }

        // Both creation paths cast with "as", so a type that does not implement IUICommand yields
        // null and gets no menu item.
        if (uiCommand != null)
        {
          MenuItem4Command2 menuItem = new MenuItem4Command2();
          menuItem.Text = tag.Name;
          menuItem.UICommand = uiCommand;
          this.ContextMenu.MenuItems.Add(menuItem);
        }
      }
    }
    #endregion
    #region ControlUICanvasPresenter 成员
    /// <summary>
    /// The base layout runs first; the behavior is then given the parent surface.
    /// </summary>
    protected override void InitLayout()
    {
      base.InitLayout();
      if (this.Parent != null)  // 为什么没有这段，会调用 designer 里面的notify函数会出错
      {
        m_designBehavior.Init(this.Parent);
      }
    }

    #endregion

    #region CanvasFigurePresenter member
    public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
    {
      // Property changes go to the same shared handler the other presenters use.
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
    /// Repaints the form so the area of the removed child is redrawn.
    /// </summary>
    protected override void OnControlRemoved(ControlEventArgs e)
    {
      base.OnControlRemoved(e);
      this.Invalidate();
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
    #endregion

    #region IDesignComponentContainer 成员

    /// <summary>
    /// Reads always return null, so the form reports no container above it; a value that is set is
    /// kept in m_componentContainer but never returned.
    /// </summary>
    public ICanvasCompositeFigurePresenter ComponentContainer
    {
      get { return null; }
      set { m_componentContainer = value; }
    }

    /// <summary>
    /// Tests only the child's top-left Location against the client area, so a child whose corner is
    /// inside counts even if it runs past the edge.
    /// </summary>
    public bool Contains(ICanvasFigurePresenter component)
    {
      return this.ClientRectangle.Contains(component.UISurface.Location);
    }

    /// <summary>
    /// The drop point arrives in screen coordinates and is converted to client coordinates before
    /// the test; the ref argument is not written back.
    /// </summary>
    public bool Contains(ref System.Drawing.Point dropPt)
    {
      System.Drawing.Point pnt = PointToClient(dropPt);
      bool isContain = this.ClientRectangle.Contains(pnt);
      return isContain;
    }

    public Padding BoundPadding
    {
      get { return m_boundPadding; }
    }

    /// <summary>
    /// The child's back-reference is cleared before its surface leaves Controls; Add does the
    /// reverse order.
    /// </summary>
    public void Remove(ICanvasFigurePresenter component)
    {
      component.ComponentContainer = null;
      this.Controls.Remove(component.UISurface);
    }

    public void Add(ICanvasFigurePresenter component)
    {
      this.Controls.Add(component.UISurface);
      component.ComponentContainer = this;
    }

    public bool CanEmpty
    {
      get { return true; }
    }

    /// <summary>
    /// Counts every control in Controls, not only figure presenters.
    /// </summary>
    public int Count
    {
      get { return this.Controls.Count; }
    }

    #endregion

    #region Nested type: FormDesignBorderRender
    /// <summary>
    /// Draws in the parent's coordinates: an outline 2 px outside the target plus a corner handle.
    /// For Left 10, Top 20, Width 100, Height 50, the outline starts at (8,18), 103 by 53, and the
    /// 4 px handle sits at (108,68) with a 3 px fill at (109,69), white when active and black
    /// otherwise.
    /// </summary>
    internal abstract class FormDesignBorderRender
    {
      public static void Draw(Graphics graphic, Control target, bool isActive)
      {
        graphic.PixelOffsetMode = PixelOffsetMode.HighSpeed;
        graphic.InterpolationMode = InterpolationMode.Default;
        graphic.SmoothingMode = SmoothingMode.HighSpeed;
        graphic.DrawRectangle(DesignerPen.DefaultPen, target.Left - 2, target.Top - 2, target.Width + 3, target.Height + 3);
        int controlSize = 4;
        int fillSize = controlSize - 1;
        Brush controBrush = isActive ? Brushes.White : Brushes.Black;
        graphic.DrawRectangle(Pens.Black, target.Right - 2, target.Bottom - 2, controlSize, controlSize);
        graphic.FillRectangle(controBrush, target.Right - 1, target.Bottom - 1, fillSize, fillSize);
      }
    }

    #endregion

    #region Nested type: FormDesignerBehavior
    internal class FormDesignerBehavior : CompositeFigureDesignTimeBehavior
    {
      public FormDesignerBehavior(ICanvasFigurePresenter designComponent)
        : base(designComponent)
      {
      }


      /// <summary>
      /// Runs only while no button is held, with a 4 px tolerance, and the order of the tests
      /// matters. For Right 200 and Bottom 150, (202,148) is the corner; (202,100) with Top 20 is
      /// the right edge. Points inside the form more than 4 px from the right and bottom match no
      /// case and change nothing; the left and top edges offer no resize.
      /// </summary>
      protected override void OnHandleParentMouseMove(MouseEventArgs e)
      {
        if (e.Button == MouseButtons.None)
        {
          Control figureSurface = CurrentFigurePresenter.UISurface;
          int adjust = 4;

          // 线除外，不能点击
          if (figureSurface.Left - e.X > adjust ||
              e.X - figureSurface.Right > adjust ||
              figureSurface.Top - e.Y > adjust ||
              e.Y - figureSurface.Bottom > adjust)
          {
            // Farther than 4 px outside any edge clears the action; the cursor is reset only when
            // it differs.
            WindowUIDesignTimeBehavior.ActiveActionType = CanvasActionType.NonAction;
            if (figureSurface.Parent.Cursor != Cursors.Default)
            {
              figureSurface.Parent.Cursor = Cursors.Default;
            }
          }
          else if ((e.X - figureSurface.Right) >= -adjust && (e.X - figureSurface.Right) <= adjust
            && (e.Y - figureSurface.Bottom) >= -adjust && (e.Y - figureSurface.Bottom) <= adjust)
          {
            WindowUIDesignTimeBehavior.ActiveActionType = CanvasActionType.ResizeRightBottom;
            figureSurface.Parent.Cursor = Cursors.SizeNWSE;
          }
          else if ((e.X - figureSurface.Right) >= 0
            && (e.X - figureSurface.Right) <= adjust
            && (e.Y - figureSurface.Top) > adjust
            && (figureSurface.Bottom - e.Y) > adjust)
          {
            WindowUIDesignTimeBehavior.ActiveActionType = CanvasActionType.ResizeRight;
            figureSurface.Parent.Cursor = Cursors.SizeWE;
          }
          else if ((e.X - figureSurface.Left) > adjust
            && (figureSurface.Right - e.X) > adjust
            && (e.Y - figureSurface.Bottom) >= 0
            && (e.Y - figureSurface.Bottom) <= adjust)
          {
            WindowUIDesignTimeBehavior.ActiveActionType = CanvasActionType.ResizeBottom;
            figureSurface.Parent.Cursor = Cursors.SizeNS;
          }
        }
      }


      /// <summary>
      /// The border is drawn only for a selected form and is marked active when this form is the
      /// active selected figure.
      /// </summary>
      protected override void OnDrawDesignBorder(Graphics graphic)
      {
        if (IsSelected)
        {
          FormDesignBorderRender.Draw(graphic, CurrentFigurePresenter.UISurface,
            ActiveSelectedFigurePresenter == CurrentFigurePresenter);
        }
      }

      /// <summary>
      /// Both image overloads draw nothing for the form.
      /// </summary>
      public override void OnDrawToImage(Bitmap bmp, Rectangle bound)
      {
      }
      public override void OnDrawToImage(Bitmap bmp)
      {
      }

      public override bool CanDelete
      {
        get
        {
          return false;
        }
      }

      public override bool CanCopy
      {
        get
        {
          return false;
        }
      }

      public override bool IsSkipAlignment
      {
        get
        {
          return false;
        }
      }

      /// <summary>
      /// Alignment is skipped when the form is created, while IsSkipAlignment stays false.
      /// </summary>
      public override bool IsSkipAlignmentOnCreate
      {
        get
        {
          return true;
        }
      }

      public override void HandleBeforeSelected()
      {
      }

      public override bool CanAligned
      {
        get
        {
          return false;
        }
      }


      /// <summary>
      /// After the base attach, the canvas's control container becomes this form; FormPresenter
      /// implements the composite interface, so the cast yields the form.
      /// </summary>
      public override void AttachToCanvas(CanvasViewPresenterFacade canvasViewPresenterFacade)
      {
        base.AttachToCanvas(canvasViewPresenterFacade);
        canvasViewPresenterFacade.ControlFigureContainer = this.CurrentFigurePresenter 
          as ICanvasCompositeFigurePresenter;
      }

      /// <summary>
      /// Does nothing and does not call the base, so the canvas keeps this form as its container.
      /// </summary>
      public override void DettachFromCanvas(CanvasViewPresenterFacade canvasViewPresenterFacade)
      {
      }
    }
    #endregion
  }
}
