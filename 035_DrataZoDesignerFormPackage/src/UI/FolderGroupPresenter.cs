/*
 * Shows a group of tabbed folders on the design canvas as a user control. Only its tab strip and a
 * thin border frame are visible, and the folder pages are held as tab pages of an inner tab
 * control. A nested design-time behavior hooks that tab control's paint, mouse and selecting
 * events: a move glyph in the top-left corner drags the group, and clicks elsewhere select the
 * current tab's model. Add and Remove set each page's ComponentContainer to this group, which the
 * pages' own behaviors follow back to reach it. The tab control's context menu sends create-page
 * and delete commands through the command manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using DrataZo.Designer.UI;
using DrataZo.Designer.UI.Interface;
using DrataZo.Localization;
using DrataZo.Designer.UI.Resource;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.UI.Utility;
using DrataZo.Designer.FormPackage.Controller;
using DrataZo.Designer.Framework.Controller;
using B1CustomControl;
using B1CustomControl.Resources;
using DrataZo.Designer.FormPackage.UI.MenuUtility;
using DrataZo.Designer.Core.Controller;

namespace DrataZo.Designer.FormPackage.UI
{
    class FolderGroupPresenter : UserControl, ICanvasCompositeFigurePresenter
    {

        /// <summary>
        /// The constructor expects the presenter to be a FolderGroupPresenter, because it reads
        /// that presenter's tab control and subscribes to four of its events. m_cursorW and
        /// m_cursorH hold the glyph size in pixels. They stay zero until the first paint while the
        /// group or its page is selected, so until then every glyph hit test fails.
        /// </summary>
        private class FolderGroupPresenterDesignerBehavior : WindowUIDesignTimeBehavior
        {
            private int m_cursorH;
            private int m_cursorW;
            private TabControl m_tabControlPart;
            public FolderGroupPresenterDesignerBehavior(ICanvasFigurePresenter designComponent)
                : base(designComponent)
            {
                FolderGroupPresenter folderPresenter = designComponent as FolderGroupPresenter;
                m_tabControlPart = folderPresenter.TabControlPart;
                m_tabControlPart.Paint += new PaintEventHandler(m_tabControlPart_Paint);
                m_tabControlPart.MouseMove += new MouseEventHandler(m_tabControlPart_MouseMove);
                m_tabControlPart.Selecting += new TabControlCancelEventHandler(m_tabControlPart_Selecting);
                m_tabControlPart.MouseDown += new MouseEventHandler(m_tabControlPart_MouseDown);
            }

            /// <summary>
            /// Skips drawing when the bounds start at or left of, or at or above, the origin, or
            /// have no area. Otherwise the whole control is drawn into the bitmap within those
            /// bounds.
            /// </summary>
            public override void OnDrawToImage(Bitmap bmp, Rectangle bound)
            {
                if (bound.Left <= 0 ||
                    bound.Top <= 0 ||
                    bound.Width <= 0 ||
                    bound.Height <= 0)
                {
                    return;
                }
                CurrentFigurePresenter.UISurface.DrawToBitmap(bmp, bound);
            }

            /// <summary>
            /// A left press strictly between 1 and the cached glyph size on both axes starts the
            /// base behavior's move handling. This calls the base version directly, because the
            /// override of OnHandleMouseDown below is empty. A press anywhere else falls through to
            /// the selection commands.
            /// </summary>
            private void m_tabControlPart_MouseDown(object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (e.X > 1 && e.X < m_cursorW && e.Y > 1 && e.Y < m_cursorH)
                    {
                        base.OnHandleMouseDown(e);
                    }
                    else //Keep the window selected status synchronized
                    {
                        SelectModelCommand cmd = new SelectModelCommand();
                        cmd.ModelID = (m_tabControlPart.SelectedTab as ICanvasFigurePresenter).ModelID;
                        CommandManager.Instance.SilentInvokeCommand(cmd);
                        // All three commands target the same selected tab's model ID and run
                        // silently in this order: select, then render, then sort.
                        RenderByPaneCommand renderByPaneCommand = new RenderByPaneCommand();
                        renderByPaneCommand.ModelID = (m_tabControlPart.SelectedTab as ICanvasFigurePresenter).ModelID;
                        CommandManager.Instance.SilentInvokeCommand(renderByPaneCommand);
                        SortByPaneCommand sortByPaneCommand = new SortByPaneCommand();
                        sortByPaneCommand.ModelID = (m_tabControlPart.SelectedTab as ICanvasFigurePresenter).ModelID;
                        CommandManager.Instance.SilentInvokeCommand(sortByPaneCommand);
                    }
                }
            }

            private void m_tabControlPart_Paint(object sender, PaintEventArgs e)
            {
                if (IsSelected || HasFolderSelected)
                {
                    // The glyph size is computed once, on the first selected paint, by scaling the
                    // cursor size by 100 over the DPI and truncating. A 32-pixel cursor at 96 DPI
                    // gives 32 / 96 * 100 = 33.3, stored as 33.
                    if (m_cursorH == 0 || m_cursorW == 0)
                    {
                        m_cursorW = (int)(Cursors.SizeAll.Size.Width / e.Graphics.DpiX * 100f);
                        m_cursorH = (int)(Cursors.SizeAll.Size.Height / e.Graphics.DpiY * 100f);
                    }
                    // Draws the move glyph at (1, 1), the same area that the mouse-down and
                    // selecting handlers test against.
                    Cursors.SizeAll.Draw(e.Graphics, new Rectangle(1, 1, m_cursorW, m_cursorH));
                }
            }

            private void m_tabControlPart_Selecting(object sender, TabControlCancelEventArgs e)
            {
                // MousePosition is in screen coordinates, so it is converted to client coordinates
                // before the test. Cancelling here keeps the current page selected when the glyph
                // is pressed to move the group.
                Point p = m_tabControlPart.PointToClient(MousePosition);
                if (p.X > 1 && p.X < m_cursorW && p.Y > 1 && p.Y < m_cursorH)
                {
                    e.Cancel = true;
                }
            }

            private void m_tabControlPart_MouseMove(object sender, MouseEventArgs e)
            {
                if (IsSelected)
                {
                    // The hover test uses a fixed 20 by 20 area, not the cached glyph size. With
                    // no button held it shows the move cursor, and a left drag there feeds the
                    // base move handling.
                    if (e.X > 1 && e.X < 20 && e.Y > 1 && e.Y < 20)
                    {
                        if (e.Button == MouseButtons.None)
                        {
                            m_tabControlPart.Cursor = Cursors.SizeAll;
                            return;
                        }
                        if (e.Button == MouseButtons.Left)
                        {
                            base.OnHandleMouseMove(e);
                        }
                    }
                    else if (m_tabControlPart.Cursor != Cursors.Default)
                    {
                        // Leaving the corner restores the default cursor. The check above avoids
                        // reassigning it on every move.
                        m_tabControlPart.Cursor = Cursors.Default;
                    }
                }
            }

            protected override void OnDrawDesignBorder(System.Drawing.Graphics graphic)
            {
                if (IsSelected)
                {
                    // The last argument is true when this group is the active selected figure,
                    // which gives the corner pads a white fill.
                    FolderDesignBorderRender.Draw(graphic, CurrentFigurePresenter.UISurface, ActiveSelectedFigurePresenter == CurrentFigurePresenter);
                }
            }

            /// <summary>
            /// These empty overrides make any virtual call of these handlers do nothing. The
            /// tab-control handlers above reach the base versions directly, and only for the glyph
            /// area.
            /// </summary>
            protected override void OnHandleMouseDown(System.Windows.Forms.MouseEventArgs e)
            {

            }

            protected override void OnHandleMouseEnter(System.EventArgs e)
            {

            }

            protected override void OnHandleMouseMove(System.Windows.Forms.MouseEventArgs e)
            {

            }

            /// <summary>
            /// After the base handling, the call is passed up to the enclosing container's
            /// behavior. Comparing against the current presenter stops a self-reference from
            /// recursing.
            /// </summary>
            public override void HandleBeforeSelected()
            {
                base.HandleBeforeSelected();
                if (CurrentFigurePresenter.ComponentContainer != null)
                {
                    ICanvasCompositeFigurePresenter parentContainer = CurrentFigurePresenter.ComponentContainer;
                    if (parentContainer != null && parentContainer != CurrentFigurePresenter)
                    {
                        parentContainer.Behavior.HandleBeforeSelected();
                    }
                }
            }
            /// <summary>
            /// True when the selected tab page's own behavior is selected. This keeps the glyph
            /// painted while a page, rather than the group, is selected.
            /// </summary>
            private bool HasFolderSelected
            {
                get
                {
                    if (m_tabControlPart != null && m_tabControlPart.SelectedTab != null)
                    {
                        ICanvasFigurePresenter ctrl = m_tabControlPart.SelectedTab as ICanvasFigurePresenter;
                        return ctrl.Behavior.IsSelected;
                    }
                    return false;
                }
            }
            /// <summary>
            /// Reports a hit only when the selection rectangle overlaps the group without lying
            /// wholly inside it. With group bounds (10, 10, 100, 50), a selection of (0, 0, 20, 20)
            /// crosses the edge and returns true. A selection of (20, 20, 5, 5) lies inside and
            /// returns false, as does a rectangle that misses the group.
            /// </summary>
            public override bool Contains(Rectangle selectionBound)
            {
                Control c = CurrentFigurePresenter.UISurface;
                Rectangle bound = c.Bounds;
                if (bound.Contains(selectionBound) == false)
                {
                    return c.Bounds.IntersectsWith(selectionBound);
                }
                return false;
            }


            public override void UpdateUI()
            {
                base.UpdateUI();
                // Invalidates the tab strip too, since the glyph is drawn in the tab control's
                // paint handler.
                m_tabControlPart.Invalidate();
            }
        }
        /// <summary>
        /// Inner tab control. Its pages are the folders, and its height is limited to the tab
        /// strip.
        /// </summary>
        TabControl m_tabControl;
        private abstract class FolderDesignBorderRender
        {
            /// <summary>
            /// Draws a frame about 3 pixels outside the control plus four corner pads, each a
            /// 4-pixel black outline with a 3-pixel fill. For a control at Left 10, Top 10, the
            /// top-left pad outline starts at (5, 5) and its fill at (6, 6).
            /// </summary>
            public static void Draw(System.Drawing.Graphics graphic, Control target, bool isActive)
            {
                graphic.PixelOffsetMode = PixelOffsetMode.HighSpeed;
                graphic.InterpolationMode = InterpolationMode.Default;
                graphic.SmoothingMode = SmoothingMode.HighSpeed;

                graphic.DrawRectangle(DesignerPen.DefaultPen, target.Left - 3, target.Top - 3, target.Width + 5, target.Height + 5);


                //Here draw 4 corner pads for resize that used to improve ease of use.
                int padLen = 4;
                int offset = 3;

                // White fill marks the active selection; black marks any other selected figure.
                Brush innerFill = isActive ? Brushes.White : Brushes.Black;
                graphic.DrawRectangle(Pens.Black, target.Left - padLen - 1, target.Top - padLen - 1, padLen, padLen);
                graphic.FillRectangle(innerFill, target.Left - padLen, target.Top - padLen, offset, offset);

                graphic.DrawRectangle(Pens.Black, target.Right - 1, target.Top - padLen - 1, padLen, padLen);
                graphic.FillRectangle(innerFill, target.Right, target.Top - padLen, offset, offset);

                graphic.DrawRectangle(Pens.Black, target.Left - padLen - 1, target.Bottom - 1, padLen, padLen);
                graphic.FillRectangle(innerFill, target.Left - padLen, target.Bottom, offset, offset);

                graphic.DrawRectangle(Pens.Black, target.Right - 1, target.Bottom - 1, padLen, padLen);
                graphic.FillRectangle(innerFill, target.Right, target.Bottom, offset, offset);
            }
        }

        public FolderGroupPresenter(string modelID)
        {
            DoubleBuffered = true;
            SuspendLayout();
            m_tabControl = new B1TabControl();
            // Sizes the tab control to its tab strip plus 4 pixels, so only the tabs show. The
            // frame below the strip is painted by OnPaint.
            m_tabControl.Height = m_tabControl.ItemSize.Height + 4;
            m_tabControl.Dock = DockStyle.Top;
            BackColor = B1ColorStyle.FormBackColor;
            Controls.Add(m_tabControl);
            this.ResumeLayout();

            // Created after the tab control exists, because the behavior's constructor reads
            // TabControlPart and attaches handlers to it. It must also exist before InitLayout
            // initializes it.
            m_designBehavior = new FolderGroupPresenterDesignerBehavior(this);

            m_modelID = modelID;
            Name = "FolderGroupPresenter" + modelID;
            // Zero padding, unlike the 2 pixels each folder page uses.
            m_boundPadding = new Padding();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Cuts the interior out of the control's region, leaving the tab strip, 1-pixel left
            // and right edges and a 3-pixel bottom strip. With a tab height of 20 and a 200 by 100
            // control, the excluded rectangle is (1, 23, 198, 74). That removes rows 23 to 96
            // everywhere except columns 0 and 199.
            Region region = new Region(ClientRectangle);
            region.Exclude(new Rectangle(1, m_tabControl.ItemSize.Height + 3,
                Width - 2, Height - m_tabControl.ItemSize.Height - 6));
            Region = region;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The border runs from the tab height plus 2 down to Height minus 2. With the numbers
            // above it spans rows 22 to 98, all within the area the region keeps visible.
            e.Graphics.DrawRectangle(B1PenStyle.TabControlBorderPen, 0, m_tabControl.ItemSize.Height + 2, Width - 1, Height - m_tabControl.ItemSize.Height - 4);
        }

        protected override void InitLayout()
        {
            base.InitLayout();
            // The behavior is initialized with the parent the control now has, and the default
            // menu is attached afterwards.
            m_designBehavior.Init(Parent);
            SetDefaultContextMenu();
        }


        /// <summary>
        /// Exposed so the behaviors can hook its events, invalidate it and switch its selected tab.
        /// </summary>
        internal TabControl TabControlPart
        {
            get
            {
                return m_tabControl;
            }
        }

        WindowUIDesignTimeBehavior m_designBehavior;
        public FigureDesignTimeBehavior Behavior
        {
            get
            {
                return m_designBehavior;
            }
        }

        public Control UISurface
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Read by HandleBeforeSelected to pass selection notices up to the enclosing container.
        /// </summary>
        ICanvasCompositeFigurePresenter m_designerComponentContainer;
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

        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
        {
            CommonFigurePropertyChangeHander.OnPropertyChange(this, eventArgs);
        }

        string m_modelID;
        public string ModelID
        {
            get
            {
                return m_modelID;
            }
        }

        public void OnInitialized()
        {

        }

        private void SetDefaultContextMenu()
        {
            // Attaches the add-page and remove-page menu only when no context menu is set, so a
            // menu assigned earlier is kept. The trailing null entry is skipped by
            // LoadContextMenu.
            if (m_tabControl.ContextMenuStrip == null)
            {
                B1ContextMenuItemData[] commands = new B1ContextMenuItemData[]{
                new B1ContextMenuItemData{
                    ItemText=LocalizationResource.TabControlCxtMenu_AddTabpage,
                    ItemImage=null,
                    ItemCommand=new CreateFolderCommand(this)
                },
                new B1ContextMenuItemData{
                    ItemText=LocalizationResource.TabControlCxtMenu_RemoveTabpage,
                    ItemImage=null,
                    ItemCommand=new DeleteFolderCommand(this)
                },
                null
                };

                m_tabControl.ContextMenuStrip = B1DesignerContextMenuSupport.LoadContextMenu(commands);
            }
        }
        #region ICanvasCompositeFigurePresenter 成员

        /// <summary>
        /// Both Contains overloads report false for every component and drop point.
        /// </summary>
        public bool Contains(ICanvasFigurePresenter component)
        {
            return false;
        }

        public bool Contains(ref System.Drawing.Point dropPt)
        {
            return false;
        }

        public void Remove(ICanvasFigurePresenter component)
        {
            // Only a surface that casts to TabPage is taken from the tab control's collection. The
            // component's link back to this group is cleared either way.
            m_tabControl.TabPages.Remove(component.UISurface as TabPage);
            component.ComponentContainer = null;
        }

        public void Add(ICanvasFigurePresenter component)
        {
            // Setting ComponentContainer to this is what lets a page's behavior find the group
            // through ComponentContainer.UISurface.
            m_tabControl.TabPages.Add(component.UISurface as TabPage);
            component.ComponentContainer = this;
        }

        Padding m_boundPadding;

        public Padding BoundPadding
        {
            get { return m_boundPadding; }
        }

        public bool CanEmpty
        {
            get { return false; }
        }

        public int Count
        {
            // Counts tab pages, not all child controls of the user control.
            get { return m_tabControl.TabPages.Count; }
        }

        #endregion

        /// <summary>
        /// Menu action that asks the command manager to create a new tab-page model at the origin,
        /// with this group's model as its parent.
        /// </summary>
        private class CreateFolderCommand : IInvokableTarget
        {
            private FolderGroupPresenter m_folderPresenter;
            public CreateFolderCommand(FolderGroupPresenter folderPresenter)
            {
                m_folderPresenter = folderPresenter;
            }
            public void Invoke()
            {
                CreateModelCommand cmd = new CreateModelCommand();
                cmd.TargetType = @"DrataZo.Designer.FormPackage.Model.TabPageModel";
                cmd.Category = "FormDesigner";
                cmd.DropPos = new Point(0, 0);
                cmd.ParentID = m_folderPresenter.ModelID;
                CommandManager.Instance.InvokeCommand(cmd);
            }
        }

        private class DeleteFolderCommand : IInvokableTarget
        {
            private FolderGroupPresenter m_folderPresenter;
            public DeleteFolderCommand(FolderGroupPresenter folderPresenter)
            {
                m_folderPresenter = folderPresenter;
            }
            /// <summary>
            /// Deletes the selected page, or the whole group when its only page is selected. With
            /// TabCount 1 and SelectedIndex 0, the group's own model ID is queued; with 3 pages,
            /// the selected page's model ID is queued instead.
            /// </summary>
            public void Invoke()
            {
                if (m_folderPresenter != null)
                {
                    DeleteModelCommand cmd = new DeleteModelCommand();
                    if (m_folderPresenter.m_tabControl.SelectedIndex == 0 &&
                            m_folderPresenter.m_tabControl.TabCount == 1)
                    {
                        cmd.Models.Add(m_folderPresenter.m_modelID);
                    }
                    else
                    {
                        string modelId = (m_folderPresenter.m_tabControl.SelectedTab as ICanvasFigurePresenter).ModelID;
                        cmd.Models.Add(modelId);
                    }
                    CommandManager.Instance.InvokeCommand(cmd);
                }
            }
        }
    }
}
