/*
 * A designer model for a combo-box form item with data binding, a tab order and a dictionary of
 * valid values. DataSource and Alias use the same unbind-then-bind setters through DataSourceBind
 * as the other bindable items, and a null or empty value counts as unbound. CopyToViewModel builds
 * a new model, attaches it to the view model, runs the base CopyTo and then copies the data
 * source, alias, tab order and valid values one by one. OnDelete and OnRestore detach and reattach
 * OnDataSourceNotify on DataSourceModel's Notify event, and that handler passes each event to
 * OnHandleDataSourceNotify.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.ComponentModel;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.FormPackage.Model
{
    [Serializable]
    public class ComboBoxModel : ItemModel, IBind
    {

        #region field

        public ComboBoxModel()
        {
            // Default size is 100 by 14, and InitializeDefaultProperty copies it into Size.
            DefaultSize = new System.Drawing.Size(100, 14);
            this.m_type = Enum.BoFormItemTypes.it_COMBO_BOX;
            // An empty tag instead of null, because the DataSource setter calls ToString on the
            // previous value.
            m_dataSource = new BindingDataSourceTag();
            m_dataBound = false;
            // Empty strings mean "not bound", so the first Alias assignment unbinds nothing.
            m_tableName = String.Empty;
            m_alias = String.Empty;
            // Starts as an empty dictionary, so ValidValues is never null unless a caller assigns
            // null.
            m_validValues = new Dictionary<string, string>();
        }

        [ModelCustomize("DataSource",
                        IsSpecific = true,
                        IsDataBind = true)]
        private BindingDataSourceTag m_dataSource;

        [ModelCustomize("Databound",
                        IsSpecific = true,
                        IsDataBind = true,
                        TypeCode = BoTypeCode.BoolValue)]
        private bool m_dataBound;

        [ModelCustomize("TableName",
                        IsSpecific = true,
                        IsDataBind = true)]
        private string m_tableName;

        [ModelCustomize("Alias",
                        IsSpecific = true,
                        IsDataBind = true)]
        private string m_alias;

        /// <summary>
        /// Has no initializer, so the tab order is 0 until set.
        /// </summary>
        [ModelCustomize("TabOrder",
                         TypeCode=BoTypeCode.IntValue)]
        private long m_tabOrder;

        [ModelCustomize("ValidValue",
                        IsSpecific = true,
                        IsValidValues = true)]
        private Dictionary<string, string> m_validValues;

        #endregion

        #region attribute

        /// <summary>
        /// binding data source object.
        /// </summary>
        [Category("DataBind")]
        [ModelCustomizeRender("DataSource", IsNeedRefresh = true, RenderServiceName = "DataSource")]
        [Editor(typeof(DataSourceDropdownUIEditor), typeof(UITypeEditor))]
        public BindingDataSourceTag DataSource
        {
            set
            {
                BindingDataSourceTag objTemp = m_dataSource;
                m_dataSource = value;

                // The field is replaced before the old tag is unbound and the new one bound. A tag
                // whose ToString is empty is treated as no binding, and a null value throws at
                // value.ToString() after the field is already overwritten.
                if (!string.IsNullOrEmpty(objTemp.ToString()))
                {
                    DataSourceBind.UnbindDataSource(objTemp, this);
                }
                if (!string.IsNullOrEmpty(value.ToString()))
                {
                    DataSourceBind.BindDataSource(value, this);
                }
            }
            get { return m_dataSource; }
        }

        /// <summary>
        /// binded
        /// </summary>
        [Category("DataBind")]
        [ReadOnly(true)]
        public bool DataBound
        {
            // Plain flag; changing it makes no DataSourceBind calls.
            set { m_dataBound = value; }
            get { return m_dataBound; }
        }

        /// <summary>
        /// the table that combobox binded with.
        /// </summary>
        [ReadOnly(true)]
        [Category("DataBind")]
        [Browsable(false)]
        public string TableName
        {
            set { m_tableName = value; }
            get { return m_tableName; }
        }

        /// <summary>
        /// the field alias that combobox binded with.
        /// </summary>
        [Category("DataBind")]
        [Editor(typeof(AliasDropdownUIEditor), typeof(UITypeEditor))]
        public string Alias
        {
            set
            {
                // Keeps the old alias so it can be unbound after the field holds the new one; a
                // null or empty alias on either side skips that call.
                string tempString = m_alias;
                m_alias = value;
                if (!string.IsNullOrEmpty(tempString))
                {
                    DataSourceBind.UnbindAlias(tempString, this);
                }
                if (!string.IsNullOrEmpty(value))
                {
                    DataSourceBind.BindAlias(value, this);
                }
            }
            get { return m_alias; }
        }

        /// <summary>
        /// height
        /// </summary>
        [Category("Size")]
        [Description("Height")]
        [ReadOnly(true)]
        public int Height
        {
            get
            {
                // Derived from Size and read-only in the property grid.
                return Size.Height;
            }
        }

        /// <summary>
        /// tab order
        /// </summary>
        [Category("Specific")]
        public long TabOrder
        {
            // Stored only; nothing here checks order or uniqueness against other items.
            set { m_tabOrder = value; }
            get { return m_tabOrder; }
        }

        /// <summary>
        /// display data source
        /// </summary>
        [Category("Specific")]
        [Editor(typeof(ValidValueEditor), typeof(UITypeEditor))]
        public Dictionary<string, string> ValidValues
        {
            get
            {
                return this.m_validValues;
            }
            set
            {
                // Stores the reference it is given; Dictionary is a reference type, so the caller
                // and this model share one instance.
                this.m_validValues = value;
            }
        }

        #endregion

        #region interface

        public override IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            ComboBoxModel tempModel = new ComboBoxModel();
            // The new model is attached to viewModel before any property is copied, so the binding
            // setters below run on an attached model.
            tempModel.AddToViewModel(viewModel);

            this.CopyTo(tempModel);
            // Copied through the setters so the copy is also bound through DataSourceBind.
            tempModel.DataSource = this.DataSource;
            tempModel.Alias = this.Alias;
            tempModel.TabOrder = this.TabOrder;
            // Copies the reference, so the source and the copy share one valid-values dictionary
            // and an edit made through either one shows in both.
            tempModel.ValidValues = this.ValidValues;
            return tempModel;
        }

        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            // Unlike ButtonComboModel, no caption or counter is involved; only the size is set.
            Size = DefaultSize;
        }

        public override void OnDelete()
        {
            base.OnDelete();
            // DataSourceModel is set by other code and may be null, in which case no handler was
            // attached.
            if (DataSourceModel != null)
            {
                DataSourceModel.Notify -= OnDataSourceNotify;
            }
        }

        public override void OnRestore()
        {
            base.OnRestore();
            if (DataSourceModel != null)
            {
                DataSourceModel.Notify += OnDataSourceNotify;
            }
        }

        public void OnDataSourceNotify(object sender, DataSourceEventArgs e)
        {
            // Passes this model as the target so the shared handler can update it for the event.
            OnHandleDataSourceNotify.OnHandleDataSourceEvent(sender, this, e);
        }

        [Browsable(false)]
        public BaseDataSourceModel DataSourceModel
        {
            get;
            set;
        }

        #endregion
    }
}
