/*
 * Abstract control that swaps among normal, hovered, pressed and disabled face images as the mouse
 * moves and clicks, and centres its Text over them. The mouse handlers read faces through the
 * virtual face properties, so a subclass can change which image each state returns. They write the
 * chosen face into m_CurrentFace and invalidate. Hover and leave updates happen only while the
 * active flag is set, but press and release always update. OnPaint calls OnBeforePaint, draws the
 * caption, runs base painting and then OnAfterPaint, and leaves the face drawing to derived
 * classes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using B1CustomControl.Drawing;
using B1CustomControl.Layout;

namespace B1CustomControl
{
    public abstract class B1Imaged4statesControl : Control
    {
        internal Image m_NormalFace         = null;
        internal Image m_PressedFace        = null;
        internal Image m_HoveredFace        = null;
        internal Image m_DisabledFace       = null;

        /// <summary>
        /// Starts null; subclass constructors assign the starting face.
        /// </summary>
        internal Image m_CurrentFace        = null;

        private bool m_isPressed            = false;
        /// <summary>
        /// Set to true by the constructor. While false, hover and leave no longer change the face,
        /// but press and release still do.
        /// </summary>
        private bool m_isActive = false;
        internal virtual bool IsActive
        {
            set
            {
                m_isActive = value;
            }
        }
        /// <summary>
        /// Places the face image within the control; derived constructors assign it.
        /// </summary>
        protected B1CustomControl.Layout.IB1SingleImageLayoutProvider m_ImageLayoutProvider = null;

        internal virtual Image NormalFace
        {
            get { return m_NormalFace; }
            set { m_NormalFace = value; }
        }
        internal virtual Image PressedFace
        {
            get { return m_PressedFace; }
            set { m_PressedFace = value; }
        }
        internal virtual Image HoveredFace
        {
            get { return m_HoveredFace; }
            set { m_HoveredFace = value; }
        }
        internal virtual Image DisabledFace
        {
            get { return m_DisabledFace; }
            set { m_DisabledFace = value; }
        }

        internal bool IsPressed
        {
            get { return m_isPressed; }
        }
        public B1Imaged4statesControl()
        {
            this.DoubleBuffered = true;
            Font = B1CustomControl.Resources.B1FontStyle.B1EditFont;

            m_isActive = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_isActive == true)
            {
                m_CurrentFace = HoveredFace;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (m_isActive == true)
            {
                m_CurrentFace = NormalFace;
                Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            m_isPressed = true;

            m_CurrentFace = PressedFace;
            Invalidate();
            
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            m_isPressed = false;

            // Release switches to the hovered face rather than the normal one.
            m_CurrentFace = HoveredFace;
            Invalidate();

            base.OnMouseUp(e);
        }

        protected virtual void OnBeforePaint(PaintEventArgs e) { }
      
        protected override void OnPaint(PaintEventArgs e)
        {
            OnBeforePaint(e);
            DrawCaption(e.Graphics);
            base.OnPaint(e);
            OnAfterPaint(e);
        }
        protected virtual void OnAfterPaint(PaintEventArgs e) { }

        /// <summary>
        /// Centres Text in the client area from its measured size, and moves it down one pixel
        /// while pressed. For example, with an 80 by 20 client area and text measuring 40 by 14,
        /// the text is drawn at (20, 3), or at (20, 4) when pressed. Empty Text draws nothing.
        /// </summary>
        void DrawCaption(Graphics graphic)
        {
            if (Text.Length > 0)
            {

                SizeF measuredCaptionSize = graphic.MeasureString(Text, Font);

                if (m_isPressed == false)
                {
                    graphic.DrawString(Text,
                                                Font,
                                                new SolidBrush(ForeColor),
                                                (ClientSize.Width - measuredCaptionSize.Width) / 2f,
                                                (ClientSize.Height - measuredCaptionSize.Height) / 2f);
                }
                else
                {
                    //m_isPressed == true
                    graphic.DrawString(Text,
                                                Font,
                                                new SolidBrush(ForeColor),
                                                (ClientSize.Width - measuredCaptionSize.Width) / 2f,
                                                (ClientSize.Height - measuredCaptionSize.Height) / 2f + 1f);
                }
            }
        }
    }

}
