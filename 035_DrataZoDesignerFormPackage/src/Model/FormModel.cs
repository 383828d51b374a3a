/*
 * Models a designed form as the root of a tree of item models, keyed by model ID, with a
 * data-source collection added as its first child. Size and Bounds share one rectangle and mirror
 * its size into the width and height fields, which are filled lazily from stored width and height
 * when the rectangle is empty. AddChild gives items without a UniqueID the next free "Item_n"
 * name, and GetItemsByUid and GetItemByModelID search the children plus one level inside tab
 * controls. The DefaultButton setter moves event subscriptions from the old button to the new one
 * so the stored UID follows renames and is cleared when the button is deleted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core;
using System.Drawing;
using DrataZo.Designer.Core.Model;
using System.ComponentModel;
using System.Drawing.Design;
using DrataZo.Designer.FormPackage.Enum;
using DrataZo.Designer.FormPackage.Editors;
using DrataZo.Designer.FormPackage;
using DrataZo.Designer.Framework;
using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// 主体模型
    /// </summary>
    [ModelCustomize("form")]
    [Serializable]
    public class FormModel : VisualModel, ICompositeModel
    {
        /// <summary>
        /// When true, IsRendered is not pushed down to the data-source collection.
        /// </summary>
        private bool m_isCreatedByDeserializer;
        /// <summary>
        /// Static, so form numbers in default titles are shared by all FormModel instances in the
        /// process and never reset.
        /// </summary>
        private static int m_counter = 0;

        #region 属性
        [ModelCustomize("Top", TypeCode = BoTypeCode.tc_Integer)]
        private int m_top = 0;
        [ModelCustomize("Left", TypeCode = BoTypeCode.tc_Integer)]
        private int m_left = 0;
        [ModelCustomize("Width", TypeCode = BoTypeCode.tc_Integer)]
        private int m_width = 0;
        [ModelCustomize("Height", TypeCode = BoTypeCode.tc_Integer)]
        private int m_height = 0;
        /// <summary>
        /// Holds both location and size; the setters of Size and Bounds keep m_width and m_height
        /// equal to its size.
        /// </summary>
        private Rectangle m_bounds;
        DataSourceCollectionModel m_datasource = null;
        /// <summary>
        /// Keyed by each child's model ID; AddChild therefore throws on a duplicate ID, as
        /// Dictionary.Add does.
        /// </summary>
        private Dictionary<string, IBaseModel> m_children;

        #endregion ~ 属性

        
        #region 构造器
        public FormModel()
            : this(false)
        {

        }

        /// <summary>
        /// The form gets its model ID from ModelIDGenerator and creates its own data-source
        /// collection, stored as a child under that collection's ID.
        /// </summary>
        public FormModel(bool isCreatedByDeserializer)
            : base(ModelIDGenerator.Instance.GetUniqueID())
        {
            this.DefaultSize = new Size(300, 300);
            this.m_autoManaged = false;
            this.m_bVisible = false;
            this.m_type = "-1";
            this.m_borderStyle = BoFormTypes.ft_Sizable;
            this.m_children = new Dictionary<string, IBaseModel>();
            this.m_color = "0";
            this.m_pane = 1;
            this.m_defaultButton = String.Empty;
            this.m_mode = BoFormModes.fm_OK_MODE;
            this.m_enabled = false;
            this.m_enableRowFormat = false;
            this.m_browseBy = String.Empty;
            this.m_isCreatedByDeserializer = isCreatedByDeserializer;
            m_datasource = new DataSourceCollectionModel();
            m_datasource.Container = this;
            this.m_children.Add(this.m_datasource.ID, m_datasource);
        }

        public override void AddToViewModel(BaseViewModel viewModel)
        {
            // RootID and DataSourceCollectionID tell the view model which models are the form and
            // its collection; viewModel must be a ViewModel for these casts.
            base.AddToViewModel(viewModel);
            (viewModel as ViewModel).RootID = this.ID;
            m_datasource.AddToViewModel(viewModel);
            (viewModel as ViewModel).DataSourceCollectionID = m_datasource.ID;
            NotifyStatusChangedService.NotifyStatusChanged("Type", "", "it_FORM");
        }
       #endregion 构造器

        #region override method
        /// <summary>
        /// 初始化默认属性
        /// </summary>
        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            this.Location = new Point(10, 10);
            // The counter is incremented before use, so the first form gets "New Form 1", the
            // second "New Form 2", and so on.
            this.Title = "New Form " + ++m_counter;
            this.Type = this.Type;
            // Reassigning through the setter raises the UniqueID status-change notification with
            // the current value as both old and new.
            this.UniqueID = this.UniqueID;
        }

        public override bool IsRendered
        {
            get
            {
                return base.IsRendered;
            }
            set
            {
                base.IsRendered = value;
                // A deserialized form leaves the collection's rendered state untouched.
                if (!m_isCreatedByDeserializer)
                {
                    m_datasource.IsRendered = value;
                }
            }
        }

        #endregion ~ override method

        #region Property for customize
        /// <summary>
        /// 在Buisness One客户端中上下位置
        /// </summary>
        [Category("Location")]
        [Description("Form in JalbeVio client Location.Y")]
        public int Top
        {
            get { return m_top; }
            set { m_top = value; }
        }

        /// <summary>
        /// 在Buisness One客户端中左右位置
        /// </summary>
        [Category("Location")]
        [Description("Form in JalbeVio client Location.X")]
        public int Left
        {
            get { return m_left; }
            set { m_left = value; }
        }

        [Category("Size")]
        [Description("Width")]
        public int Width
        {
            get
            {
                return this.Size.Width;
            }
            set
            {
                this.Size = new Size(value, Size.Height);
            }
        }

        [Category("Size")]
        [Description("Height")]
        public int Height
        {
            get
            {
                return this.Size.Height;
            }
            set
            {
                this.Size = new Size(Size.Width, value);
            }
        }

        public override Size Size
        {
            get
            {
                // A never-set rectangle is rebuilt at (10,10) from the stored width and height,
                // and the getter keeps it: with m_width 400 and m_height 250 the result is 400 by
                // 250 and m_bounds becomes (10,10,400,250).
                if (m_bounds.Size.IsEmpty)
                {
                    m_bounds = new Rectangle(10, 10, m_width, m_height);
                }
                return m_bounds.Size;
            }
            set
            {
                Object oldValue = m_bounds.Size;
                // Listeners are notified before m_width and m_height are updated, so during the
                // notification those fields still hold the old size.
                m_bounds.Size = value;
                this.NotifyStatusChanged("Size", oldValue, value);
                m_height = m_bounds.Size.Height;
                m_width = m_bounds.Size.Width;
            }
        }

        [ModelCustomizeRender("Bounds", RenderServiceName = "Bounds", IsNeedRefresh = true)]
        public override Rectangle Bounds
        {
            get
            {
                // Unlike the Size getter, this fallback rectangle is returned without being
                // stored.
                if (this.m_bounds.IsEmpty)
                {
                    return new Rectangle(10, 10, m_width, m_height);
                }
                return m_bounds;
            }
            set
            {
                Object oldValue = m_bounds;
                m_bounds = value;
                this.NotifyStatusChanged("Bounds", oldValue, value);
                m_height = value.Height;
                m_width = value.Width;
            }
        }

        [Browsable(false)]
        public DataSourceCollectionModel DataSource
        {
            get { return m_datasource; }
            set { m_datasource = value; }
        }

        #endregion ~ Property for customize

         #region ~ ICompositeModel 成员

        public IEnumerator GetEnumerator()
        {
            // Enumerates key-value pairs of model ID and model, including the data-source
            // collection.
            return m_children.GetEnumerator();
        }

        public void AddChild(IBaseModel model)
        {
            // Naming happens before insertion, so the new model never matches itself in
            // GetItemsByUid.
            GenerateItemUniqueID(model);
            m_children.Add(model.ID, model);
        }

        internal void GenerateItemUniqueID(IBaseModel model)
        {
            // Only item models with no UniqueID are named; models that already have a UID are left
            // unchanged.
            if (model is ItemModel && String.IsNullOrEmpty((model as ItemModel).UniqueID))
            {
                bool searching = true;
                do
                {
                    // m_itemCount only grows, and taken names are skipped: with Item_0 and Item_1
                    // already present and the count at 0, Item_0 and Item_1 are tried, Item_2 is
                    // assigned and the count ends at 3.
                    string itemUID = "Item_" + (m_itemCount++);
                    ItemModel itemModel = GetItemsByUid(itemUID);
                    if (itemModel == null)
                    {
                        (model as ItemModel).UniqueID = itemUID;
                        searching = false;   
                    }
                }
                while (searching == true);
            }
        }

        public void RemoveChild(string modelID)
        {
            // Removing an ID that is not present does nothing.
            m_children.Remove(modelID);
        }

        #endregion

        #region ~ IContainer 成员
        /// <summary>
        /// 在这个事件被释放时触发
        /// </summary>
        public event EventHandler Disposed;


        [Browsable(false)]
        public ISite Site
        {
            get
            {
                return m_site;
            }
            set
            {
                m_site = value;
            }
        }

       
        public void Dispose()
        {
            // Disposed is raised only when a handler is attached; nothing else is released here.
            if (Disposed != null)
            {
                Disposed(this, EventArgs.Empty);
            }
        }

        public override void SetSite(object site)
        {
            // Values that are not an ISite are ignored, leaving the current Site unchanged.
            ISite componentSite = site as ISite;
            if (componentSite != null)
            {
                Site = componentSite;
            }
        }

        private ISite m_site;
        #endregion

        #region ~ Property
        [Category("Form")]
        public bool AutoManaged
        {
            get { return m_autoManaged;}
            set { m_autoManaged = value;}
        }

        [Category("Form")]
        [Editor(typeof(DefaultButtonDropDownSelectorEditor), typeof(UITypeEditor))]
        [ModelCustomizeRender("DefaultButton", RenderServiceName="DefaultButton", IsNeedRefresh = true)]
        public string DefaultButton
        {
            get
            {
                return m_defaultButton;
            }
            // Subscriptions move from the button with the old UID to the button with the new one.
            // A UID that names no ButtonModel is still stored, but no events are attached.
            set
            {
                string oldvalue = m_defaultButton;
                m_defaultButton = value;
                ButtonModel btn = null;
                btn = GetItemsByUid(oldvalue) as ButtonModel;
                if(btn != null)
                {
                    btn.RemoveItem -= new EventHandler(ButtonDelete);
                    btn.UidChanged -= new ItemModel.ItemUIDChangedEventHandler(UidChanged);
                }
                btn = GetItemsByUid(value) as ButtonModel;
                if (btn != null)
                {
                    btn.RemoveItem += new EventHandler(ButtonDelete);
                    btn.UidChanged += new ItemModel.ItemUIDChangedEventHandler(UidChanged);
                }
            }
        }

        internal void UidChanged(object sender, ItemModel.ItemUIDChangedEventArgs e)
        {
            // Keeps the stored default button in step when the subscribed button's UniqueID
            // changes.
            m_defaultButton = (sender as ButtonModel).UniqueID;
        }

        internal void ButtonDelete(object sender, EventArgs e)
        {
            // Clears the default button when the subscribed button is removed.
            m_defaultButton = string.Empty;
        }

        [Category("Form")]
        public string Type
        {
            get { return this.m_type; }
            set { this.m_type = value; }
        }

        [Category("Form")]
        public BoFormTypes BorderStyle
        {
            get { return m_borderStyle; }
            set { m_borderStyle = value; }
        }

        [Category("Form")]
        public int Pane
        {
            get { return m_pane; }
            set { m_pane = value; }
        }

        [Category("Form")]
        public BoFormModes Mode
        {
            get { return m_mode; }
            set { m_mode = value; }
        }

        [Category("Form")]
        public string ObjectType
        {
            get { return m_objectType; }
            set { m_objectType = value; }
        }

        [Category("Form")]
        public string Settings_GridItemUID
        {
            get { return m_settingsGridItemUID; }
            set 
            {
                // A non-empty grid item UID turns Enabled on, and a null or empty one turns it
                // off.
                if (!String.IsNullOrEmpty(value))
                {
                    m_enabled = true;
                }
                else
                {
                    m_enabled = false;
                }
                m_settingsGridItemUID = value;
            }
        }

        [Category("Form")]
        public string DataBrowser
        {
            get { return m_browseBy; }
            set { m_browseBy = value; }
        }

        [Category("Form")]
        [ModelCustomizeRender("Title", IsNeedRefresh=true)]
        public string Title
        {
            get { return m_title; }
            set 
            {
                Object oldValue = m_title;
                m_title = value;
                NotifyStatusChangedService.NotifyStatusChanged("Title", oldValue, m_title);
            }
        }

        [Browsable(false)]
        public bool Visible
        {
            // Fixed at true for the designer; the form's own visibility setting is kept in
            // m_bVisible and exposed as B1FromVisible.
            get { return true; }
        }

        [Category("Form")]
        [DisplayName("Visible")]
        public bool B1FromVisible
        {
            get { return m_bVisible; }
            set { m_bVisible = value; }
        }

        [Category("Form")]
        [ModelCustomizeRender("UniqueID", IsNeedRefresh=true)]
        public string UniqueID
        {
            get
            {
                return m_strUID;
            }
            set
            {
                String oldValue = m_strUID;
                m_strUID = value;
                NotifyStatusChangedService.NotifyStatusChanged("UniqueID", oldValue, value);
            }
        }
        #endregion ~ Property

        #region ~ Variable Declaration

        /// <summary>
        /// Per-form counter for "Item_n" names; never reset, so names freed by RemoveChild are not
        /// reused unless the counter is below them.
        /// </summary>
        private int m_itemCount = 0;

        [ModelCustomize("AutoManaged", TypeCode =  BoTypeCode.tc_Binary)]
        private bool m_autoManaged = false;
        [ModelCustomize("DefaultButton")]
        private string m_defaultButton;
        [ModelCustomize("FormType")]
        private string m_type = "-1";
        [ModelCustomize("BorderStyle", TypeCode = BoTypeCode.tc_Inter)]
        private BoFormTypes m_borderStyle = BoFormTypes.ft_Sizable;
        [ModelCustomize("Color")]
        private string m_color = "0";
        [ModelCustomize("Pane")]
        private int m_pane = 1;
        [ModelCustomize("Mode", TypeCode = BoTypeCode.tc_Inter)]
        private BoFormModes m_mode = BoFormModes.fm_OK_MODE;
        [ModelCustomize("ObjectType")]
        private string m_objectType;
        [ModelCustomize("Client_Height")]
        private string m_clientHeight;
        [ModelCustomize("Client_Width")]
        private string m_clientWidth;
        [ModelCustomize("Settings_GridItemUID")]
        private string m_settingsGridItemUID;
        [ModelCustomize("Enabled")]
        private bool m_enabled = false;
        [ModelCustomize("EnableRowFormat")]
        private bool m_enableRowFormat = false;
        [ModelCustomize("BrowseBy")]
        private string m_browseBy = String.Empty;
        [ModelCustomize("Title")]
        private string m_title;
        [ModelCustomize("Visible", TypeCode = BoTypeCode.tc_Binary)]
        private bool m_bVisible = false;
        [ModelCustomize("UniqueID")]
        private String m_strUID;

        public ItemModel GetItemsByUid(string str)
        {
            // Returns the first match in dictionary order. The search covers direct children and
            // one level inside tab controls; the data-source collection is skipped because it is
            // not an item model.
            foreach (IBaseModel model in m_children.Values)
            {
                if (!(model is DataSourceCollectionModel) && (model as ItemModel).UniqueID == str)
                {
                    return model as ItemModel;
                }
                else if (model is TabControlModel)
                {
                    // Entered when a tab control's own UID does not match; every child inside it
                    // must be an ItemModel.
                    foreach (KeyValuePair<string, IBaseModel> model1 in model as TabControlModel)
                    {
                        if ((model1.Value as ItemModel).UniqueID == str)
                        {
                            return model1.Value as ItemModel;
                        }
                    }
                }
            }
            return null;
        }

        public ItemModel GetItemByModelID(string id)
        {
            // The match is returned through an ItemModel cast, so a matched child of another type
            // comes back as null.
            foreach (IBaseModel model in m_children.Values)
            {
                if (model.ID == id)
                {
                    return model as ItemModel;
                }
                else if (model is TabControlModel)
                {
                    foreach (KeyValuePair<string, IBaseModel> model1 in model as TabControlModel)
                    {
                        if (model1.Value.ID == id)
                        {
                            return model1.Value as ItemModel;
                        }
                    }
                }
            }
            return null;
        }

        public event EventHandler Load;

        #endregion ~ Variable Declaration
    }
}
