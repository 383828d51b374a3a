/*
 * Extends the four-state control with a second set of face images and a flag that chooses between
 * the sets. Each face property reads and writes the set the flag selects, so the base class's
 * mouse handlers pick the right image without knowing there are two sets. A release inside the
 * control flips the flag before base.OnMouseUp runs. The hovered face that base.OnMouseUp then
 * selects therefore already comes from the new set.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace B1CustomControl
{
    public abstract class B1Imaged8statesControl : B1Imaged4statesControl    
    {
        internal Image m_NormalFace2  = null;
        internal Image m_PressedFace2 = null;
        internal Image m_HoveredFace2 = null;
        internal Image m_DisabledFace2 = null;

        bool m_isInState1 = false;

        /// <summary>
        /// Setting the flag directly also resets the current face to that set's normal image,
        /// without invalidating.
        /// </summary>
        internal bool IsInState1
        {
            get { return m_isInState1; }
            set
            {
                m_isInState1 = value;
                if (m_isInState1 == true)
                    m_CurrentFace = m_NormalFace;
                else
                    m_CurrentFace = m_NormalFace2;
            }
        }

        internal B1Imaged8statesControl() : base() {
            m_isInState1 = true;
        }
        /// <summary>
        /// The setter writes into the set currently selected, so assigning NormalFace while in the
        /// second state changes m_NormalFace2.
        /// </summary>
        internal override Image NormalFace
        {
            get
            {
                if (m_isInState1 == false)
                    return m_NormalFace2;
                return m_NormalFace;
            }
            set
            {
                if(m_isInState1 == true)
                {
                    m_NormalFace = value;
                }
                else
                    m_NormalFace2 = value;
            }
        }

        internal override Image PressedFace
        {
             get
            {
                if (m_isInState1 == false)
                    return m_PressedFace2;
                return m_PressedFace;
            }
            set
            {
                if (m_isInState1 == true)
                {
                    m_PressedFace = value;
                }
                else
                    m_PressedFace2 = value;
            }
        }
        internal override Image HoveredFace
        {
             get
            {
                if (m_isInState1 == false)
                    return m_HoveredFace2;
                return m_HoveredFace;
            }
            set
            {
                if (m_isInState1 == true)
                {
                    m_HoveredFace = value;
                }
                else
                    m_HoveredFace2 = value;
            }
        }
        internal override Image DisabledFace
        {
            get
            {
                if (m_isInState1 == false)
                    return m_DisabledFace2;
                return m_DisabledFace;
            }
            set
            {
                if (m_isInState1 == true)
                {
                    m_DisabledFace = value;
                }
                else
                    m_DisabledFace2 = value;
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // e.X and e.Y are client coordinates, and adding Location turns them into the parent
            // coordinates that Bounds uses. For a control at (100, 5) released at (3, 4), the
            // point (103, 9) is tested.
            System.Drawing.Point clickedPoint = new System.Drawing.Point(e.X + this.Location.X, e.Y + this.Location.Y);
            if (this.Bounds.Contains(clickedPoint) == true)
            {
                m_isInState1 = !m_isInState1;
            }
            base.OnMouseUp(e);
        }
    }
}
