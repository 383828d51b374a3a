/*
 * Provides an owner-drawn tab control that paints its own background, tab headers and border
 * through B1TabControlRender. The constructor switches to owner drawing with a fixed header height
 * of ItemHeight and adds PadSpace to the horizontal padding. OnParentChanged builds the background
 * brush from the parent's BackColor, and OnPaint fills with it before drawing the headers. One tab
 * is drawn as a single header and several tabs as first, middle and last shapes, and the border is
 * then drawn relative to the first tab's rectangle. Every added control gets the form back color.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using B1CustomControl.Resources;
using B1CustomControl.Drawing;
using System.Drawing.Drawing2D;
namespace B1CustomControl
{
    [ToolboxBitmap(typeof(B1TabControl),"Icons.B1TabControl.bmp")]
    public class B1TabControl:TabControl
    {
       

        private TabAlignment m_b1TabAlignment;
        private Brush m_backBrush;

        
        /// <summary>
        /// default cosntructor
        /// </summary>
        public B1TabControl():base()
        {
            DrawMode= TabDrawMode.OwnerDrawFixed;
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);        
            SizeMode = TabSizeMode.FillToRight;
            Font = B1FontStyle.B1EditFont;
            ResizeRedraw = true;
            // The current item width is kept, and only the header height is fixed.
            ItemSize = new Size(ItemSize.Width, B1TabControlLayoutParam.ItemHeight); ;
            Padding = new Point(Padding.X + B1TabControlLayoutParam.PadSpace, Padding.Y);
        }



        /// <summary>
        /// Get or set tabalignment : always lefttop
        /// </summary>
        public new TabAlignment Alignment
        {
            get
            {
                return m_b1TabAlignment;
            }
            set
            {
                // The value is kept only in m_b1TabAlignment, and the base Alignment is not
                // changed, so header placement still follows the base control.
                m_b1TabAlignment = value;
            }
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);            
            Invalidate();
            // Update paints the invalidated area at once, so the newly selected header is redrawn
            // before the handler returns.
            Update();
        }


        /// <summary>
        /// Set back color for all added control
        /// </summary>
        /// <param name="e"></param>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            // Tab pages are controls too, so each page gets the form back color before base
            // processing.
            e.Control.BackColor = B1ColorStyle.FormBackColor;
            base.OnControlAdded(e);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            if (Parent != null)
            {
                // The parent's BackColor is captured when the parent changes, so a later change of
                // that color is not picked up until the parent changes again.
                m_backBrush = new SolidBrush(Parent.BackColor);
            }
            base.OnParentChanged(e);
        }
        #region Draw B1TabControl

        protected override void OnPaint(PaintEventArgs e)
        {
            // SelectedIndex is -1 when there are no tabs, in which case only base painting runs.
            if (SelectedIndex != -1)
            {
            
                Rectangle rec = this.Bounds;
                e.Graphics.FillRectangle(m_backBrush, 0, 0, rec.Width, rec.Height);                 
                // The renderer gets SelectedIndex, so it can draw the selected header differently.
                if (base.TabCount > 1)
                  
                {
                    OnDrawTabHeader(e.Graphics);
                }
                else
                {
                    OnDrawSingleTabHeader(e.Graphics);
                }
                Rectangle TabRect = GetTabRect(0);
                B1TabControlRender.DrawBorder(e.Graphics, ref rec, ref TabRect);

                 

            }
            base.OnPaint(e);
        }
        private void OnDrawSingleTabHeader(Graphics graphics)
        {
            Rectangle rec = GetTabRect(0);
            B1TabControlRender.DrawSingleTab(graphics, ref rec);
            B1TabControlRender.DrawTabText(graphics, ref rec, TabPages[0].Text);

        }

        private void OnDrawTabHeader(Graphics graphics)
        {
            // These rendering settings apply only to the multi-tab path.
            graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.PixelOffsetMode = PixelOffsetMode.Half;
            for (int cnt = 0; cnt < base.TabCount; cnt++)
            {
                Rectangle rec = GetTabRect(cnt);             
                // With two tabs, index 0 is drawn as first and index 1 as last. With four tabs,
                // indices 1 and 2 are drawn with DrawOther.
                if (cnt == 0)
                {
                    B1TabControlRender.DrawFirst(graphics, rec, cnt, SelectedIndex);
                }
                else if (cnt == TabCount - 1)
                {
                    B1TabControlRender.DrawLast(graphics, rec, cnt, SelectedIndex);
                }
                else
                {
                    B1TabControlRender.DrawOther(graphics, rec, cnt, SelectedIndex);
                }

                B1TabControlRender.DrawTabText(graphics, ref rec, TabPages[cnt].Text);
            }
        }
        #endregion

    }
    internal class B1TabControlLayoutParam
    {
        /// <summary>
        /// Layout values in pixels: extra horizontal padding per tab and the fixed header height.
        /// </summary>
        internal const int PadSpace = 10;
        internal const int ItemHeight = 19;
    }
}
