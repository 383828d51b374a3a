/*
 * Designer model of an extended edit box that can be bound to a data source and column alias
 * through DataSourceBind. It also carries font size, zero suppression, tab order and text style
 * settings. Notifications from the bound source update its private binding fields by name through
 * OnHandleDataSourceNotify. OnDelete and OnRestore detach and reattach the source subscription.
 */
using System;
using System.Collections.Generic;
using DrataZo.Designer.Core.Model;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace DrataZo.Designer.FormPackage.Model
{
    public class RichEditTextModel : ItemModel,IBind
    {
        /// <summary>
        /// OnHandleDataSourceNotify reads these four field names by reflection, so renaming any of
        /// them breaks notification handling.
        /// </summary>
        [ModelCustomize("Databound", TypeCode = BoTypeCode.boolean, IsDataBind = true , IsSpecific = true)]
        bool m_dataBound;
        [ModelCustomize("TableName" , IsSpecific = true , IsDataBind = true)]
        string m_tableName;
        [ModelCustomize("Alias", IsSpecific = true, IsDataBind = true)]
        string m_alias;
        [ModelCustomize("DataSource" , IsSpecific = true , IsDataBind = true)]
        BindingDataSourceTag m_dataSource;
        /// <summary>
        /// Starts at -1, set in the constructor and declared as the default, but the FontSize
        /// setter never accepts -1 back.
        /// </summary>
        [ModelCustomize("FontSize", TypeCode = BoTypeCode.BoTypeLong)]
        long m_fontSize;
        [ModelCustomize("ScrollBars" , IsSpecific = true)]
        int m_scrollBars;
        [ModelCustomize("SuppressZeros", TypeCode = BoTypeCode.boolean)]
        bool m_suppressZeros;
        [ModelCustomize("TabOrder")]
        long m_tabOrder;
        [ModelCustomize("TextStyle")]
        string m_textStyle;

        public RichEditTextModel()
        {
            DefaultSize = new System.Drawing.Size(80, 14);
            m_type = DrataZo.Designer.FormPackage.Enum.BoFormItemTypes.it_EXTEDIT;
            m_dataSource = new BindingDataSourceTag();
            m_dataBound = false;
            m_tableName = string.Empty;
            m_alias = string.Empty;
            m_scrollBars = 2;
            m_fontSize = -1;
        }

        [Editor(typeof(DataSourceDropdownUIEditor), typeof(UITypeEditor))]
        [Category("DataBind")]
        [ModelCustomizeRender("DataSource", IsNeedRefresh = true, RenderServiceName = "DataSource")]
        public BindingDataSourceTag DataSource
        {
            get { return m_dataSource; }
            set
            {
                // The old tag is unbound after the field is replaced, then the new tag is bound. A
                // tag whose ToString is null or empty is skipped on either side.
                BindingDataSourceTag old = m_dataSource;
                m_dataSource = value;
                if (!string.IsNullOrEmpty(old.ToString()))
                {
                    DataSourceBind.UnbindDataSource(old, this);
                }
                if (!string.IsNullOrEmpty(value.ToString()))
                {
                    DataSourceBind.BindDataSource(value, this);
                }
            }
        }

        [ReadOnly(true)]
        [Category("DataBind")]
        public bool DataBound
        {
            get { return m_dataBound; }
            set
            {
                m_dataBound = value;
            }
        }

        [Category("DataBind")]
        [ReadOnly(true),Browsable(false)]
        public string TableName
        {
            get { return m_tableName; }
            set
            {
                m_tableName = value;
            }
        }

        [Editor(typeof(AliasDropdownUIEditor), typeof(UITypeEditor))]
        [Category("DataBind")]
        public string Alias
        {
            get { return m_alias; }
            set
            {
                // The old alias's column subscription is dropped before BindAlias looks up the new
                // one. BindAlias may reset the alias to empty when a manual table has no such
                // column.
                string old = m_alias;
                this.m_alias = value;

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

        [Category("Specific")]
        [DefaultValue(-1)]
        public long FontSize
        {
            get { return m_fontSize; }
            set 
            {
                // Non-positive values are ignored rather than rejected: setting 0 or -1 keeps the
                // previous size. Once a positive size is set, this property cannot return the
                // model to -1.
                if (value > 0)
                {
                    m_fontSize = value;
                }
            }
        }

        [Category("Specific")]
        [DefaultValue(false)]
        public bool SuppressZeros
        {
            get { return m_suppressZeros; }
            set { m_suppressZeros = value; }
        }

        [Category("Specific")]
        public long TabOrder
        {
            get { return m_tabOrder; }
            set { this.m_tabOrder = value; }
        }

        [Category("Specific")]
        public string TextStyle
        {
            get { return m_textStyle; }
            set { this.m_textStyle = value; }
        }

        public override void CopyTo(DrataZo.Designer.Core.Interface.IBaseModel model)
        {
            base.CopyTo(model);
            RichEditTextModel rtModel = model as RichEditTextModel;

            // DataSource is copied before Alias because BindAlias needs the bound table in
            // DataSourceModel.
            rtModel.DataSource = this.DataSource;
            rtModel.Alias = this.Alias;
            // Because the setter ignores -1, copying a model still at -1 onto one with size 12
            // leaves the target at 12.
            rtModel.FontSize = this.FontSize;
            rtModel.SuppressZeros = this.SuppressZeros;
            rtModel.TabOrder = this.TabOrder;
            rtModel.TextStyle = this.TextStyle;
        }

        public override DrataZo.Designer.Core.Interface.IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            RichEditTextModel rem = new RichEditTextModel();
            rem.AddToViewModel(viewModel);
            // base.CopyTo is the non-virtual ItemModel version, so the binding and specific
            // settings copied above are not applied to the new model.
            base.CopyTo(rem);
            return rem;
        }

        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            this.Size = DefaultSize;
        }

        public override void OnDelete()
        {
            base.OnDelete();
            if (DataSourceModel != null)
            {
                // Only the Notify subscription is removed; any column subscription from BindAlias
                // stays.
                DataSourceModel.Notify -= new DataSourceEventHandler(OnDataSourceNotify);
            }
        }

        public override void OnRestore()
        {
            base.OnRestore();
            if (DataSourceModel != null)
            {
                // Subscribes without a duplicate check, so it relies on a preceding OnDelete.
                DataSourceModel.Notify += new DataSourceEventHandler(OnDataSourceNotify);
            }
        }

        public void OnDataSourceNotify(object sender, DataSourceEventArgs e)
        {
            OnHandleDataSourceNotify.OnHandleDataSourceEvent(sender, this, e);
        }

        #region IBind 成员
        [Browsable(false)]
        public BaseDataSourceModel DataSourceModel { get; set; }
        #endregion
    }
}
