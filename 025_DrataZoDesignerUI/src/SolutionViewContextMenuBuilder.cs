/*
 * Builds a WPF context menu for a control from an XML string. The string is deserialized into
 * UICommandTags and turned into one MenuItem4Command per CommandItemTag, recursing into nested
 * Items for submenus. An item with a Command gets a UICommandAdapter, a new RoutedCommand with
 * optional key gesture, and a CommandBinding. The binding is added to the root control, so
 * execution and key presses are routed to that item's handlers. Shortcut strings pass through
 * keysConvert before WPF key parsing.
 */
using System;
using GALTEREL.Windows.Controls;
using System.Windows.Input;
using DrataZo.Interface;
using System.Windows.Controls;
using System.Windows;
using System.Xml.Serialization;
using DrataZo.Common.IO;
using DrataZo.Designer.Framework;
using DrataZo.Localization;

namespace DrataZo.Designer.UI
{
    /// <summary>
    /// Root of the XML configuration: the top-level menu entries.
    /// </summary>
    public class UICommandTags
    {
        [XmlArray]
        public CommandItemTag[] Items;
    }

    /// <summary>
    /// One menu entry as XML attributes. Text is the suffix of a "PjtCxtMenu_" localization key,
    /// Command with CommandAssembly names the command for UICommandAdapter, and ShortCut and
    /// ModifierKey describe the key gesture.
    /// </summary>
    public class CommandItemTag
    {
        [XmlAttribute]
        public string Name;
        [XmlAttribute]
        public string Text;
        [XmlAttribute]
        public string Command;
        [XmlAttribute]
        public string CommandAssembly;
        [XmlAttribute]
        public string ShortCut;
        [XmlAttribute]
        public string ModifierKey;
        [XmlAttribute]
        public string Image;
        [XmlAttribute]
        public bool Enabled;

        /// <summary>
        /// Child entries; when present they become a submenu of this entry.
        /// </summary>
        [XmlArray]
        public CommandItemTag[] Items;
    }

    /// <summary>
    /// Has only static members and is used through Build.
    /// </summary>
    public abstract class SolutionViewConextMenuBuilder
    {
        /// <summary>
        /// 构建节点菜单栏
        /// </summary>
        /// <param name="xmlConfig">配置xml</param>
        /// <param name="control">根菜单栏</param>
        public static void Build(string xmlConfig, System.Windows.Controls.Control control)
        {
            // A null result means nothing is built and the control's existing context menu is
            // kept.
            UICommandTags tags = DataExchangeManager.Instance.LoadFromXmlString(typeof(UICommandTags), xmlConfig) as UICommandTags;

            if (tags == null)
            {
                return;
            }

            // Replaces any existing context menu on the control.
            control.ContextMenu = new ContextMenu();
            InitContextMenu(tags.Items, control.ContextMenu, control);
        }

        private static void InitContextMenu(CommandItemTag[] tags, ItemsControl menu, Control control)
        {
            for (int j = 0; j < tags.Length; j++)
            {
                CommandItemTag item = tags[j];
                UICommandAdapter commandAdapter = null;
                MenuItem4Command child = new MenuItem4Command();
                // Every item gets its own command, but it is only used when the item has a
                // Command. Items without one are plain headers or submenu parents.
                RoutedCommand command = new RoutedCommand();

                // Looks up "PjtCxtMenu_" + Text, e.g. Text "Open" gives key "PjtCxtMenu_Open".
                child.Header = LocalizationService.Instance.GetLocalizedString("PjtCxtMenu_" + item.Text);

                if (item.Command != null)
                {
                    commandAdapter = new UICommandAdapter(item.Command, item.CommandAssembly);
                    commandAdapter.RegisterInvoker(child);
                    //binding ui command
                    child.UICommand = commandAdapter;
                    //set command parameter
                    MenuItemCommandParameter parameter = new MenuItemCommandParameter();
                    // The root control travels with each invocation as the command source,
                    // including for items in nested submenus.
                    parameter.CommandSource = control;
                    child.CommandParameter = parameter;

                    CommandBinding binding = new CommandBinding(command,
                        new ExecutedRoutedEventHandler(child.ExecutedCommand),
                        new CanExecuteRoutedEventHandler(child.CanExecuteCommand));

                    KeyConverter keyConvert = new KeyConverter();
                    ModifierKeysConverter modifierKeyConvert = new ModifierKeysConverter();
                    object key = null;
                    object modifierKey = null;
                    // Both ModifierKey and ShortCut produce a gesture with modifiers. ShortCut
                    // alone produces a plain key gesture. A ModifierKey with no ShortCut is
                    // ignored.
                    if (!string.IsNullOrEmpty(item.ModifierKey) && !string.IsNullOrEmpty(item.ShortCut))
                    {
                        key = keyConvert.ConvertFromString(keysConvert(item.ShortCut));
                        modifierKey = modifierKeyConvert.ConvertFromString(keysConvert(item.ModifierKey));
                        KeyGesture command_key = new KeyGesture((Key)key, (ModifierKeys)modifierKey);
                        command.InputGestures.Add(command_key);
                    }
                    else if (!string.IsNullOrEmpty(item.ShortCut))
                    {
                        key = keyConvert.ConvertFromString(keysConvert(item.ShortCut));
                        KeyGesture command_key = new KeyGesture((Key)key);
                        command.InputGestures.Add(command_key);
                    }
                    // The binding goes on the root control, not on the menu item, so the routed
                    // command and its gesture are handled for that control. Nested levels reuse
                    // the same control.
                    control.CommandBindings.Add(binding);
                    child.Command = command;
                }

                menu.Items.Add(child);

                if (item.Items != null)
                {
                    // Recurses with the new menu item as the parent, so nesting depth follows the
                    // XML.
                    InitContextMenu(item.Items, child, control);
                }               
            }
        }




        private static string keysConvert(string shortCut)
        {
            string keyString = KeyConvert(System.Windows.Forms.Keys.Control, "Ctrl", shortCut);
            return keyString;
        }

        /// <summary>
        /// Gets the WinForms KeysConverter text for keyType and cuts it at the first '+' if it has
        /// one. Every occurrence of configKeyString in shortCut is then replaced with that text,
        /// and all other parts of the string are left as written.
        /// </summary>
        private static string KeyConvert(System.Windows.Forms.Keys keyType, string configKeyString, string shortCut)
        {
            string key = string.Empty;
            string tempKey;
            System.Windows.Forms.KeysConverter keyConvert = new System.Windows.Forms.KeysConverter();
            tempKey = keyConvert.ConvertToString(keyType);
            int test = tempKey.IndexOf("+");

            if (test != -1)
            {
                tempKey = tempKey.Substring(0, test);
            }

            key = shortCut.Replace(configKeyString, tempKey);
            return key;
        }
    }
}
