/*
 * Designer model of a picture box that holds an image file name and can be bound to a data source
 * and column alias. Its DataSource and Alias setters call DataSourceBind, and notifications from
 * the bound source are applied to its private binding fields through OnHandleDataSourceNotify.
 * OnDelete and OnRestore detach and reattach the source subscription.
 */
using System;
using System.Collections.Generic;
using DrataZo.Designer.Core.Model;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace DrataZo.Designer.FormPackage.Model
{
    public class PictureBoxModel : ItemModel,IBind
    {
        /// <summary>
        /// OnHandleDataSourceNotify reads these four field names by reflection, so they must keep
        /// these exact names.
        /// </summary>
        [ModelCustomize("Databound", TypeCode = BoTypeCode.boolean, IsDataBind = true , IsSpecific = true)]
        bool m_dataBound;
        [ModelCustomize("TableName", IsSpecific = true, IsDataBind = true)]
        string m_tableName;
        [ModelCustomize("Alias", IsSpecific = true, IsDataBind = true)]
        string m_alias;
        [ModelCustomize("DataSource", IsSpecific = true, IsDataBind = true)]
        BindingDataSourceTag m_dataSource;
        [ModelCustomize("Picture",  IsSpecific = true)]
        string m_Picture;

        public PictureBoxModel()
        {
            DefaultSize = new System.Drawing.Size(100, 100);
            m_type = DrataZo.Designer.FormPackage.Enum.BoFormItemTypes.it_PICTURE;
            m_dataSource = new BindingDataSourceTag();
            m_dataBound = false;
            m_tableName = string.Empty;
            m_alias = string.Empty;
        }

        [Editor(typeof(DataSourceDropdownUIEditor), typeof(UITypeEditor))]
        [Category("DataBind")]
        [ModelCustomizeRender("DataSource", RenderServiceName = "DataSource", IsNeedRefresh = true)]
        public BindingDataSourceTag DataSource
        {
            get { return m_dataSource; }
            set
            {
                // The field is replaced before the old tag is unbound and the new one bound. A tag
                // whose ToString is null or empty is treated as no source and skipped.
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
                // The old alias's column subscription is removed before the new one is searched.
                // An alias not found in a manual table is reset to empty by BindAlias.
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

        [ModelCustomizeRender("Picture",IsNeedRefresh = true)]
        [DisplayName("Picture")]
        [Category("Specific")]
        [Editor(typeof(System.Windows.Forms.Design.B1FileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Image
        {
            get { return m_Picture; }
            set {
                object oldVal = m_Picture;
                m_Picture = value;
                // The change is reported under the name "Image", even though the grid displays the
                // property as Picture.
                this.NotifyStatusChangedService.NotifyStatusChanged("Image", oldVal, m_Picture);
            }
        }

        public override void CopyTo(DrataZo.Designer.Core.Interface.IBaseModel m)
        {
            base.CopyTo(m);
            PictureBoxModel p = m as PictureBoxModel;
            p.Image = this.Image;
            // DataSource is copied before Alias so that BindAlias finds the table that binding the
            // source sets in DataSourceModel.
            p.DataSource = this.DataSource;
            p.Alias = this.Alias;
        }

        public override DrataZo.Designer.Core.Interface.IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            PictureBoxModel P = new PictureBoxModel();
            P.AddToViewModel(viewModel);
            // The non-virtual base.CopyTo copies only ItemModel state, so Image and the bindings
            // are not carried to the new model.
            base.CopyTo(P);
            return P;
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
                // Only the Notify subscription is dropped; a column subscription from BindAlias
                // remains.
                DataSourceModel.Notify -= new DataSourceEventHandler(OnDataSourceNotify);
            }
        }

        public override void OnRestore()
        {
            base.OnRestore();
            if (DataSourceModel != null)
            {
                // Adds without checking for an existing subscription, so it expects a preceding
                // OnDelete.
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
