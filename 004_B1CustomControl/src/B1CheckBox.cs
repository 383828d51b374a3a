/*
 * A WinForms check box that paints itself from bitmap faces instead of the system glyph. The
 * constructor loads checked and unchecked images for the normal, hovered and disabled looks, and
 * reuses the normal images as the pressed faces. Each mouse and check-change override stores a
 * face in m_CurrentFace according to Checked and then invalidates. OnPaint hands that face to
 * B1SingleImageRender through a B1CheckBoxLayoutProvider built on this control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using B1CustomControl.Layout;
using B1CustomControl.Drawing;

namespace B1CustomControl
{
    [System.Drawing.ToolboxBitmap(typeof(B1CheckBox), "Icons.B1CheckBox.bmp")]
    public class B1CheckBox : CheckBox
    {
        /// <summary>
        /// The face drawn on the next paint. Every state handler below overwrites it, and it starts
        /// as the normal unchecked image to match Checked being false.
        /// </summary>
        internal Image m_CurrentFace            = null;

        internal Image m_NormalCheckedFace      = null;
        internal Image m_NormalUnCheckedFace    = null;
        internal Image m_PressedCheckedFace     = null;
        internal Image m_PressedUnCheckedFace   = null;
        internal Image m_HoveredCheckedFace     = null;
        internal Image m_HoveredUnCheckedFace   = null;
        internal Image m_DisabledCheckedFace = null;
        internal Image m_DisabledUnCheckedFace = null;

        /// <summary>
        /// Created once in the constructor around this control and passed to every draw call so the
        /// renderer can place the face.
        /// </summary>
        IB1SingleImageLayoutProvider m_LayoutProvider;
        public B1CheckBox()
        {
            this.UseVisualStyleBackColor = false;
            this.AutoSize = true;
            this.Checked = false;

            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer makes OnPaint draw the
            // control in one buffered pass. SupportsTransparentBackColor must be on before
            // BackColor can be set to Transparent a few lines below.
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;

            m_NormalCheckedFace = B1CustomControl.Resources.B1ControlImageMgr.CBCheckedEnabled;
            m_HoveredCheckedFace = B1CustomControl.Resources.B1ControlImageMgr.CBCheckedHilite;
            m_DisabledCheckedFace = B1CustomControl.Resources.B1ControlImageMgr.CBCheckedDisabled;
            // The pressed faces are the same image objects as the normal ones, so a mouse-down
            // looks like the normal state.
            m_PressedCheckedFace = m_NormalCheckedFace;

            m_NormalUnCheckedFace = B1CustomControl.Resources.B1ControlImageMgr.CBUnCheckedEnabled;
            m_HoveredUnCheckedFace = B1CustomControl.Resources.B1ControlImageMgr.CBUnCheckedHilite;
            m_DisabledUnCheckedFace = B1CustomControl.Resources.B1ControlImageMgr.CBUnCheckedDisabled;
            m_PressedUnCheckedFace = m_NormalUnCheckedFace;

            m_CurrentFace = m_NormalUnCheckedFace;

            m_LayoutProvider = new B1CheckBoxLayoutProvider(this);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (this.Checked)
            {
                m_CurrentFace = m_HoveredCheckedFace;
            }
            else
            {
                m_CurrentFace = m_HoveredUnCheckedFace;
            }
            base.OnMouseMove(e);
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (this.Checked)
            {
                m_CurrentFace = m_NormalCheckedFace;
            }
            else
            {
                m_CurrentFace = m_NormalUnCheckedFace;
            }
            base.OnMouseLeave(e);
            this.Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (this.Checked)
            {
                m_CurrentFace = m_PressedCheckedFace;
            }
            else
            {
                m_CurrentFace = m_PressedUnCheckedFace;
            }
            this.Invalidate();
            
            base.OnMouseDown(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            // Converts the screen mouse position to client coordinates to test whether the pointer
            // is over the control. A click that toggles Checked therefore shows the hovered face,
            // while a change made from code with the mouse elsewhere shows the normal face. Before
            // the window handle exists, the test is skipped and the pointer counts as not hovered.
            bool hovered = this.IsHandleCreated && this.ClientRectangle.Contains(this.PointToClient(Control.MousePosition));
            if (this.Checked)
            {
                m_CurrentFace = hovered ? m_HoveredCheckedFace : m_NormalCheckedFace;
            }
            else
            {
                m_CurrentFace = hovered ? m_HoveredUnCheckedFace : m_NormalUnCheckedFace;
            }
            base.OnCheckedChanged(e);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // The base paint runs first, and the face image is drawn over it.
            base.OnPaint(pevent);
            B1SingleImageRender.Draw(pevent.Graphics,m_LayoutProvider, m_CurrentFace);
        }
    }
}
