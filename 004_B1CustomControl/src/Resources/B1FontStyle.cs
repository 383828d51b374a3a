/*
 * Creates a fixed set of Tahoma fonts once, in the static constructor, and hands out the same
 * instances through static getters. Sizes are in pixels, because each Font is built with
 * GraphicsUnit.Pixel. FormTitleFont and TreeViewTopNodeFont are the same object as TitleBarFont,
 * so Dispose passes each distinct font to DisposeUtility.DisposeResource once.
 */
using System.Drawing;

namespace B1CustomControl.Resources
{
    /// <summary>
    /// Class to Manage Standard Fonts
    /// </summary>
    public class B1FontStyle
    {
        #region Font Sturcture
        private static Font m_ComboFont;
        private static Font m_EditFont;
        private static Font m_ComboButtonFont;
        private static Font m_FormTitleFont;
        private static Font m_TitleBarFont;        
        private static Font m_TreeViewTopNodeFont;
        private static Font m_TreeViewChidlNodeFont;
        #endregion

        /// <summary>
        /// Runs before any getter is first used, so every getter returns a constructed font.
        /// </summary>
        static B1FontStyle()
        {
             m_ComboFont = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
             m_EditFont = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
             m_ComboButtonFont = new Font("Tahoma", 6.5f, FontStyle.Regular, GraphicsUnit.Pixel, 0);            
             m_TitleBarFont = new Font("Tahoma", 11f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
             // Aliases, not copies: the form title font and the tree top-node font share the title
             // bar font object, and disposing one affects all three.
             m_FormTitleFont = m_TitleBarFont;
             m_TreeViewTopNodeFont = m_TitleBarFont;
             m_TreeViewChidlNodeFont = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        }

        /// <summary>
        /// Does not clear the fields, so the getters keep returning these same font objects after
        /// this call.
        /// </summary>
        public static void Dispose()
        {
            DisposeUtility.DisposeResource(m_ComboFont);
            DisposeUtility.DisposeResource(m_EditFont);
            DisposeUtility.DisposeResource(m_ComboButtonFont);
            DisposeUtility.DisposeResource(m_TitleBarFont);
            // The child node font is its own 10px bold object, so it needs a separate call.
            DisposeUtility.DisposeResource(m_TreeViewChidlNodeFont);
        }

        /// <summary>
        /// Tahoma 9px
        /// </summary>
        public static Font B1ComboFont
        {
            get
            {
                return m_ComboFont;
            }
        }

        /// <summary>
        /// Tahoma 10px
        /// </summary>
        public static Font B1EditFont
        {
            get
            {
                return m_EditFont;
            }
        }

        /// <summary>
        /// Tahoma Bold 11px
        /// </summary>
        public static Font TitleBarFont
        {
            get
            {
                return m_TitleBarFont;
            }
        }

        /// <summary>
        /// Tahoma Bold 11px
        /// </summary>
        public static Font FormTitleFont
        {
            get
            {
                // Returns the title bar font instance itself, via the alias set in the static
                // constructor.
                return m_FormTitleFont;
            }
        }
        /// <summary>
        /// Tahoma Regular 6.5px
        /// </summary>
        public static Font ComboButtonFont
        {
            get
            {
                return m_ComboButtonFont;
            }
        }
        /// <summary>
        /// Tree View Top Node Font
        /// </summary>
        public static Font TreeViewTopNodeFont
        {
            get
            {
                // Also returns the title bar font instance.
                return m_TreeViewTopNodeFont;
            }
        }

        /// <summary>
        /// Tree View Child Font
        /// </summary>
        public static Font TreeViewChidlNodeFont
        {
            get
            {
                return m_TreeViewChidlNodeFont;
            }
        }
    }
}
