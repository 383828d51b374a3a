/*
 * Builds the caption-bar menu from an XML file embedded in the assembly. InitMenu deserializes it
 * into MenuItemTags, turns the first top-level tag into a MenuItemConfig tree through recursive
 * Build calls, and shows that single entry; MainMenu stays null until InitMenu has run.
 */
using System.IO;
using System.Xml.Serialization;
using DrataZo.Interface;
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Configs;

namespace DrataZo.UI
{
    /// <summary>
    /// The studio's main menu in the caption bar: one application menu entry, MainMenu, whose
    /// items are read from StudioMenu.xml (built into this assembly), with localized texts and the
    /// commands they name.
    /// </summary>
    public class StudioMenu : ApplicationMenu
    {
        private MenuItemConfig m_mainMenu;

        public MenuItemConfig MainMenu
        {
            get { return m_mainMenu; }
        }

        public void InitMenu(ILocalizationService localizationService)
        {
            MenuItemTags menuTags;
            // The name must match the embedded resource exactly, default namespace included.
            using (Stream stream = typeof(StudioMenu).Assembly.GetManifestResourceStream("DrataZo.UI.StudioMenu.xml"))
            {
                menuTags = new XmlSerializer(typeof(MenuItemTags)).Deserialize(stream) as MenuItemTags;
            }
            // Only the first top-level item becomes the menu; any further top-level items in the
            // file are ignored.
            m_mainMenu = Build(menuTags.Items[0], localizationService);
            this.ItemsSource = new MenuItemConfig[] { m_mainMenu };
        }

        private static MenuItemConfig Build(MenuItemTag menuItemTag, ILocalizationService localizationService)
        {
            MenuItemConfig config = new MenuItemConfig();
            config.Name = menuItemTag.Name;
            // Text is a localization key; a missing key leaves the text null instead of calling
            // the service.
            config.Text = menuItemTag.Text == null ? null : localizationService.GetLocalizedString(menuItemTag.Text);
            config.ImagePath = menuItemTag.ImagePath;
            config.ShortCut = menuItemTag.ShortCut;
            config.IsSeparator = menuItemTag.IsSeparator;
            config.Visible = menuItemTag.Visible;
            if (menuItemTag.Parameter != null)
            {
                config.Parameter = menuItemTag.Parameter;
            }
            if (!string.IsNullOrEmpty(menuItemTag.Command))
            {
                // Items without a command name get no Command at all.
                config.Command = new UICommandAdapter(menuItemTag.Command, menuItemTag.CommandAssembly);
            }
            if (menuItemTag.Items != null)
            {
                foreach (MenuItemTag child in menuItemTag.Items)
                {
                    // Children are built depth first and added in file order; a null Items marks a
                    // leaf.
                    config.Items.Add(Build(child, localizationService));
                }
            }
            return config;
        }
    }
}
