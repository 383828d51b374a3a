/*
 * Title-bar style buttons that alternate between two image sets, built on the eight-state control.
 * B1NonStrecthable8statesImagedControl installs a B1ImageLayoutProvider and draws m_CurrentFace
 * after the base paint. B1MinBox and B1MaxBox load minimize or maximize faces as the first set and
 * restore faces as the second. Their IsActive setters swap between the normal and disabled faces
 * of whichever set is showing. B1SDIChildMinBox makes both sets identical, so toggling keeps the
 * minimize look.
 */
using System.Windows.Forms;
using System.Drawing;
using B1CustomControl.Layout;
using B1CustomControl.Drawing;

namespace B1CustomControl
{
    public abstract class B1NonStrecthable8statesImagedControl : B1Imaged8statesControl
    {
        protected B1NonStrecthable8statesImagedControl()
        {
            m_ImageLayoutProvider = new B1ImageLayoutProvider(this);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            B1SingleImageRender.Draw(e.Graphics, m_ImageLayoutProvider, m_CurrentFace);

        }
    }

    internal class B1MinBox : B1NonStrecthable8statesImagedControl
    {
        public B1MinBox() : this(0,0) { }
        public B1MinBox(int left, int top)
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Location = new System.Drawing.Point(left, top);
            m_NormalFace = B1CustomControl.Resources.B1ControlImageMgr.PopupWinMinimizeStd;
            m_PressedFace = B1CustomControl.Resources.B1ControlImageMgr.PopupWinMinimizeDown;
            m_HoveredFace = B1CustomControl.Resources.B1ControlImageMgr.PopupWinMinimizeHover;
            m_DisabledFace = B1CustomControl.Resources.B1ControlImageMgr.PopupWinMinimizeDisabled;

            m_NormalFace2  = B1CustomControl.Resources.B1ControlImageMgr.PopupWinRestoreStd;
            m_PressedFace2 = B1CustomControl.Resources.B1ControlImageMgr.PopupWinRestoreDown;
            m_HoveredFace2 = B1CustomControl.Resources.B1ControlImageMgr.PopupWinRestoreHover;
            m_DisabledFace2 = B1CustomControl.Resources.B1ControlImageMgr.PopupWinRestoreDisabled;

            // Starts in the first set, which matches m_isInState1 being true after the base
            // constructor.
            m_CurrentFace  = m_NormalFace;
            Bounds = new System.Drawing.Rectangle(left, top, 15, 15);
        }
        internal override bool IsActive
        {
            set
            {
                if (value == true)
                {
                    // Only a normal or disabled face is swapped. A hovered or pressed face is left
                    // as it is, and base.IsActive then decides whether hover and leave may update
                    // it.
                    if (m_CurrentFace == m_DisabledFace)
                        m_CurrentFace = m_NormalFace;
                    if(m_CurrentFace == m_DisabledFace2)
                        m_CurrentFace = m_NormalFace2;
                }
                else
                {
                     if (m_CurrentFace == m_NormalFace)
                        m_CurrentFace = m_DisabledFace;
                    // Both checks run in sequence. In B1MinBox the two sets hold different images,
                    // so at most one check matches. In B1SDIChildMinBox the sets are the same
                    // objects. Going inactive, the first check turns normal into disabled, and the
                    // second then finds no normal face, so one disabled image results.
                    if (m_CurrentFace == m_NormalFace2)
                        m_CurrentFace = m_DisabledFace2;
                }
                base.IsActive = value;
            }
        }
    }
    
    internal class B1MaxBox : B1NonStrecthable8statesImagedControl
    {
        public B1MaxBox() : this(0,0) { }
        public B1MaxBox(int left, int top)
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Location = new System.Drawing.Point(left, top);
            m_NormalFace = B1CustomControl.Resources.B1ControlImageMgr.PopupWinMaximizeStd;
            m_PressedFace = B1CustomControl.Resources.B1ControlImageMgr.PopupWinMaximizeDown;
            m_HoveredFace = B1CustomControl.Resources.B1ControlImageMgr.PopupWinMaximizeHover;
            m_DisabledFace = B1CustomControl.Resources.B1ControlImageMgr.PopupWinMaximizeDisabled;

            m_NormalFace2 = B1CustomControl.Resources.B1ControlImageMgr.PopupWinRestoreStd;
            m_PressedFace2 = B1CustomControl.Resources.B1ControlImageMgr.PopupWinRestoreDown;
            m_HoveredFace2 = B1CustomControl.Resources.B1ControlImageMgr.PopupWinRestoreHover;
            m_DisabledFace2 = B1CustomControl.Resources.B1ControlImageMgr.PopupWinRestoreDisabled;

            m_CurrentFace = m_NormalFace;
            Bounds = new System.Drawing.Rectangle(left, top, 15, 15);
        }

        /// <summary>
        /// Same rule as B1MinBox: the normal and disabled faces of the showing set are exchanged,
        /// and other faces are untouched.
        /// </summary>
        internal override bool IsActive
        {
            set
            {
                if (value == true)
                {
                    if (m_CurrentFace == m_DisabledFace)
                        m_CurrentFace = m_NormalFace;
                    if (m_CurrentFace == m_DisabledFace2)
                        m_CurrentFace = m_NormalFace2;
                }
                else
                {
                    if (m_CurrentFace == m_NormalFace)
                        m_CurrentFace = m_DisabledFace;
                    if (m_CurrentFace == m_NormalFace2)
                        m_CurrentFace = m_DisabledFace2;
                }
                base.IsActive = value;
            }
        }
    }

    /// <summary>
    /// Both image sets hold the minimize images, so the state flip on release changes nothing
    /// visible.
    /// </summary>
    internal class B1SDIChildMinBox : B1MinBox
    {
        public B1SDIChildMinBox() : this(0, 0) { }
        public B1SDIChildMinBox(int left, int top)
        {
            // The implicit base call is B1MinBox(), which builds the box at (0, 0) with restore
            // images as the second set. This constructor then replaces those faces, and Bounds
            // moves the box to left and top.
            m_NormalFace = B1CustomControl.Resources.B1ControlImageMgr.PopupWinMinimizeStd;
            m_PressedFace = B1CustomControl.Resources.B1ControlImageMgr.PopupWinMinimizeDown;
            m_HoveredFace = B1CustomControl.Resources.B1ControlImageMgr.PopupWinMinimizeHover;
            m_DisabledFace = B1CustomControl.Resources.B1ControlImageMgr.PopupWinMinimizeDisabled;

            m_NormalFace2 = m_NormalFace;
            m_PressedFace2 = m_PressedFace;
            m_HoveredFace2 = m_HoveredFace;
            m_DisabledFace2 = m_DisabledFace;

            m_CurrentFace = m_NormalFace;
            Bounds = new System.Drawing.Rectangle(left, top, 15, 15);
        }
    }

}
