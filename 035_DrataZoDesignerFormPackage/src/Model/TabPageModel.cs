/*
 * Models one tab page (folder) inside a folder container. It holds its own child items by ID, a
 * pane number, a caption, an auto-selection flag and data-binding settings. Changing DataSource or
 * Alias unbinds the old value and binds the new one through DataSourceBind, skipping empty values.
 * On default initialization it takes a numbered caption and copies FromPane and ToPane from its
 * container, which must already be a TabControlModel. While a data source model is set, the page
 * handles its Notify event, unhooking on delete and rehooking on restore, and forwards each
 * notification to the shared handler.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Collections.Generic;

using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Service;
using DrataZo.Designer.Core.Service.MBBoost;
using DrataZo.Designer.Core.UI;
using DrataZo.Designer.Framework;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.Service;

using DrataZo.Designer.UI;
using DrataZo.Designer.Resource;
using DrataZo.Designer.FormPackage.Util;
using DrataZo.Designer.FormPackage.Service;

namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// TabPage模型
    /// </summary>
    public class TabPageModel : ItemModel, ICompositeModel, IBind
    {
        #region Attribute

        /// <summary>
        /// Child models keyed by ID; adding a duplicate ID throws ArgumentException.
        /// </summary>
        private Dictionary<string, IBaseModel> m_children;

        [DrataZo.Designer.Core.Model.ModelCustomizeAttribute("Pane", IsSpecific = true, TypeCode = DrataZo.Designer.Core.Model.BoTypeCode.dt_LONG)]
        private int m_iPane;

        [DrataZo.Designer.Core.Model.ModelCustomizeAttribute("Caption", IsSpecific = true)]
        private string m_caption;

        [DrataZo.Designer.Core.Model.ModelCustomizeAttribute("AutoPaneSelection", IsSpecific = true, TypeCode = DrataZo.Designer.Core.Model.BoTypeCode.dt_SHORT)]
        private bool m_autoPaneSelection;

        [DrataZo.Designer.Core.Model.ModelCustomizeAttribute("DataSource", IsSpecific = true, IsDataBind = true)]
        private BindingDataSourceTag m_dataSource;
        
        [DrataZo.Designer.Core.Model.ModelCustomizeAttribute("Databound", IsSpecific = true, IsDataBind = true, TypeCode = DrataZo.Designer.Core.Model.BoTypeCode.dt_SHORT)]
        private bool m_dataBound;
        
        [DrataZo.Designer.Core.Model.ModelCustomizeAttribute("TableName", IsSpecific = true, IsDataBind = true)]
        private string m_tableName;
        
        [DrataZo.Designer.Core.Model.ModelCustomizeAttribute("Alias", IsSpecific = true, IsDataBind = true)]
        private string m_alias;

        /// <summary>
        /// Shared by all pages and never reset here, so captions run "Folder1", "Folder2" and
        /// onward across containers and forms.
        /// </summary>
        private static int m_counter = 0;

        #endregion

        #region Construction

        public TabPageModel()
        {
            m_children = new Dictionary<string, IBaseModel>();
            this.m_type = DrataZo.Designer.FormPackage.Enum.BoFormItemTypes.it_FOLDER;
            // Pane numbering starts at 1 for a new page.
            this.m_iPane = 1; 
            this.m_caption = string.Empty;
            this.m_autoPaneSelection = true;
            // Starts as an empty tag, not null, so the first DataSource assignment can call
            // ToString on the old value.
            this.m_dataSource = new BindingDataSourceTag();
            this.m_dataBound = false;
            this.m_tableName = string.Empty;
            this.m_alias = string.Empty;
        }
        #endregion

        #region IModel Methods

        /// <summary>
        /// Copies only caption, pane and auto-selection; DataSource, DataBound, TableName and Alias
        /// keep the target's constructor defaults.
        /// </summary>
        public override void CopyTo(IBaseModel m)
        {
            base.CopyTo(m);

            TabPageModel target = m as TabPageModel;
            target.Caption = this.Caption;
            target.Pane = this.Pane;
            target.AutoPaneSelection = this.AutoPaneSelection;
        }

        public override IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            // A page creates no children of its own, so the loop below alone fills the copy.
            TabPageModel target = new TabPageModel ();
            target.AddToViewModel (viewModel);

            this.CopyTo(target);

            foreach (IVisualModel child in m_children.Values)
            {
                IVisualModel childModel = child.CopyToViewModel(viewModel);
                childModel.Container = target;
                if (childModel != null)
                {
                    target.AddChild(childModel);
                }
            }

            return target;
        }

        #endregion

        #region ICompositeModel 成员

        public System.Collections.IEnumerator GetEnumerator()
        {
            return m_children.GetEnumerator();
        }

        /// <summary>
        /// Unlike TabControlModel.AddChild, no unique ID is generated here; the child is stored
        /// under its ID as given.
        /// </summary>
        public void AddChild(IBaseModel model)
        {
            m_children.Add(model.ID, model);
        }

        public void RemoveChild(string modelID)
        {
            m_children.Remove(modelID);
        }

        #endregion

        #region ItemModel Properties

        /// <summary>
        /// 起始空格数
        /// </summary>
        [ModelCustomizeRenderAttribute("FromPane", IsNeedRefresh = true)]
        [Category("Item")]
        [ReadOnly(true)]
        public new long FromPane
        {
            get
            {
                return base.FromPane;
            }
            set
            {
                // Read-only in the property grid; the value comes from the container's FromPane
                // setter and from InitializeDefaultProperty.
                base.FromPane = value;
            }
        }

        /// <summary>
        /// 终止空格数
        /// </summary>
        [ModelCustomizeRenderAttribute("ToPane", IsNeedRefresh = true)]
        [Category("Item")]
        [ReadOnly(true)]
        public new long ToPane
        {
            get
            {
                return base.ToPane;
            }
            set
            {
                // Also read-only in the grid and set the same way as FromPane.
                base.ToPane = value;
            }
        }
        #endregion

        #region Public Properties

        [Category("Specific")]
        public int Pane
        {
            get { return m_iPane; }
            set { m_iPane = value; }
        }

        /// <summary>
        /// 显示用的接口属性
        /// </summary>
        [Browsable(false)]
        public new int Height
        {
            get
            {
                return Size.Height;
            }
        }

        /// <summary>
        /// 显示用的接口属性
        /// </summary>
        [Browsable(false)]
        public new int Width
        {
            get
            {
                return Size.Width;
            }
        }

        /// <summary>
        /// 显示用的接口属性
        /// </summary>
        [Browsable(false)]
        public new int Top
        {
            get
            {
                // Subtracting the designer form's title bar height from Location.Y measures Top
                // from below the title bar.
                return this.Location.Y - B1CustomControl.Design.B1Form.TitleBarHeight;
            }
        }

        /// <summary>
        /// 显示用的接口属性
        /// </summary>
        [Browsable(false)]
        public new int Left
        {
            get
            {
                return this.Location.X;
            }
        }

        [Category("Specific")]
        [ModelCustomizeRenderAttribute("Caption", IsNeedRefresh = true)]
        public string Caption
        {
            get
            {
                return m_caption;
            }
            set
            {
                object oldValue = m_caption;
                m_caption = value;
                // Both old and new captions are passed so listeners can refresh the rendered
                // caption.
                this.NotifyStatusChangedService.NotifyStatusChanged("Caption", oldValue, value);
            }
        }

        /// <summary>
        /// 指定当tab 页被选中时，对应空格项目是否可以被选中
        /// </summary>
        [Category("Specific")]
        public bool AutoPaneSelection
        {
            get { return m_autoPaneSelection; }
            set { m_autoPaneSelection = value; }
        }

        #endregion

        #region Data Bind

        [ModelCustomizeRenderAttribute("DataSource", IsNeedRefresh = true, RenderServiceName="DataSource")]
        [Editor(typeof(DataSourceDropdownUIEditor), typeof(UITypeEditor))]
        [Category("DataBind")]
        public BindingDataSourceTag DataSource
        {
            get
            {
                return m_dataSource;
            }
            set
            {
                // The old binding is dropped before the new one is made, and a tag whose text is
                // empty counts as unbound and is skipped. For example, switching from tag A to an
                // empty tag calls only UnbindDataSource(A, this).
                BindingDataSourceTag old = m_dataSource;
                m_dataSource = value;

                if (!string.IsNullOrEmpty(old.ToString()))
                {
                   DataSourceBind.UnbindDataSource(old, this);
                }

                // value must not be null, because ToString is called on it.
                if (!string.IsNullOrEmpty(value.ToString()))
                {
                    DataSourceBind.BindDataSource(value, this);
                }
            }
        }

        [Category("DataBind")]
        [ReadOnly(true)]
        public bool DataBound
        {
            get { return m_dataBound; }
            set { m_dataBound = value; }
        }

        /// <summary>
        /// 表单TableName
        /// </summary>
        [Browsable(false)]
        [Category("DataBind")]
        [ReadOnly(true)]
        public string TableName
        {
            get { return m_tableName; }
            set { m_tableName = value; }
        }

        [Editor(typeof(AliasDropdownUIEditor), typeof(UITypeEditor))]
        [Category("DataBind")]
        public string Alias
        {
            get
            {
                return m_alias;
            }
            set
            {
                string old = m_alias;
                m_alias = value;

                // Same pattern as DataSource: "A" to "" only unbinds "A", "" to "B" only binds
                // "B", and "A" to "B" unbinds "A" and then binds "B".
                if (!string.IsNullOrEmpty(old))
                {
                    DataSourceBind.UnbindAlias(old, this);
                }

                if (!string.IsNullOrEmpty(value))
                {
                    DataSourceBind.BindAlias(value, this);
                }
            }
        }

        #endregion

        #region ModelBase Methods

        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            //新建Tab的位置与FormIem1用同样位置
            Caption = "Folder" + (++m_counter);
            // Container must already be a TabControlModel, which
            // TabControlModel.InitializeDefaultProperty arranges before calling this; the page
            // then takes the container's pane range.
            TabControlModel model = Container as TabControlModel;
            this.FromPane = model.FromPane;
            this.ToPane = model.ToPane;
        }

        #endregion

        #region IBind Properties

        /// <summary>
        /// 绑定的数据源对象，可以为DataSourceModel或UserDataSourceModel
        /// </summary>
        [Browsable(false)]
        public BaseDataSourceModel DataSourceModel { get; set; }

        #endregion

        #region IDataBinding Methods

        public override void OnDelete()
        {
            base.OnDelete();
            if (DataSourceModel != null)
            {
                // Unhooking on delete keeps a deleted page from reacting to data source changes.
                // OnRestore hooks it back, so delete and restore must come in pairs, or the
                // handler is attached twice.
                DataSourceModel.Notify -= new DataSourceEventHandler(this.OnDataSourceNotify);
            }
        }

        public override void OnRestore()
        {
            base.OnRestore();
            if (DataSourceModel != null)
            {
                DataSourceModel.Notify += new DataSourceEventHandler(this.OnDataSourceNotify);
            }
        }

        public void OnDataSourceNotify(object sender, DataSourceEventArgs e)
        {
            // Passes this page as the bound item, so the shared handler can update it from the
            // event arguments.
            OnHandleDataSourceNotify.OnHandleDataSourceEvent(sender, this, e);
        }
        #endregion

    }
}
