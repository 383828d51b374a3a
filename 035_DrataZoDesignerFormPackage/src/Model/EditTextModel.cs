/*
 * Models one edit-text item on a designed form and keeps its data bindings and display state in
 * sync with the rest of the designer. Field setters for DataSource, Alias and ChooseFromListUID
 * unbind the previous value through DataSourceBind before binding the new one. BackColor and
 * ChooseFromListUID changes are pushed to NotifyStatusChangedService so views can refresh. Events
 * raised by the attached DataSourceModel arrive at OnDataSourceNotify: choose-from-list events are
 * handled here and the rest are forwarded. OnDelete and OnRestore detach and reattach that
 * subscription in matching pairs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DrataZo.Designer.FormPackage.Enum;
using DrataZo.Designer.Core.Model;
using System.ComponentModel;
using System.Drawing.Design;
using DrataZo.Designer.Core;
using System.Windows.Forms;
using DrataZo.Designer.Core.Interface;


namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// The fields carry ModelCustomize names and type codes; those marked IsDataBind make up the
    /// binding group, and IsSpecific marks the edit-item-specific settings.
    /// </summary>
    [Serializable]
    public class EditTextModel : ItemModel, IBind
    {
        #region Variable declaration

        /// <summary>
        /// Starts as an empty tag rather than null, because the DataSource setter calls ToString on
        /// the previous value.
        /// </summary>
        [ModelCustomize("DataSource", IsSpecific = true, IsDataBind = true)]
        private BindingDataSourceTag m_dataSource = new BindingDataSourceTag();
        [ModelCustomize("Databound", IsSpecific = true, IsDataBind = true, TypeCode = BoTypeCode.tc_Binary)]
        private bool m_dataBound = false;
        [ModelCustomize("TableName", IsSpecific = true, IsDataBind = true)]
        private string m_tableName = string.Empty;
        [ModelCustomize("Alias", IsSpecific = true, IsDataBind = true)]
        private string m_alias = string.Empty;
        [ModelCustomize("BackColor", TypeCode = BoTypeCode.tc_Color)]
        private Color m_backColor = Color.Empty;
        [ModelCustomize("ChooseFromListAlias", IsSpecific = true)]
        private string m_chooseFromListAlias;
        [ModelCustomize("ChooseFromListIsAutoFill", IsSpecific = true, TypeCode = BoTypeCode.tc_Binary)]
        private bool m_chooseFromListAutoFill;
        [ModelCustomize("ChooseFromListUID", IsSpecific = true)]
        private string m_chooseFromListUID = string.Empty;
        /// <summary>
        /// -1 means no font size has been chosen; because the setter accepts only positive values,
        /// -1 cannot be restored once a size is set.
        /// </summary>
        [ModelCustomize("FontSize", TypeCode = BoTypeCode.tc_Long)]
        private long m_fontSize = -1;
        [ModelCustomize("ForeColor", TypeCode = BoTypeCode.tc_Color)]
        private Color m_foreColor = Color.Empty;
        [ModelCustomize("IsPassword", IsSpecific = true, TypeCode = BoTypeCode.tc_Binary)]
        private bool m_isPassword;
        [ModelCustomize("SuppressZeros", IsSpecific = true, TypeCode = BoTypeCode.tc_Binary)]
        private bool m_suppressZeros;
        [ModelCustomize("TabOrder", TypeCode = BoTypeCode.tc_Integer)]
        private int m_tabOrder;
        [ModelCustomize("TextStyle")]
        private string m_textStyle;

        #endregion Variable declaration

        #region ~ Constructor

        public EditTextModel()
            : base()
        {
            // 80 by 14 is the size InitializeDefaultProperty applies to a new edit item.
            this.DefaultSize = new Size(80, 14);
            this.m_type = BoFormItemTypes.it_EDIT;
        }

        #endregion

        #region ~ Properties

        [Category("DataBind")]
        [Editor(typeof(DataSourceDropdownUIEditor), typeof(UITypeEditor))]
        [ModelCustomizeRender("DataSource", RenderServiceName="DataSource", IsNeedRefresh=true)]
        public BindingDataSourceTag DataSource
        {
            get { return m_dataSource; }
            // The old binding is released before the new one is made, so assigning the same tag
            // again unbinds it and then binds it again. A tag whose text form is empty counts as
            // no data source and is neither unbound nor bound.
            set 
            {
                BindingDataSourceTag old = m_dataSource;
                this.m_dataSource = value;

                if (!String.IsNullOrEmpty(old.ToString()))
                {
                    DataSourceBind.UnbindDataSource(old, this);
                }

                if (!String.IsNullOrEmpty(value.ToString()))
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

        [Category("DataBind")]
        [Browsable(false)]
        [ReadOnly(true)]
        public string TableName
        {
            get { return m_tableName; }
            set { m_tableName = value; }
        }

        [Category("DataBind")]
        [Editor(typeof(AliasDropdownUIEditor), typeof(UITypeEditor))]
        public string Alias
        {
            get { return m_alias; }
            // Same unbind-then-bind order as DataSource, keyed on the alias string; null and empty
            // aliases are skipped on both sides.
            set 
            {
                string old = m_alias;
                this.m_alias = value;

                if (!String.IsNullOrEmpty(old))
                {
                    DataSourceBind.UnbindAlias(old, this);
                }

                if (!String.IsNullOrEmpty(value))
                {
                    DataSourceBind.BindAlias(value, this);
                }
            }
        }

        [Category("Size")]
        [Description("Height")]
        [ReadOnly(true)]
        public int Height
        {
            get { return this.Size.Height; }
        }

        [Category("Specific")]
        [ModelCustomizeRender("BackColor", RenderServiceName="BackColor", IsNeedRefresh=true)]
        public Color BackColor
        {
            get { return m_backColor; }
            set 
            {
                Object oldValue = m_backColor;
                this.m_backColor = value;
                // Color.Empty means the default color; listeners are told White so the rendered
                // item shows a real color, while the field keeps Empty.
                if (m_backColor == Color.Empty)
                {
                    NotifyStatusChangedService.NotifyStatusChanged("BackColor", oldValue, Color.White);
                }
                else
                {
                    NotifyStatusChangedService.NotifyStatusChanged("BackColor", oldValue, m_backColor);
                }
            }
        }

        [Category("Specific")]
        public string ChooseFromListAlias
        {
            get { return m_chooseFromListAlias; }
            set { m_chooseFromListAlias = value; }
        }

        [Category("Specific")]
        public bool ChooseFromListAutoFill
        {
            get { return m_chooseFromListAutoFill; }
            set { m_chooseFromListAutoFill = value; }
        }

        [Category("Specific")]
        [ModelCustomizeRender("ChooseFromListUID", RenderServiceName="ChooseFromListUID", IsNeedRefresh=true)]
        [Editor(typeof(ChooseFromListDropdownUIEditor), typeof(UITypeEditor))]
        public string ChooseFromListUID
        {
            get { return m_chooseFromListUID; }
            // Listeners receive whether the bind succeeded, not the UID itself; an empty or null
            // UID reports false without trying to bind.
            set 
            {
                string old = m_chooseFromListUID;
                m_chooseFromListUID = value;
                if (!String.IsNullOrEmpty(old))
                {
                    DataSourceBind.UnbindChooseFromList(old, this);
                }
                if (!String.IsNullOrEmpty(value))
                {
                    bool bound = DataSourceBind.BindChooseFromList(value, this);
                    NotifyStatusChangedService.NotifyStatusChanged("ChooseFromListUID", null, bound);
                }
                else
                {
                    NotifyStatusChangedService.NotifyStatusChanged("ChooseFromListUID", null, false);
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
                // Zero and negative sizes are silently ignored: setting 0 leaves the previous
                // value, for example 12, unchanged.
                if (value > 0)
                {
                    m_fontSize = value;
                }
            }
        }

        [Category("Specific")]
        public Color ForeColor
        {
            get { return m_foreColor; }
            set { m_foreColor = value; }
        }

        [Category("Specific")]
        [DefaultValue(false)]
        public bool IsPassword
        {
            get { return m_isPassword; }
            set { m_isPassword = value; }
        }

        [Category("Specific")]
        [DefaultValue(false)]
        public bool SuppressZeros
        {
            get { return m_suppressZeros; }
            set { m_suppressZeros = value; }
        }

        [Category("Specific")]
        public int TabOrder
        {
            get { return m_tabOrder; }
            set { m_tabOrder = value; }
        }

        [Category("Specific")]
        public string TextStyle
        {
            get { return m_textStyle; }
            set { m_textStyle = value; }
        }

        #endregion ~ Properties

        #region ~ Overrided Methods

        public override void CopyTo(IBaseModel model)
        {
            // Copying goes through the public setters, so the binding side effects of DataSource
            // and Alias also run on the target; model must be an EditTextModel.
            base.CopyTo(model);
            EditTextModel editText = model as EditTextModel;
            editText.BackColor = this.BackColor;
            editText.DataSource = this.DataSource;
            editText.Alias = this.Alias;
            editText.FontSize = this.FontSize;
            editText.ForeColor = this.ForeColor;
            editText.IsPassword = this.IsPassword;
            editText.SuppressZeros = this.SuppressZeros;
            editText.TabOrder = this.TabOrder;
            editText.TextStyle = this.TextStyle;
        }

        public override IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            // The copy is added to the view model before properties are copied, so the bind calls
            // made by the setters run against a model that is already attached.
            EditTextModel editText = new EditTextModel();
            editText.AddToViewModel(viewModel);
            this.CopyTo(editText);
            return editText;
        }
            
        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            // Colors are reset through the fields, so unlike the BackColor setter no status-change
            // notification is raised here.
            this.Size = this.DefaultSize;
            this.m_backColor = Color.Empty;
            this.m_foreColor = Color.Empty;
        }

        public override void OnDelete()
        {
            base.OnDelete();
            // Unsubscribing keeps a deleted item from reacting to data-source events; OnRestore
            // adds the same handler back.
            if (DataSourceModel != null)
            {
                DataSourceModel.Notify -= OnDataSourceNotify;
            }
            DataSourceBind.OnDeleteIBind_ChooseFromListUID(this.m_chooseFromListUID, this);
        }

        public override void OnRestore()
        {
            base.OnRestore();
            if (DataSourceModel != null)
            {
                DataSourceModel.Notify += OnDataSourceNotify;
            }
            // Mirrors OnDelete, re-subscribing and re-registering the choose-from-list link for
            // the current UID.
            DataSourceBind.OnRestoreIBind_ChooseFromListUID(this.m_chooseFromListUID, this);
        }

        #endregion ~ Overrided Methods

        #region ~ Event Notify

        public void OnDataSourceNotify(object sender, DataSourceEventArgs e)
        {
            // The three choose-from-list cases write the field directly and return, bypassing the
            // ChooseFromListUID setter so no unbind or rebind happens. The Delete case reports the
            // link as broken and the Restore case reports it as bound.
            switch (e.Property)
            {
                case "ChooseFromListUID":
                    // A rename is reported by the ChooseFromListModel itself, so sender must be
                    // that type and its current UniqueID is copied.
                    this.m_chooseFromListUID = (sender as ChooseFromListModel).UniqueID;
                    return;
                case "ChooseFromListDelete":
                    this.m_chooseFromListUID = e.Value as String;
                    NotifyStatusChangedService.NotifyStatusChanged("ChooseFromListUID", null, false);
                    return;
                case "ChooseFromListRestore":
                    this.m_chooseFromListUID = e.Value as String;
                    NotifyStatusChangedService.NotifyStatusChanged("ChooseFromListUID", null, true);
                    return;

            }
            // Every property not matched above goes to the shared handler together with this item.
            OnHandleDataSourceNotify.OnHandleDataSourceEvent(sender, this, e);
        }

        #endregion ~ Event Notify

        #region ~ IBind Member

        [Browsable(false)]
        public BaseDataSourceModel DataSourceModel
        {
            get;
            set;
        }

        #endregion
    }
}
