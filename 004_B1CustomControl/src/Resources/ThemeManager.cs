using System;
using System.Collections.Generic;
using System.Resources;
using B1CustomControl.Resources;

namespace B1CustomControl.Resources
{
    /// <summary>
    /// Theme Manager class
    /// </summary>
    public class ThemeManager
    {
        /// <summary>
        /// Singleton
        /// </summary>
        private static ThemeManager m_instance;

        #region private members
        /// <summary>
        /// Current Theme Color Style
        /// </summary>
        private IB1ThemeColorStyle m_themesColorStyle; 
        /// <summary>
        /// Current Theme Images
        /// </summary>
        private ResourceManager m_themesImageResource;
        #endregion

        #region Private Members

        /// <summary>
        /// Nova Theme Color Style
        /// </summary>
        private IB1ThemeColorStyle m_novaThemesColorStyle;
       
        /// <summary>
        /// NS Themes Color Style
        /// </summary>
        private IB1ThemeColorStyle m_nsThemesColorStyle;
        /// <summary>
        /// Nova Theme Images
        /// </summary>
        private ResourceManager m_novaThemesImageResource;
        /// <summary>
        /// NS Themes Images
        /// </summary>
        private ResourceManager m_nsThemesImageResource;
        /// <summary>
        /// Current Theme Type
        /// </summary>
        private ThemeType m_currentThemeType;

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        private ThemeManager()
        {
        }
        #endregion

        #region Public Property
        /// <summary>
        /// Singleton instance
        /// </summary>
        public static ThemeManager Instance
        {
            get
            {
                // This lazy creation has no lock. If two threads first read Instance at the same
                // moment, both could construct an instance.
                if (m_instance == null)
                {
                    m_instance = new ThemeManager();
                }
                return m_instance;
            }
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Select theme by theme description
        /// </summary>
        /// <param name="description">Theme description</param>
        public void SelectTheme(string description)
        {
            // A null, empty or unknown description leaves the current theme unchanged, and no
            // exception is thrown. The key lookup is case-sensitive, so "nova" is ignored.
            if ( string.IsNullOrEmpty( description ) || !ThemeDescriptions.ContainsKey(description) )
                return;

            this.SelectTheme( ThemeDescriptions[ description ] );
        }

        /// <summary>
        /// Select theme by theme type
        /// </summary>
        /// <param name="themeType">Theme type</param>
        public void SelectTheme(ThemeType themeType)
        {
            switch (themeType)
            {
                case ThemeType.Nova :
                    // Each theme's colour style and image resource manager is built on first use
                    // and kept afterwards, so switching back and forth reuses the same instances.
                    if (m_novaThemesColorStyle == null)
                    {
                        m_novaThemesColorStyle = new NovaThemesColorStyle();
                    }

                    if (m_novaThemesImageResource == null)
                    {
                        m_novaThemesImageResource = new ResourceManager("B1CustomControl.Resources.NovaThemesResource", typeof(NovaThemesResource).Assembly);
                    }
                    m_themesColorStyle = m_novaThemesColorStyle;
                    m_themesImageResource = m_novaThemesImageResource;
                    break;
                case ThemeType.NS:
                // Any ThemeType value other than Nova, including one cast from an undefined
                // integer, falls through to the NS theme, but m_currentThemeType still records the
                // value that was passed in.
                default:
                    if (m_nsThemesColorStyle == null)
                    {
                        m_nsThemesColorStyle = new NSThemesColorStyle();
                    }

                    if (m_nsThemesImageResource == null)
                    {
                        m_nsThemesImageResource = new ResourceManager("B1CustomControl.Resources.NSThemesResource", typeof(NSThemesResource).Assembly);

                    }
                    m_themesColorStyle = m_nsThemesColorStyle;
                    m_themesImageResource = m_nsThemesImageResource;
                    break;
            }
            m_currentThemeType = themeType;

            // This must run after both current fields are set, so the control image manager gets
            // the same image set that ThemesImageResource now returns.
            B1ControlImageMgr.SelectTheme(m_themesImageResource);
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Theme Description
        /// </summary>
        public static Dictionary<string, ThemeType> ThemeDescriptions = new Dictionary<string, ThemeType>() { { "NS", ThemeType.NS }, { "Nova", ThemeType.Nova } };

        /// <summary>
        /// Current Theme Type
        /// </summary>
        public ThemeType ApplyedTheme
        {
            get
            {
                // Before any theme is selected, this returns default(ThemeType), which is not
                // necessarily the theme in use.
                return m_currentThemeType;
            }
        }

        /// <summary>
        /// Color style for current themes
        /// </summary>
        public IB1ThemeColorStyle ThemeColorStyle
        {
            // This is null until SelectTheme has succeeded once, and so is ThemesImageResource.
            get { return m_themesColorStyle; }
        }
        /// <summary>
        /// Images for current themes
        /// </summary>
        public ResourceManager ThemesImageResource
        {
            get { return m_themesImageResource; }
        }
        #endregion
    }
}
