/*
 * Defines two 16 x 16 arrow buttons for the custom vertical scroll bar. Each sets its normal,
 * pressed and disabled face images, places itself at the given left and top, and keeps a reference
 * to its owning bar. The one-argument constructors place the button at (0, 0).
 */
using B1CustomControl.Resources;
using System.Drawing;
using System.Windows.Forms;
namespace B1CustomControl
{
    internal class B1ScrollBarDownArrowButton : B1NonStrecthable4statesImagedControl
     {
         B1VScrollBar m_VScrollBar;
         public B1ScrollBarDownArrowButton(B1VScrollBar vscrollBar)
             : this(0, 0, vscrollBar)
         {           
             
         }
         public B1ScrollBarDownArrowButton(int left, int top, B1VScrollBar vscrollBar)           
         {
             m_NormalFace = B1ControlImageMgr.ScrollDownArrow;
             m_PressedFace = B1ControlImageMgr.ScrollDownArrow_PRESSED;
             // The hovered face reuses the normal image, so hovering gives no visual change.
             m_HoveredFace = m_NormalFace;
             m_DisabledFace = B1ControlImageMgr.ScrollDownArrow_DISABLED;
             m_CurrentFace = m_NormalFace;
             // The size is fixed at 16 px by 16 px, and only the position comes from the caller.
             Bounds = new Rectangle(left, top, 16, 16); 
             m_VScrollBar = vscrollBar;           
         }


     }

    internal class B1ScrollBarUpArrowButton : B1NonStrecthable4statesImagedControl
    {
        B1VScrollBar m_VScrollBar;
        public B1ScrollBarUpArrowButton(B1VScrollBar vscrollBar)
 :            this(0, 0, vscrollBar)
        {           
             
        }
        public B1ScrollBarUpArrowButton(int left, int top, B1VScrollBar vscrollBar)            
        {
            m_NormalFace = B1ControlImageMgr.ScrollUpArrow;
            m_PressedFace = B1ControlImageMgr.ScrollUpArrow_PRESSED;
            m_HoveredFace = m_NormalFace;
            m_DisabledFace = B1ControlImageMgr.ScrollUpArrow_DISABLED;
            m_CurrentFace = m_NormalFace;
            Bounds = new Rectangle(left, top, 16, 16); 
            m_VScrollBar = vscrollBar;           
        }


    }
}
