/*
 * Models a user data source with a data type, a size and a user-editable unique ID that must not
 * clash with another user data source. Setting UniqueID asks the current data source collection,
 * through a query command, whether the ID is taken. Subscribers to Notify hear of accepted ID
 * changes and of delete and restore, each time with a tag carrying this type and the relevant ID.
 * A copy for a view model carries over only type and size.
 */
using System;
using System.ComponentModel;

using DrataZo.Designer.Core.Service;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Service.MBBoost;
using DrataZo.Designer.Core.UI;
using DrataZo.Designer.Framework;
using DrataZo.Designer.Framework.Service;
using DrataZo.Designer.Resource;
using DrataZo.Designer.FormPackage.Model;
using DrataZo.Designer.FormPackage.Service;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.FormPackage.Model
{
    [DrataZo.Designer.Core.Model.ModelCustomizeAttribute("datasource")]
    public class UserDataSourceModel : BaseDataSourceModel
    {
        private static int m_number = 0;

        [DrataZo.Designer.Core.Model.ModelCustomizeAttribute("Type")]
        private DrataZo.Designer.FormPackage.Enum.BoDataType m_DataType;

        [DrataZo.Designer.Core.Model.ModelCustomizeAttribute("Size")]
        private long m_size;

        [DrataZo.Designer.Core.Model.ModelCustomizeAttribute("UniqueID")]
        private string m_uniqueID;

        /// <summary>
        /// Each instance takes a fresh ID from the shared generator for the base model; that ID is
        /// separate from the editable UniqueID.
        /// </summary>
        public UserDataSourceModel()
            : base(ModelIDGenerator.Instance.GetUniqueID())
        {
        }

        /// <summary>
        /// 用户数据源的数据类型
        /// </summary>
        [Category("Specific")]
        public DrataZo.Designer.FormPackage.Enum.BoDataType DataType
        {
            get { return m_DataType; }
            set { m_DataType = value; }
        }

        /// <summary>
        /// 用户数据源长度
        /// </summary>
        [Category("Specific")]
        [DisplayName("Size")]
        public long UserDataSourceSize
        {
            get { return m_size; }
            set { m_size = value; }
        }

        /// <summary>
        /// 用户数据源UID，可以随意修改，但不能重复
        /// </summary>
        [Category("Specific")]
        [ModelCustomizeRenderAttribute("UniqueID", IsNeedRefresh = true, RenderServiceName = "DataSourceUID")]
        public override string UniqueID
        {
            get { return m_uniqueID; }
            set
            {
                // The command manager runs the query command to get the current data source
                // collection to check against.
                QueryModelCommand query = new QueryModelCommand();
                CommandManager.Instance.SilentInvokeCommand(query);
                DataSourceCollectionModel dscm = query.DataSourceCollection as DataSourceCollectionModel;
                if (dscm != null)
                {
                    BaseDataSourceModel model = dscm.GetUserDataSourceByUID(value);
                    // If another user data source already has the value, m_uniqueID stays
                    // unchanged. For example, with "U1" taken, setting "U1" keeps the old ID, yet
                    // the status service below still reports that kept value.
                    if (model == null)
                    {
                        m_uniqueID = value;
                        if (this.Notify != null)
                        {
                            BindingDataSourceTag tag = new BindingDataSourceTag();
                            tag.Type = this.GetType();
                            tag.UniqueID = value;
                            // Two events go out, UniqueID and then Alias, each with a null old
                            // value and the new ID in the tag.
                            this.Notify(this, new DataSourceEventArgs("UniqueID", null, tag));
                            this.Notify(this, new DataSourceEventArgs("Alias", null, tag));
                        }
                    }
                }
                else
                {
                    // With no collection to check against, the value is accepted as given.
                    m_uniqueID = value;
                }

                this.NotifyStatusChangedService.NotifyStatusChanged("UniqueID", null, m_uniqueID);
            }
        }

        #region ModelBase Methods

        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            // Reports the current ID and the "UserDataSource" type once the base defaults are in
            // place.
            this.NotifyStatusChangedService.NotifyStatusChanged("UniqueID", null, m_uniqueID);
            this.NotifyStatusChangedService.NotifyStatusChanged("DataSourceType", null,"UserDataSource");
        }

        #endregion

        #region IDataBinding Methods

        public override void OnDelete()
        {
            base.OnDelete();
            if (this.Notify != null)
            {
                BindingDataSourceTag tag = new BindingDataSourceTag();
                tag.Type = this.GetType();
                // The Delete tag carries an empty ID, while Restore below sends the current
                // UniqueID.
                tag.UniqueID = string.Empty;
                this.Notify(this, new DataSourceEventArgs("Delete", null, tag));
            }
        }

        public override void OnRestore()
        {
            base.OnRestore();
            if (this.Notify != null)
            {
                BindingDataSourceTag tag = new BindingDataSourceTag();
                tag.Type = this.GetType();
                tag.UniqueID = this.UniqueID;
                this.Notify(this, new DataSourceEventArgs("Restore", null, tag));
            }
        }

        #endregion

        #region Clone

        public override IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            // The copy gets its own base ID from the constructor. UniqueID is not copied, so the
            // value reported after registering is the copy's unset ID.
            UserDataSourceModel ds = new UserDataSourceModel();
            ds.DataType = this.DataType;
            ds.UserDataSourceSize = this.UserDataSourceSize;
            ds.AddToViewModel(viewModel);
            ds.NotifyStatusChangedService.NotifyStatusChanged("UniqueID", null, ds.UniqueID);
            ds.NotifyStatusChangedService.NotifyStatusChanged("DataSourceType", null, "UserDataSource");
            
            return ds;
        }

		#endregion

    }
}
