/*
 * A radio button that paints itself with a stock image chosen from sets of checked and unchecked
 * faces. Mouse move, mouse leave, mouse down and checked changes each pick the face that matches
 * the current Checked state, store it in m_CurrentFace and invalidate. OnPaint then draws that
 * face where the layout provider places it. The pressed faces reuse the normal images.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using B1CustomControl.Drawing;
using B1CustomControl.Resources;
using B1CustomControl.Layout;

namespace B1CustomControl
{
    [System.Drawing.ToolboxBitmap(typeof(B1RadioButton), "Icons.B1RadioButton.bmp")]
    public class B1RadioButton : RadioButton
    {
        /// <summary>
        /// The face drawn by the next OnPaint; each mouse and check handler replaces it.
        /// </summary>
        internal Image m_CurrentFace;
        internal Image m_NormalCheckedFace;
        internal Image m_NormalUnCheckedFace;
        internal Image m_PressedCheckedFace;
        internal Image m_PressedUnCheckedFace;
        internal Image m_HoveredCheckedFace;
        internal Image m_HoveredUnCheckedFace;
        internal Image m_DisabledCheckedFace;
        internal Image m_DisabledUnCheckedFace;
        IB1SingleImageLayoutProvider m_LayoutProvider;
         
        public B1RadioButton()
        {
            this.UseVisualStyleBackColor = false;
            this.AutoSize = true;
            this.Checked = false;
            // UserPaint, AllPaintingInWmPaint and double buffering let OnPaint draw the whole
            // control without flicker. SupportsTransparentBackColor must be set before the
            // transparent BackColor below, or that assignment would be rejected.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;

            this.m_NormalCheckedFace = B1ControlImageMgr.RadioCheckedEnabled;
            this.m_HoveredCheckedFace = B1ControlImageMgr.RadioCheckedHilite;
            this.m_DisabledCheckedFace = B1ControlImageMgr.RadioCheckedDisabled;
            this.m_PressedCheckedFace = m_NormalCheckedFace;

            this.m_NormalUnCheckedFace = B1ControlImageMgr.RadioUnCheckedEnabled;
            this.m_HoveredUnCheckedFace = B1ControlImageMgr.RadioUnCheckedHilite;
            this.m_DisabledUnCheckedFace = B1ControlImageMgr.RadioUnCheckedDisabled;
            this.m_PressedUnCheckedFace = m_NormalUnCheckedFace;

            this.m_CurrentFace = m_NormalUnCheckedFace;

            this.m_LayoutProvider = new B1RadioButtonLayoutProvider(this); 
        }

        /// <summary>
        /// The hover face is picked again on every move, then the control is repainted.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {

            if (this.Checked)
            {
                this.m_CurrentFace = m_HoveredCheckedFace;
            }
            else
            {
                this.m_CurrentFace = m_HoveredUnCheckedFace;
            }
            base.OnMouseMove(e);
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (this.Checked)
            {
                this.m_CurrentFace = m_NormalCheckedFace;
            }
            else
            {
                this.m_CurrentFace = m_NormalUnCheckedFace;
            }
            base.OnMouseLeave(e);
            this.Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // If Checked changes after this, as on a click, OnCheckedChanged replaces the pressed
            // face with the normal one.
            if (this.Checked)
            {
                this.m_CurrentFace = m_PressedCheckedFace;
            }
            else
            {
                this.m_CurrentFace = m_PressedUnCheckedFace;
            }
            this.Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            // After a check change the normal face is shown, even with the pointer still over the
            // control, until the next mouse move.
            if (this.Checked)
            {
                this.m_CurrentFace = m_NormalCheckedFace;
            }
            else
            {
                this.m_CurrentFace = m_NormalUnCheckedFace;
            }
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // The base paint runs first, and the face image is drawn over it.
            base.OnPaint(pevent);
            B1SingleImageRender.Draw(pevent.Graphics, m_LayoutProvider, this.m_CurrentFace);
        }

    }
}
