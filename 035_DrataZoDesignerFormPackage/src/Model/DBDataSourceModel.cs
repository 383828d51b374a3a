/*
 * Represents a database data source in the designer, named by its table. Setting UniqueID asks the
 * command manager for the current data source collection and takes the name only when no other DB
 * data source already uses it, then raises TableName and UniqueID events through Notify. Delete,
 * restore and copy each send their own notification, so listeners and the status service stay in
 * step with the model.
 */
using GALTEREL.Windows.Controls;
using static DrataZo.Common.Log;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Global;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.FormPackage.Resource;
using LocalizationResource = DrataZo.Localization.LocalizationResource;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows;
using System.Windows.Forms;
using GALTEREL.Windows.Controls.B1.Windows.ToolTip;
using GALTEREL.Windows.Controls.B1.Windows.ToolTip.Content;
using GALTEREL.Windows.Controls.B1.Windows.ToolTip.Events;
using DrataZo.Designer.Editors;
using DrataZo.Designer.FormPackage.Enum;
using Enum = DrataZo.Designer.FormPackage.Enum;


namespace DrataZo.Designer.FormPackage.Model {
    [ModelCustomize("datasource")]
    public class DBDataSourceModel : BaseDataSourceModel {
        [ModelCustomize("TableName")]
        private string m_uniqueID;

        /// <summary>
        /// Each instance takes a fresh ID from the shared ModelIDGenerator.
        /// </summary>
        public DBDataSourceModel() : base(ModelIDGenerator.Instance.GetUniqueID()) {
        }

        [Category("Specific")]
        [ModelCustomizeRender("UniqueID", IsNeedRefresh = true, RenderServiceName = "DataSourceUID")]
        [DisplayName("TableName")]
        public override string UniqueID {
            get { return m_uniqueID; }

            set {
                // Running the query silently yields the current data source collection. When that
                // is not a DataSourceCollectionModel, the duplicate check is skipped and the else
                // branch stores the name as it is.
                var command = new QueryModelCommand();
                CommandManager.Instance.SilentInvokeCommand(command);
                var manager = command.DataSourceCollection as DataSourceCollectionModel;
                if (manager != null)
                {
                    var model = manager.GetDBDataSourceByUID(value);
                    // A name already used by a DB data source is ignored: the field keeps its old
                    // value and no Notify events fire.
                    if (model == null)
                    {
                        m_uniqueID = value;
                        if (Notify != null)
                        {
                            var tag = new BindingDataSourceTag();
                            tag.UniqueID = value;
                            tag.Type = GetType();
                            // The same tag goes out under both TableName and UniqueID, so
                            // listeners keyed on either property name hear of the change.
                            Notify(this, new DataSourceEventArgs("TableName", null, tag));
                            Notify(this, new DataSourceEventArgs("UniqueID", null, tag));
                        }
                    }
                }
                else
                {
                    m_uniqueID = value;
                }
                // Runs on every path, including an ignored duplicate, and reports the stored value
                // rather than the requested one.
                NotifyStatusChangedService.NotifyStatusChanged("UniqueID", null, m_uniqueID);
            }
        }

        public override void InitializeDefaultProperty() {
            base.InitializeDefaultProperty();
            // Publishes the current name and sets the data source type to DBDataSource for the
            // status service.
            NotifyStatusChangedService.NotifyStatusChanged("UniqueID", null, m_uniqueID);
            NotifyStatusChangedService.NotifyStatusChanged("DataSourceType", null, "DBDataSource");
        }

        public override void OnDelete() {
            base.OnDelete();
            if (Notify != null)
            {
                var tag = new BindingDataSourceTag();
                tag.Type = GetType();
                tag.UniqueID = string.Empty;
                // Deletion is announced with an empty UniqueID in the tag; OnRestore below sends
                // the current one instead.
                Notify(this, new DataSourceEventArgs("Delete", null, tag));
            }
        }

        public override void OnRestore() {
            base.OnRestore();
            if (Notify != null)
            {
                var tag = new BindingDataSourceTag();
                tag.Type = GetType();
                tag.UniqueID = UniqueID;
                Notify(this, new DataSourceEventArgs("Restore", null, tag));
            }
        }

        /// <summary>
        /// Only a new model of this type is made and the table name is not copied, so the status
        /// update reports whatever UniqueID the new instance has.
        /// </summary>
        public override IVisualModel CopyToViewModel(BaseViewModel viewModel) {
            var model = new DBDataSourceModel();
            model.AddToViewModel(viewModel);
            model.NotifyStatusChangedService.NotifyStatusChanged("UniqueID", null, model.UniqueID);
            model.NotifyStatusChangedService.NotifyStatusChanged("DataSourceType", null, "DBDataSource");
            return model;
        }
    }
}
