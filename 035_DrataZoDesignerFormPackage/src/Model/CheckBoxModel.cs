/*
 * Models a check box item on a designed form, holding its caption, its on and off values and the
 * data source and field it binds to. Setting DataSource or Alias unbinds the previous value and
 * binds the new one through DataSourceBind. Setting Caption notifies the status service and then
 * recalculates the width through the caption-changed event. InitializeDefaultProperty gives a
 * fresh item its size and a numbered caption. OnDelete and OnRestore detach the item from, and
 * reattach it to, its data source model's Notify event.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.FormPackage.Enum;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// 复选框
    /// </summary>
    public class CheckBoxModel : ItemModel,IBind
    {
        /// <summary>
        /// Shared by every check box instance and never reset, so default captions keep counting
        /// across all instances for the life of the process.
        /// </summary>
        private static int m_counter=0;

        [ModelCustomize("DataSource", IsSpecific = true, IsDataBind = true)]
        private BindingDataSourceTag m_dataSource;

        [ModelCustomize("Databound", IsSpecific = true, IsDataBind = true, TypeCode = BoTypeCode.tc_bool)]
        private bool m_dataBound;

        [ModelCustomize("TableName", IsSpecific = true, IsDataBind = true)]
        private string m_tableName;

        [ModelCustomize("Alias", IsSpecific = true, IsDataBind = true)]
        private string m_alias;

        [ModelCustomize("Caption", IsSpecific = true)]
        private string m_caption;

        [ModelCustomize("ValOn", IsSpecific = true)]
        private string m_valOn;

        [ModelCustomize("ValOff", IsSpecific = true)]
        private string m_valOff;

        private EventHandler m_captionChangedHandler;

        public CheckBoxModel()
        {
            // This is only a starting value. InitializeDefaultProperty copies it into Size, and
            // the caption then sets the width.
            this.DefaultSize = new Size(50, 14);
            m_type = BoFormItemTypes.it_CHECK_BOX;
            m_valOn = "Y";
            m_valOff = "N";
            // Subscribed before any caption is assigned, so every later Caption set resizes the
            // width through CaptionChanged.
            CaptionChangedHandler += CaptionChanged;
            m_dataSource = new BindingDataSourceTag();
            m_dataBound = false;
            m_tableName = string.Empty;
            m_alias = string.Empty;
        }

        /// <summary>
        /// 数据源
        /// </summary>
        [ModelCustomizeRender("DataSource", IsNeedRefresh = true, RenderServiceName = "DataSource")]
        [Category("DataBind")]
        [Editor(typeof(DataSourceDropdownUIEditor), typeof(UITypeEditor))]
        public BindingDataSourceTag DataSource
        {
            get { return m_dataSource; }
            set
            {
                // The old tag is kept so it can be unbound after the field already holds the new
                // one. A tag whose ToString is empty counts as no binding and is skipped on either
                // side. Assigning the same tag again unbinds it and then rebinds it.
                BindingDataSourceTag t = m_dataSource;
                m_dataSource = value;
                if (!(string.IsNullOrEmpty(t.ToString())))
                {
                    DataSourceBind.UnbindDataSource(t, this);
                }
                if (!(string.IsNullOrEmpty(value.ToString())))
                {
                    DataSourceBind.BindDataSource(value, this);
                }
            }
        }

        [Category("Size")]
        [ReadOnly(true)]
        [Description("Height")]
        public int Height
        {
            get
            {
                return this.Size.Height;
            }
        }


        [Category("Size")]
        [ReadOnly(true)]
        [Description("Width")]
        public int Width
        {
            get
            {
                return this.Size.Width;
            }
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        [ReadOnly(true)]
        [Category("DataBind")]
        public bool DataBound
        {
            get { return m_dataBound; }
            set { m_dataBound = value; }
        }

        /// <summary>
        /// 绑定的数据库表
        /// </summary>
        [ReadOnly(true)]
        [Category("DataBind")]
        [Browsable(false)]
        public string TableName
        {
            get { return m_tableName; }
            set { m_tableName = value; }
        }

        /// <summary>
        /// 绑定的数据库字段
        /// </summary>
        [Editor(typeof(AliasDropdownUIEditor), typeof(UITypeEditor))]
        [Category("DataBind")]
        public string Alias
        {
            get { return m_alias; }
            set
            {
                // Follows the same unbind-then-bind order as DataSource, and null or empty aliases
                // are treated as unbound.
                string old = m_alias;
                m_alias = value;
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

        /// <summary>
        /// 说明
        /// </summary>
        [ModelCustomizeRender("Caption", IsNeedRefresh = true)]
        [Category("Specific")]
        public string Caption
        {
            get { return m_caption; }
            set
            {
                // The previous caption goes to the status service before the caption-changed
                // handlers run, so the width is recalculated after the status change has been
                // reported.
                object old = m_caption;
                m_caption = value;
                NotifyStatusChangedService.NotifyStatusChanged("Caption", old, m_caption);
                if (m_captionChangedHandler != null)
                {
                    m_captionChangedHandler(this, EventArgs.Empty);
                }
            }
        }


        public override void CopyTo(IBaseModel m)
        {
            base.CopyTo(m);
            CheckBoxModel model = m as CheckBoxModel;
            // Assigning through the setters rather than the fields makes the target raise its
            // caption notification and width update. It also makes the target register its own
            // data source and alias bindings.
            model.Caption = Caption;
            model.DataSource = DataSource;
            model.Alias = Alias;
        }

        public override IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            CheckBoxModel m = new CheckBoxModel();
            // The copy joins the view model before CopyTo, so the setter side effects run on a
            // model that is already placed in it.
            m.AddToViewModel(viewModel);
            CopyTo(m);
            return m;
        }

        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            // Caption is set last so its width calculation replaces the default width of 50. For
            // example, the third check box gets the caption Checkbox3, and with a 9-point font its
            // width becomes 9 * 9 + 16 = 97.
            this.Size = this.DefaultSize;
            this.MinSize = new Size(16, 14);
            this.Caption = "Checkbox" + (++m_counter);
        }

        private void CaptionChanged(object sender, EventArgs e)
        {
            // Width grows linearly with caption length: the font size in points times the
            // character count, plus 16, truncated to int.
            base.Width = (int)(B1CustomControl.Resources.B1FontStyle.B1EditFont.SizeInPoints * m_caption.Length + 16);
        }

        public override void OnDelete()// 删除当前模型时调用的方法
        {
            base.OnDelete();
            if (this.DataSourceModel != null)
            {
                // Removing a newly created delegate works because delegate equality compares
                // target and method, so this detaches an equal handler attached earlier.
                this.DataSourceModel.Notify -= new DataSourceEventHandler(OnDataSourceNotify);
            }
        }

        public override void OnRestore()// 还原当前模型时调用的方法
        {
            base.OnRestore();
            if (this.DataSourceModel != null)
            {
                this.DataSourceModel.Notify += new DataSourceEventHandler(OnDataSourceNotify);
            }
        }

        public event EventHandler CaptionChangedHandler
        {
            add
            {
                // Custom accessors keep subscribers in m_captionChangedHandler, which the Caption
                // setter invokes directly.
                m_captionChangedHandler = (EventHandler)Delegate.Combine(m_captionChangedHandler, value);
            }
            remove
            {
                m_captionChangedHandler = (EventHandler)Delegate.Remove(m_captionChangedHandler, value);
            }
        }

        public void OnDataSourceNotify(object sender, DataSourceEventArgs e)
        {
            // Forwards every data source notification to the shared handler, with this check box
            // as the target.
            OnHandleDataSourceNotify.OnHandleDataSourceEvent(sender, this, e);
        }

        [Browsable(false)]
        public BaseDataSourceModel DataSourceModel { get; set; }
    }
}
