/*
 * Designer model of an option button that can be bound to a data source and a column alias.
 * Setting DataSource or Alias runs the DataSourceBind calls that subscribe its OnDataSourceNotify
 * handler, and notifications then rewrite its binding fields by name through
 * OnHandleDataSourceNotify. Changing the caption reports the change and resizes the button to fit
 * the caption length. A static counter gives each newly initialised button a distinct default
 * caption.
 */
using System;
using System.Collections.Generic;
using DrataZo.Designer.Core.Model;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;


namespace DrataZo.Designer.FormPackage.Model
{
    public class OptionButtonModel : ItemModel,IBind
    {
        /// <summary>
        /// Shared by every instance in the process and never reset; only InitializeDefaultProperty
        /// advances it.
        /// </summary>
        static int m_counter;

        /// <summary>
        /// OnHandleDataSourceNotify reads these four field names by reflection, so renaming one
        /// breaks notification handling.
        /// </summary>
        [ModelCustomize("Databound", TypeCode = BoTypeCode.boolean, IsDataBind = true, IsSpecific = true)]
        bool m_dataBound;
        [ModelCustomize("TableName", IsSpecific = true, IsDataBind = true)]
        string m_tableName;
        [ModelCustomize("Alias", IsSpecific = true, IsDataBind = true)]
        string m_alias;
        [ModelCustomize("DataSource", IsSpecific = true, IsDataBind = true)]
        BindingDataSourceTag m_dataSource;
        [ModelCustomize("Caption", IsSpecific = true)]
        string m_caption;

        public OptionButtonModel()
        {
            DefaultSize = new System.Drawing.Size(50, 14);
            m_type = DrataZo.Designer.FormPackage.Enum.BoFormItemTypes.it_OPTION_BUTTON;
            m_dataSource = new BindingDataSourceTag();
            m_dataBound = false;
            m_tableName = string.Empty;
            m_alias = string.Empty;

            // Subscribed in the constructor, so every later Caption assignment resizes the button,
            // including the default one.
            this.CaptionChangedHandler += new EventHandler(CaptionChanged);
        }

        [Editor(typeof(DataSourceDropdownUIEditor), typeof(UITypeEditor))]
        [Category("DataBind")]
        [ModelCustomizeRender("DataSource", RenderServiceName = "DataSource", IsNeedRefresh = true)]
        public BindingDataSourceTag DataSource
        {
            get { return m_dataSource; }
            set
            {
                // The field is replaced first, then the old tag is unbound and the new one bound;
                // a tag whose ToString is null or empty counts as no source. Example: changing
                // from source A to B unbinds A, then binds B. Setting the same tag again unbinds
                // and rebinds it.
                BindingDataSourceTag old = this.m_dataSource;
                this.m_dataSource = value;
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
                this.m_dataBound = value;
            }
        }

        [Browsable(false)]
        [Category("DataBind")]
        [ReadOnly(true)]
        public string TableName
        {
            get { return m_tableName; }
            set
            {
                this.m_tableName = value;
            }
        }

        [Editor(typeof(AliasDropdownUIEditor), typeof(UITypeEditor))]
        [Category("DataBind")]
        public string Alias
        {
            get { return m_alias; }
            set
            {
                // Same pattern as DataSource: the old alias's column subscription is dropped
                // before the new column is looked up.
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

        public override void CopyTo(DrataZo.Designer.Core.Interface.IBaseModel m)
        {
            base.CopyTo(m);
            OptionButtonModel o = m as OptionButtonModel;

            // The copy goes through the setters so it gets its own subscriptions. DataSource is
            // copied before Alias because BindAlias looks for the column in the DataSourceModel
            // that binding the source sets.
            o.Caption = this.Caption;
            o.DataSource = this.DataSource;
            o.Alias = this.Alias;
        }

        public override DrataZo.Designer.Core.Interface.IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            OptionButtonModel o = new OptionButtonModel();
            o.AddToViewModel(viewModel);
            // base.CopyTo is a non-virtual call to the ItemModel version. The caption and bindings
            // copied by this class's CopyTo therefore do not reach the new model.
            base.CopyTo(o);
            return o;
        }

        [Category("Size")]
        [ReadOnly(true)]
        [Description("Width")]
        [ModelCustomizeRender("Width", IsNeedRefresh = true)]
        public int Width
        {
            get { return this.Size.Width; }
        }

        [Category("Size")]
        [ModelCustomizeRender("Height", IsNeedRefresh = true)]
        [Description("Height")]
        [ReadOnly(true)]
        public int Height
        {
            get { return this.Size.Height; }
        }

        [ModelCustomizeRender("Caption", IsNeedRefresh = true)]
        [Category("Specific")]
        public string Caption
        {
            get { return m_caption; }
            set
            {
                object oldVal = m_caption;
                m_caption = value;

                // The old and new caption are reported before CaptionChangedHandler resizes the
                // button.
                this.NotifyStatusChangedService.NotifyStatusChanged("Caption", oldVal, m_caption);

                if (CaptionChangedHandler != null)
                {
                    CaptionChangedHandler(this, EventArgs.Empty);
                }
            }
        }

        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            this.Size = DefaultSize;
            this.MinSize = new Size(16, 14);
            // Prefix increment, so the first initialised button is captioned "Radio1" and the next
            // "Radio2".
            this.Caption = "Radio" + ++m_counter;
        }

        //根据 caption 长度来自动调整控件 Width
        private void CaptionChanged(object sender, EventArgs e)
        {
            // Example: with a 9-point edit font and the caption "Radio1" (6 characters), the width
            // is 9 × 6 + 16 = 70. The cast drops any fraction.
            base.Width = (int)(B1CustomControl.Resources.B1FontStyle.B1EditFont.SizeInPoints * m_caption.Length + 16);
        }

        public override void OnDelete()
        {
            base.OnDelete();
            if (DataSourceModel != null)
            {
                // Only the source's Notify subscription is removed here; a column subscription
                // made by BindAlias stays in place.
                DataSourceModel.Notify -= new DataSourceEventHandler(OnDataSourceNotify);
            }
        }

        public override void OnRestore()
        {
            base.OnRestore();
            if (DataSourceModel != null)
            {
                // Re-adds without checking for an existing subscription, so it expects a preceding
                // OnDelete.
                DataSourceModel.Notify += new DataSourceEventHandler(OnDataSourceNotify);
            }
        }

        public event EventHandler CaptionChangedHandler;

        #region ModelPropertyChanged Handlers; 当对应的业务数据源删除或添加时触发
        public void OnDataSourceNotify(object sender, DataSourceEventArgs e)
        {
            // The sender is passed on so that a Restore can tell DB sources from user sources.
            OnHandleDataSourceNotify.OnHandleDataSourceEvent(sender, this, e);
        }

        #endregion

        #region IBind 成员

        /// <summary>
        /// Set by BindDataSource and cleared by UnbindDataSource; null means the button is unbound.
        /// </summary>
        [Browsable(false)]
        public BaseDataSourceModel DataSourceModel { get; set; }

        #endregion
    }
}
