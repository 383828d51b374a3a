/*
 * Describes menu items in two forms. MenuItemConfig is a bindable tree node whose Items hold its
 * child nodes. MenuItemTags and MenuItemTag are plain classes shaped for XmlSerializer, with the
 * item's fields written as XML attributes. In MenuItemTag the command is stored as a name and
 * assembly string rather than as an ICommand. CommandParameter is used by both forms.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using GALTEREL.Windows.Controls.Models;

using System.Xml.Serialization;

namespace GALTEREL.Windows.Controls.Configs
{
    public class MenuItemConfig : ModelBase
    {
        #region private fields.
        private Visibility m_visible;
        private CommandParameter m_parameter;
        private ObservableCollection<MenuItemConfig> m_items;
        private bool m_isSeparator;
        #endregion
        #region private fields.
        private string m_name;
        private string m_text;
        private string m_imagePath;
        private ICommand m_command;
        private string m_shortCut;
        #endregion

        #region constructor.
        /// <summary>
        /// After construction an item has an empty child collection, its own parameter object, is
        /// not a separator and is visible. Name, Text, ImagePath, Command and ShortCut stay null
        /// until they are set.
        /// </summary>
        public MenuItemConfig()
        {
            m_items = new ObservableCollection<MenuItemConfig>();
            m_parameter = new CommandParameter();
            m_isSeparator = false;
            m_visible = Visibility.Visible;
        }
        #endregion

        #region public properties.
        /// <summary>
        /// Only Visible, Parameter and Items raise PropertyChanged. Setting any other property
        /// after binding does not refresh bound UI.
        /// </summary>
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }
        public string ImagePath
        {
            get { return m_imagePath; }
            set { m_imagePath = value; }
        }
        public ICommand Command
        {
            get { return m_command; }
            set { m_command = value; }
        }
        public string ShortCut
        {
            get { return m_shortCut; }
            set { m_shortCut = value; }
        }
        public bool IsSeparator
        {
            get { return m_isSeparator; }
            set { m_isSeparator = value; }
        }
        public Visibility Visible
        {
            get { return m_visible; }
            set { m_visible = value; NotifyPropertyChanged("Visible"); }
        }
        public CommandParameter Parameter
        {
            get { return m_parameter; }
            set { m_parameter = value; NotifyPropertyChanged("Parameter"); }
        }
        /// <summary>
        /// The setter replaces the whole collection and notifies, so bindings move to the new
        /// collection. Changes inside a collection are reported by the ObservableCollection itself.
        /// </summary>
        public ObservableCollection<MenuItemConfig> Items
        {
            get { return m_items; }
            set { m_items = value; NotifyPropertyChanged("Items"); }
        }
        #endregion
    }

    #region Menu TagClass definition.
    public class MenuItemTags
    {
        /// <summary>
        /// XmlArray writes the array as one wrapping element named after the field, with one
        /// MenuItemTag element inside it for each entry.
        /// </summary>
        [XmlArray]
        public MenuItemTag[] Items;
    }

    public class MenuItemTag
    {
        #region xml attributes.
        [XmlAttribute]
        public string Name;
        [XmlAttribute]
        public string Text;
        [XmlAttribute]
        public string ImagePath;
        [XmlAttribute]
        public string Command;
        [XmlAttribute]
        public string CommandAssembly;
        [XmlAttribute]
        public string Category;
        [XmlAttribute]
        public string ShortCut;
        /// <summary>
        /// XmlSerializer writes an enum attribute as its member name, for example
        /// Visible="Collapsed".
        /// </summary>
        [XmlAttribute]
        public Visibility Visible;
        [XmlAttribute]
        public bool IsSeparator;
        /// <summary>
        /// Child tags nest recursively, so a whole menu tree can be stored in one XML document.
        /// </summary>
        [XmlArray]
        public MenuItemTag[] Items;
        /// <summary>
        /// With no attribute, Parameter is serialized as a child element, and its three properties
        /// become attributes on that element.
        /// </summary>
        public CommandParameter Parameter;
        #endregion
    }
    /// <summary>
    /// Its properties raise no change notification, so bound UI is not refreshed when they change.
    /// </summary>
    public class CommandParameter
    {
        #region xml attributes.
        private bool m_canExecute;
        private string m_typeName;
        private string m_category;

        [XmlAttribute]
        public bool CanExecute
        {
            get { return m_canExecute; }
            set { m_canExecute = value; }
        }

        [XmlAttribute]
        public string TypeName
        {
            get { return m_typeName; }
            set { m_typeName = value; }
        }

        [XmlAttribute]
        public string Category
        {
            get { return m_category; }
            set { m_category = value; }
        }

        #endregion
    }

    #endregion
}
