/*
 * Models a choose-from-list data source with an object type, a multi-selection flag and a unique
 * ID that is checked against the data source collection. The UniqueID setter fetches the current
 * collection through a silent command and raises Notify so that bound columns can follow a rename.
 * OnDelete and OnRestore raise Notify with delete and restore events, which those columns use to
 * clear or restore the ID they hold.
 */
using System.ComponentModel;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.FormPackage.Model
{
    [ModelCustomize("ChooseFromList")]
    public class ChooseFromListModel:BaseDataSourceModel
    {
        [ModelCustomize("UniqueID")]
        private string m_uniqueID;

        [ModelCustomize("ObjectType")]
        private string m_objectType;

        [ModelCustomize("MultiSelection")]
        private bool m_multiSelection;

        [ModelCustomize("IsSystem")]
        private bool m_isSystem;

        /// <summary>
        /// The base receives an ID from the shared generator.
        /// </summary>
        public ChooseFromListModel()
            : base(ModelIDGenerator.Instance.GetUniqueID())
        {
            m_isSystem = false;
        }

        /// <summary>
        /// 唯一ID
        /// </summary>
        [Category("Specific")]
        [ModelCustomizeRender("UniqueID", IsNeedRefresh = true, RenderServiceName = "DataSourceUID")]
        public override string UniqueID
        {
            get
            {
                return m_uniqueID;
            }

            set
            {
                // The command runs silently to fetch the collection of data sources used for the
                // duplicate check.
                QueryModelCommand cmd = new QueryModelCommand();
                CommandManager.Instance.SilentInvokeCommand(cmd);
                DataSourceCollectionModel model = cmd.DataSourceCollection as DataSourceCollectionModel;
                if (model != null)
                {
                    // When the lookup finds a model with this ID, the new value is dropped and the
                    // old ID is kept. For example, setting CFL_2 while the collection already
                    // holds CFL_2 leaves m_uniqueID unchanged and raises no Notify.
                    BaseDataSourceModel m = model.GetChooseFromListByUID(value);
                    if (m == null)
                    {
                        m_uniqueID = value;
                        if (Notify != null)
                        {
                            // Raised after the field is updated, so a listener that reads the
                            // sender's UniqueID gets the new value.
                            Notify(this, new DataSourceEventArgs("ChooseFromListUID", null, value));
                        }
                    }
                }
                else
                {
                    // Without a collection there is nothing to check against, so the value is
                    // accepted but Notify subscribers are not told.
                    m_uniqueID = value;
                }
                // Runs on every path and reports whichever ID the model now holds, including the
                // kept one after a rejected value.
                NotifyStatusChangedService.NotifyStatusChanged("UniqueID", null, m_uniqueID);
            }
        }

        /// <summary>
        /// 对象类型
        /// </summary>
        [Category("Specific")]
        public string ObjectType
        {
            get
            {
                return m_objectType;
            }

            set
            {
                m_objectType = value;
            }
        }

        /// <summary>
        /// 多选
        /// </summary>
        [Category("Specific")]
        public bool MultiSelection
        {
            get
            {
                return m_multiSelection;
            }

            set
            {
                m_multiSelection = value;
            }
        }

        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            NotifyStatusChangedService.NotifyStatusChanged("UniqueID", null, this.UniqueID);
            NotifyStatusChangedService.NotifyStatusChanged("DataSourceType", null, "ChooseFromList");
        }

        public override void OnDelete()
        {
            base.OnDelete();
            if (Notify != null)
            {
                // Listeners receive an empty value, which GridEditTextColumn stores as its ID,
                // dropping the link.
                Notify(this, new DataSourceEventArgs("ChooseFromListDelete", null, string.Empty));
            }
        }

        public override void OnRestore()
        {
            base.OnRestore();
            if (Notify != null)
            {
                // Carries the retained ID so listeners can link to this list again.
                Notify(this, new DataSourceEventArgs("ChooseFromListRestore", null, m_uniqueID));
            }      
        }

        public override IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {

            // Only ObjectType and MultiSelection are copied. The copy keeps the ID it got when
            // constructed and, like InitializeDefaultProperty, reports that ID and its data source
            // type after joining the view model.
            ChooseFromListModel model = new ChooseFromListModel();
            model.ObjectType = this.ObjectType;
            model.MultiSelection = this.MultiSelection;
            model.AddToViewModel(viewModel);
            model.NotifyStatusChangedService.NotifyStatusChanged("UniqueID", null, model. UniqueID);
            model.NotifyStatusChangedService.NotifyStatusChanged("DataSourceType", null, "ChooseFromList");
            return model;
        }
    }
}
