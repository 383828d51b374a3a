/*
 * A designer model for a combo-button form item that can be bound to a data source and a field
 * alias. Setting DataSource or Alias goes through DataSourceBind: it first unbinds the previous
 * value, then binds the new one, so the binding registry follows the property.
 * InitializeDefaultProperty applies the default size and a numbered caption taken from a counter
 * that all instances share. CopyToViewModel builds a new model, attaches it to the view model and
 * then copies this model's properties into it. OnDelete and OnRestore remove and re-add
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
    public class ButtonComboModel : ItemModel, IBind
    {

        #region field

        public ButtonComboModel()
        {
            // Default size is 65 by 20, and InitializeDefaultProperty copies it into Size.
            DefaultSize = new System.Drawing.Size(65, 20);
            this.m_type = Enum.BoFormItemTypes.it_COMBO_BUTTON;
            // Starts as an empty tag rather than null because the DataSource setter calls ToString
            // on the old value, which would throw on null.
            m_dataSource = new BindingDataSourceTag();
            m_dataBound = false;
            // Empty strings mean "not bound", so the first Alias assignment finds nothing to
            // unbind.
            m_tableName = String.Empty;
            m_alias = String.Empty;
        }

        /// <summary>
        /// counter of caption.
        /// </summary>
        private static int m_counter;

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
        /// Has no initializer, so Caption stays null until InitializeDefaultProperty or the setter
        /// assigns it.
        /// </summary>
        [ModelCustomize("Caption",
                        IsSpecific = true)]
        private string m_caption;

        #endregion

        #region attribute

        /// <summary>
        /// binding data source object.
        /// </summary>
        [Category("DataBind")]
        [Editor(typeof(DataSourceDropdownUIEditor), typeof(UITypeEditor))]
        [ModelCustomizeRender("DataSource", IsNeedRefresh = true, RenderServiceName = "DataSource")]
        public BindingDataSourceTag DataSource
        {
            set
            {
                // Keeps the old tag so it can be unbound after the field already holds the new
                // one. A tag whose ToString is empty counts as "no data source" and is skipped on
                // either side, and a null value throws at value.ToString() after the field is
                // already replaced.
                BindingDataSourceTag objTemp = m_dataSource;
                m_dataSource = value;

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
        [ReadOnly(true)]
        [Category("DataBind")]
        public bool DataBound
        {
            // Plain flag; setting it makes no DataSourceBind calls.
            set { m_dataBound = value; }
            get { return m_dataBound; }
        }

        /// <summary>
        /// "the table that combobox binded with."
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
        [Editor(typeof(AliasDropdownUIEditor), typeof(UITypeEditor))]
        [Category("DataBind")]
        public string Alias
        {
            set
            {
                // Same unbind-then-bind order as DataSource; a null or empty alias on either side
                // skips that call.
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
        /// caption.
        /// </summary>
        [Category("Specific")]
        [ModelCustomizeRender("Caption", IsNeedRefresh = true)]
        public string Caption
        {
            get
            {
                return m_caption;
            }
            set
            {
                // The old caption is captured before the overwrite so the notification carries
                // both the previous and the new value.
                object prix = m_caption;
                m_caption = value;
                NotifyStatusChangedService.NotifyStatusChanged("Caption", prix, value);
            }
        }

        /// <summary>
        /// height.
        /// </summary>
        [Category("Size")]
        [Description("Height")]
        [ReadOnly(true)]
        public int Height
        {
            get
            {
                // Derived from Size, so it changes only when Size changes.
                return Size.Height;
            }
        }

        #endregion

        #region interface

        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            Size = DefaultSize;
            // Prefix increment, so the first model initialized in the process gets "ComboBt1" and
            // the next "ComboBt2"; the counter is static and never reset. Going through Caption
            // also raises the status notification.
            Caption = "ComboBt" + ++m_counter;
        }

        public override void CopyTo(IBaseModel model)
        {
            // The base copy runs first. model must be a ButtonComboModel, otherwise tempModel is
            // null and the next assignment throws.
            base.CopyTo(model);
            ButtonComboModel tempModel = model as ButtonComboModel;
            tempModel.Caption = Caption;
            // Assigned through the setters so the target model is also registered with
            // DataSourceBind for the same data source and alias.
            tempModel.DataSource = this.DataSource;
            tempModel.Alias = this.Alias;
        }

        public override IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            ButtonComboModel tempModel = new ButtonComboModel();
            // AddToViewModel runs before CopyTo, so the binding calls made by the copied setters
            // happen on a model already attached to viewModel.
            tempModel.AddToViewModel(viewModel);

            this.CopyTo(tempModel);
            return tempModel;
        }

        public override void OnDelete()
        {
            base.OnDelete();
            // DataSourceModel is set by other code and may still be null; with no data source
            // there is no handler to detach.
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
            // Passes this model as the target so the shared handler can update it for the event
            // that sender raised.
            OnHandleDataSourceNotify.OnHandleDataSourceEvent(sender, this, e);
        }

        /// <summary>
        /// OnDelete and OnRestore use this reference to detach and reattach the Notify handler.
        /// </summary>
        [Browsable(false)]
        public BaseDataSourceModel DataSourceModel
        {
            get;
            set;
        }

        #endregion
    }
}
