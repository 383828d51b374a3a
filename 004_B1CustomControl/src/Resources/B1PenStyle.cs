/*
 * Holds one shared set of border pens for the controls' custom painting. A static constructor
 * builds six pens from B1ColorStyle colors, and read-only properties hand out those same
 * instances. Several properties return one pen between them, so a change to a pen's settings shows
 * up under every property that returns it. Dispose releases all six pens together.
 */
using System.Drawing;


namespace B1CustomControl.Resources
{
    public class B1PenStyle
    {
        #region Declare

        static private Pen m_gridHeaderBorderPen;
        static private Pen m_EditBorderPen;
        static private Pen m_TabControlBorderPen;
        static private Pen m_FormBorderPen;
        static private Pen m_PanelBorderPen;
        static private Pen m_StatusBarBorderPen;
        #endregion

        /// <summary>
        /// Runs once, before the class is first used, so each pen takes the B1ColorStyle color
        /// current at that moment; later changes to those colors do not reach the pens.
        /// </summary>
        static B1PenStyle()
        {            
            m_gridHeaderBorderPen = new Pen(B1ColorStyle.GridColumnHeaderBorderColor, 1);
            m_EditBorderPen = new Pen(B1ColorStyle.EditBorderColor, 1);
            m_TabControlBorderPen = new Pen(B1ColorStyle.TabControlBorderColor, 1);
            // Form borders are 2 pixels wide, like the status bar pen below; every other pen is 1
            // pixel wide.
            m_FormBorderPen = new Pen(B1ColorStyle.FormBorderColor, 2);
            m_PanelBorderPen = new Pen(B1ColorStyle.PanelBorderColor, 1);
            m_StatusBarBorderPen = new Pen(B1ColorStyle.StatusBarBorderColor, 2);
        }

        /// <summary>
        /// The fields are not cleared here, so the properties keep returning the same Pen
        /// references after this call. Call it only once no more drawing uses these pens.
        /// </summary>
        public static void Dispose()
        {
            DisposeUtility.DisposeResource(m_gridHeaderBorderPen);
            DisposeUtility.DisposeResource(m_EditBorderPen);
            DisposeUtility.DisposeResource(m_TabControlBorderPen);
            DisposeUtility.DisposeResource(m_FormBorderPen);
            DisposeUtility.DisposeResource(m_PanelBorderPen);
            DisposeUtility.DisposeResource(m_StatusBarBorderPen);            
        }

        /// <summary>
        /// PEN border for grid header
        /// </summary>
        public static Pen GridHeaderBorderPen
        {
            get
            {
                return m_gridHeaderBorderPen;
            }
        }

        public static Pen EditBorderPen
        {
            get
            {
                return m_EditBorderPen;
            }
        }

        public static Pen TabControlBorderPen
        {
            get
            {
                return m_TabControlBorderPen;
            }
        }

        /// <summary>
        /// ScrollBar Shares the TabControl NOVA painting
        /// </summary>
        public static Pen ScrollBarBorderPen
        {
            get
            {
                // Returns the very instance that TabControlBorderPen returns, not a copy.
                return m_TabControlBorderPen;
            }
        }

        public static Pen FormBorderPen
        {
            get
            {
                return m_FormBorderPen;
            }
        }

        public static Pen PanelBorderPen
        {
            get
            {
                return m_PanelBorderPen;
            }
        }

        /// <summary>
        /// Toolbar shares the shellparts border
        /// </summary>
        public static Pen ToolBarBorderPen
        {
            get
            {
                // ToolBar, MenuBar, StatusBar and FrameHeader all return this one status bar pen.
                return m_StatusBarBorderPen;
            }
        }

        /// <summary>
        /// Menubar shares the shellparts border
        /// </summary>
        public static Pen MenuBarBorderPen
        {
            get
            {
                return m_StatusBarBorderPen;
            }
        }

        public static Pen StatusBarBorderPen
        {
            get
            {
                return m_StatusBarBorderPen;
            }
        }

        public static Pen FrameHeaderBorderPen
        {
            get
            {
                return m_StatusBarBorderPen;
            }
        }
              
    }
}
