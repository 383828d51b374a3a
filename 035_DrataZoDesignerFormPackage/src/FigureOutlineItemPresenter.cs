/*
 * Shows one model figure as an item in a designer outline tree. Property-change notifications,
 * keyed by property name, are routed through OnHandlePropertyChange; it stores each value, swaps
 * the header icon, rebuilds the header text, and toggles visibility and bold font. Header icons
 * come from a static type-to-bitmap table. Each bitmap is converted once and cached in maps shared
 * by every instance. Clicking the item issues a select command for its model ID. FromPane and
 * ToPane changes are passed on to listeners through PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Converters;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Utility;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.UI;
using DrataZo.Designer.UI.Presenter;
using Res = DrataZo.Designer.FormPackage.Resource;

namespace DrataZo.Designer.FormPackage {
    internal class FigureOutlineItemPresenter : TreeViewItemBase, Core.Interface.IFigurePresenter, INotifyPropertyChanged {
        private TreeViewItemHeader m_header;
        private string m_modelID;
        private string m_modelUniqueID;
        private string m_modelType;
        private string m_modelCaption;
        private string m_modelDataSourceType;

        private long m_fromPane;
        private long m_toPane;
        private bool m_isVisibleInPane;
        private string m_codeMemberName;

        /// <summary>
        /// The header is created once here and reused; later notifications only change its image
        /// and text. Type, data source type and code member name stay null until their
        /// notifications arrive.
        /// </summary>
        public FigureOutlineItemPresenter(string modelID) {
            m_modelID = modelID;
            m_modelUniqueID = string.Empty;
            m_modelCaption = string.Empty;
            m_fromPane = 0;
            m_toPane = 0;
            m_isVisibleInPane = true;
            m_header = new TreeViewItemHeader();
            Header = m_header;
        }

        #region UI

        /// <summary>
        /// Selects the clicked figure by sending a select command with this item's model ID.
        /// Marking the event handled keeps the click from bubbling to ancestor tree items, and
        /// focus then moves to this item.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
            base.OnMouseLeftButtonDown(e);

            SelectModelCommand command = new SelectModelCommand();
            command.ModelID = ModelID;
            DrataZo.Designer.Framework.Controller.CommandManager.Instance.SilentInvokeCommand(command);
            e.Handled = true;
            Focus();
        }

        /// <summary>
        /// Keys are either model type names with the "it_" prefix or data source type names. Some
        /// keys share a bitmap, such as the combo box and the pane combo box.
        /// </summary>
        private static readonly Dictionary<string, Bitmap> TypeToImageID = new Dictionary<string, Bitmap> {
            { "it_BUTTON", Res.ResourceMgr.addbutton16},
            { "it_STATIC", Res.ResourceMgr.addtext16},
            { "it_EDIT", Res.ResourceMgr.addeditbox16},
            { "it_FOLDER", Res.ResourceMgr.tab},
            { "it_RECTANGLE", Res.ResourceMgr.addrectangle},
            { "it_COMBO_BOX", Res.ResourceMgr.addcombobox16 },
            { "it_LINKED_BUTTON", Res.ResourceMgr.addbouttonlink16},
            { "it_PICTURE", Res.ResourceMgr.addpicture16},
            { "it_EXTEDIT", Res.ResourceMgr.addbox16},
            { "it_CHECK_BOX", Res.ResourceMgr.addcheckbox16},
            { "it_OPTION_BUTTON", Res.ResourceMgr.addraidobutton16},
            { "it_MATRIX", Res.ResourceMgr.addMatrix16},
            { "it_GRID", Res.ResourceMgr.addgrid16},
            { "it_PANE_COMBO_BOX", Res.ResourceMgr.addcombobox16},
            { "it_COMBO_BUTTON", Res.ResourceMgr.addbuttoncombo16},
            { "DataSourceCollection", Res.ResourceMgr.datasource_group},
            { "UserDataSource", Res.ResourceMgr.Userdata_resource16},
            { "ChooseFromList", Res.ResourceMgr.chooseformlist16},
            { "DBDataSource", Res.ResourceMgr.DBdata_resource16},
            { "DataTable", Res.ResourceMgr.datatable16},
            { "it_GROUPER", Res.ResourceMgr.tabgroup},
            { "it_FORM", Res.ResourceMgr.form}
        };

        /// <summary>
        /// Both caches stay null until the first lookup of a known type in GetImageByType, which
        /// creates them together.
        /// </summary>
        private static Dictionary<string, BitmapImage> m_convertedImageMap;
        private static DrawingImageConverter m_imageConverter;

        /// <summary>
        /// Unknown types return null before the caches are touched, so they are never cached. A
        /// known type is converted at most once. If the conversion result is not a BitmapImage, the
        /// cast yields null, and that null is cached and returned on later calls too.
        /// </summary>
        public BitmapImage GetImageByType(string type) {
            if(!TypeToImageID.ContainsKey(type)) {
                return null;
            }

            if(m_imageConverter == null) {
                m_imageConverter = new DrawingImageConverter();
                m_convertedImageMap = new Dictionary<string, BitmapImage>();
            }
            BitmapImage image = null;
            if(!m_convertedImageMap.TryGetValue(type, out image)) {
                image = m_imageConverter.Convert(TypeToImageID[type], null, null, null) as BitmapImage;
                m_convertedImageMap.Add(type, image);
            }
            return image;
        }

        /// <summary>
        /// Property names with no matching branch are ignored. For most properties a null value is
        /// skipped, so the stored value and header stay as they were.
        /// </summary>
        public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs) {
            if(eventArgs.PropertyName == "FromPane") {
                if(eventArgs.NewValue != null) {
                    m_fromPane = Convert.ToInt64(eventArgs.NewValue);
                    this.OnPropertyChanged(this, new PropertyChangedEventArgs("FromPane"));
                }
            }
            else if(eventArgs.PropertyName == "ToPane") {
                if(eventArgs.NewValue != null) {
                    m_toPane = Convert.ToInt64(eventArgs.NewValue);
                    this.OnPropertyChanged(this, new PropertyChangedEventArgs("ToPane"));
                }
            }
            else if(eventArgs.PropertyName == "IsPaneLevel") {
                // Convert.ToBoolean turns a null value into false, so a null IsPaneLevel collapses
                // the item.
                IsVisibleInPane = Convert.ToBoolean(eventArgs.NewValue);
            }
            else if(eventArgs.PropertyName == "Type") {
                if(eventArgs.NewValue != null) {
                    m_modelType = Convert.ToString(eventArgs.NewValue);

                    // The icon lookup has to run before the prefix is stripped below, because the
                    // table keys keep the "it_" prefix.
                    BitmapImage image = GetImageByType(m_modelType);

                    if(image != null) {
                        m_header.Image.Source = image;
                    }

                    // Drops the first three characters when "it_" occurs in the type, so
                    // "it_BUTTON" is shown as "BUTTON" in the header text.
                    if(m_modelType.Contains("it_")) {
                        m_modelType = m_modelType.Remove(0, 3);
                    }

                    ComposeHeaderText();
                }
            }
            else if(eventArgs.PropertyName == "UniqueID") {
                if(eventArgs.NewValue != null) {
                    m_modelUniqueID = Convert.ToString(eventArgs.NewValue);
                    ComposeHeaderText();
                }
            }
            else if(eventArgs.PropertyName == "Caption") {
                // Caption has no null check. Convert.ToString returns an empty string for null, so
                // the caption simply drops out of the header.
                m_modelCaption = Convert.ToString(eventArgs.NewValue);
                ComposeHeaderText();
            }
            else if(eventArgs.PropertyName == "DataSourceType") {
                if(eventArgs.NewValue != null) {
                    m_modelDataSourceType = Convert.ToString(eventArgs.NewValue);

                    // A data source icon replaces any icon set earlier by the Type branch.
                    BitmapImage image = GetImageByType(m_modelDataSourceType);

                    if(image != null) {
                        m_header.Image.Source = image;
                    }

                    ComposeHeaderText();
                }
            }
            else if(eventArgs.PropertyName == "CodeMemberName") {
                // A non-null member name is added to the header and shown in bold. A null value
                // only sets normal weight and leaves the stored name and text unchanged.
                if(eventArgs.NewValue != null) {
                    m_codeMemberName = eventArgs.NewValue as string;
                    ComposeHeaderText();
                    FontWeight = System.Windows.FontWeights.Bold;
                }
                else {
                    FontWeight = System.Windows.FontWeights.Normal;
                }
            }
        }

        /// <summary>
        /// Joins the non-empty parts in a fixed order: member name, unique ID, type, caption, data
        /// source type. Each part is prefixed with a space, and the leading space is trimmed. For
        /// example, member "oBtn", unique ID "1", type "BUTTON" and caption "OK" give "oBtn 1
        /// BUTTON OK".
        /// </summary>
        private void ComposeHeaderText() {
            string text = string.Empty;
            text += string.IsNullOrEmpty(m_codeMemberName) ? string.Empty : " " + m_codeMemberName;
            text += string.IsNullOrEmpty(m_modelUniqueID) ? string.Empty : " " + m_modelUniqueID;
            text += string.IsNullOrEmpty(m_modelType) ? string.Empty : " " + m_modelType;
            text += string.IsNullOrEmpty(m_modelCaption) ? string.Empty : " " + m_modelCaption;
            text += string.IsNullOrEmpty(m_modelDataSourceType) ? string.Empty : " " + m_modelDataSourceType;

            m_header.Text = text.TrimStart();
        }

        public void OnInitialized() {
        }

        #endregion

        #region model data behavior related
        public string ModelID {
            get {
                return m_modelID;
            }
        }

        public string ModelType {
            get {
                return m_modelType;
            }
        }

        public long FromPane {
            get {
                return m_fromPane;
            }
        }

        public long ToPane {
            get {
                return m_toPane;
            }
        }

        /// <summary>
        /// False collapses the item, so it takes no layout space, rather than merely hiding it.
        /// </summary>
        public bool IsVisibleInPane {
            get { return m_isVisibleInPane; }
            set {
                if(value) {
                    Visibility = System.Windows.Visibility.Visible;
                }
                else {
                    Visibility = System.Windows.Visibility.Collapsed;
                }
                m_isVisibleInPane = value;
            }
        }
        #endregion
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event with the given sender. The null check avoids a NullReferenceException
        /// when nothing has subscribed.
        /// </summary>
        public void OnPropertyChanged(object sender, PropertyChangedEventArgs e) {
            if(this.PropertyChanged != null) {
                PropertyChanged(sender, e);
            }
        }

        #endregion
    }
}
