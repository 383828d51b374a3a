/*
 * Holds a form's data sources in four dictionaries by kind (data tables, user, DB and
 * choose-from-list sources) plus m_children, which holds every added model; all of them are keyed
 * by model ID. AddChild gives a source without a UniqueID a prefixed, numbered one, counting
 * upward from that kind's current count until no source of the same kind uses it.
 * GetDataSourceByUID picks a dictionary from the tag's Type and scans it for the UniqueID. The
 * constructor and AddToViewModel both raise a "DataSourceType" status change, and AddToViewModel
 * also records this collection's ID on the view model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Model;
using System.ComponentModel;
using System.Linq;
namespace DrataZo.Designer.FormPackage.Model
{
    [Serializable]
    [ModelCustomizeAttribute("datasources")]
    public class DataSourceCollectionModel : BaseDataSourceModel, ICompositeModel
    {
        /// <summary>
        /// UID prefixes for each data-source type. InitDataSourceUID indexes this map directly, so
        /// only these four exact types can get a generated UID.
        /// </summary>
        private static Dictionary<Type, string> m_uidMapConfig = new Dictionary<Type, string>()
        {
            {typeof(DataTableModel),"DT_"},
            {typeof(UserDataSourceModel),"UD_"},
            {typeof(DBDataSourceModel),"DB_"},
            {typeof(ChooseFromListModel),"CFL_"}
        };

        /// <summary>
        /// Every added model, including types not in the four typed dictionaries; GetEnumerator
        /// walks this one.
        /// </summary>
        private Dictionary<string, IBaseModel> m_children;

        private Dictionary<string, DataTableModel> m_dataTables;

        private Dictionary<string, DBDataSourceModel> m_dbDataSources;

        private Dictionary<string, UserDataSourceModel> m_userDataSources;

        private Dictionary<string, ChooseFromListModel> m_chooseFromList;

        public DataSourceCollectionModel()
            : base(ModelIDGenerator.Instance.GetUniqueID())
        {
            this.m_children = new Dictionary<string, IBaseModel>();
            this.m_dataTables = new Dictionary<string, DataTableModel>();
            this.m_dbDataSources = new Dictionary<string, DBDataSourceModel>();
            this.m_userDataSources = new Dictionary<string, UserDataSourceModel>();
            this.m_chooseFromList = new Dictionary<string, ChooseFromListModel>();
            NotifyStatusChangedService.NotifyStatusChanged("DataSourceType", null, "DataSourceCollection");
        }

        public override void AddToViewModel(BaseViewModel viewModel)
        {
            // viewModel must be a ViewModel; the as-cast gives null for any other type and the
            // next line would throw.
            base.AddToViewModel(viewModel);
            (viewModel as ViewModel).DataSourceCollectionID = ID;
            NotifyStatusChangedService.NotifyStatusChanged("DataSourceType", null, "DataSourceCollection");
        }

        [Browsable(false)]
        public override string UniqueID
        {
            get
            {
                return base.UniqueID;
            }
            set
            {
                base.UniqueID = value;
            }
        }

        [Browsable(false)]
        public Dictionary<string, DataTableModel> DataTables
        {
            get
            {
                return this.m_dataTables;
            }
        }

        [Browsable(false)]
        public Dictionary<string, DBDataSourceModel> DBDataSource
        {
            get
            {
                return this.m_dbDataSources;
            }
        }

        [Browsable(false)]
        public Dictionary<string, UserDataSourceModel> UserDataSource
        {
            get
            {
                return this.m_userDataSources;
            }
        }

        [Browsable(false)]
        public Dictionary<string, ChooseFromListModel> ChooseFromList
        {
            get
            {
                return this.m_chooseFromList;
            }
        }

        public void AddChild(IBaseModel model)
        {
            // Dispatches on the runtime type. A model matching none of the four types skips UID
            // setup and goes only into m_children. A duplicate ID makes Dictionary.Add throw
            // before m_children is touched.
            if (model is DataTableModel)
            {
                // The current count of that kind is the starting number. For example, with DT_0
                // removed and only DT_1 left, count is 1, so DT_1 is tried, found taken, and DT_2
                // is used.
                this.InitDataSourceUID(ref model, this.m_dataTables.Count);
                this.m_dataTables.Add(model.ID, model as DataTableModel);
            }
            else if (model is UserDataSourceModel)
            {
                this.InitDataSourceUID(ref model, this.m_userDataSources.Count);
                this.m_userDataSources.Add(model.ID, model as UserDataSourceModel);
            }
            else if (model is DBDataSourceModel)
            {
                this.InitDataSourceUID(ref model, this.m_dbDataSources.Count);
                this.m_dbDataSources.Add(model.ID, model as DBDataSourceModel);
            }
            else if (model is ChooseFromListModel)
            {
                this.InitDataSourceUID(ref model, this.m_chooseFromList.Count);
                this.m_chooseFromList.Add(model.ID, model as ChooseFromListModel);
            }

            m_children.Add(model.ID, model);
        }

        /// <summary>
        /// 初始化数据源UID
        /// </summary>
        private void InitDataSourceUID(ref IBaseModel model, int count)
        {
            // An existing UniqueID is kept as is, with no uniqueness check.
            if (!string.IsNullOrEmpty((model as BaseDataSourceModel).UniqueID))
            {
                return;
            }

            BindingDataSourceTag tag = new BindingDataSourceTag();
            // Uses the exact runtime type, so the prefix map and GetDataSourceByUID both need that
            // exact type as key.
            tag.Type = model.GetType();
            string metaUID = m_uidMapConfig[tag.Type];
            bool needRestart = true;
            do
            {
                // Post-increment: the candidate uses the current number, and the next pass tries
                // the following one.
                tag.UniqueID = metaUID + count++;

                //这里必须遍历所有的数据源才能保证UID的唯一性
                if (GetDataSourceByUID(tag) == null)
                {
                    (model as BaseDataSourceModel).UniqueID = tag.UniqueID;
                    // The loop ends only once GetDataSourceByUID finds no source of the same type
                    // with that UID; the search covers only that type's dictionary, so the same
                    // number may be reused under a different prefix.
                    needRestart = false;
                }
            } while (needRestart);
        }

        public void RemoveChild(string modelID)
        {
            // Removes the ID from every dictionary, because Dictionary.Remove just returns false
            // when the key is absent. Other sources' UIDs are not renumbered.
            this.m_dataTables.Remove(modelID);
            this.m_dbDataSources.Remove(modelID);
            this.m_userDataSources.Remove(modelID);
            this.m_chooseFromList.Remove(modelID);
            this.m_children.Remove(modelID);
        }

        public IEnumerator GetEnumerator()
        {
            // Yields the dictionary's KeyValuePair entries, boxed through the non-generic
            // IEnumerator, not the models themselves.
            return m_children.GetEnumerator();
        }

        public BaseDataSourceModel GetDataSourceByUID(object ds)
        {
            // A null argument or any non-tag argument returns null.
            if (!(ds is BindingDataSourceTag))
            {
                return null;
            }
            Type type = (ds as BindingDataSourceTag).Type;
            string uid = (ds as BindingDataSourceTag).UniqueID;
            // Exact type equality, so a subclass of these models finds nothing and falls through
            // to null.
            if (type == typeof(DataTableModel))
            {
                return this.GetDataTableByUID(uid);
            }
            else if (type == typeof(DBDataSourceModel))
            {
                return this.GetDBDataSourceByUID(uid);
            }
            else if (type == typeof(UserDataSourceModel))
            {
                return this.GetUserDataSourceByUID(uid);
            }
            else if (type == typeof(ChooseFromListModel))
            {
                return this.GetChooseFromListByUID(uid);
            }
            else
            {
                return null;
            }
        }

        public DataTableModel GetDataTableByUID(string uid)
        {
            // The dictionaries are keyed by model ID, not UniqueID, so a linear scan is needed. It
            // returns the first match, or null when none matches.
            foreach (DataTableModel dtm in m_dataTables.Values)
            {
                if (dtm.UniqueID == uid)
                {
                    return dtm;
                }
            }

            return null;
        }

        public DBDataSourceModel GetDBDataSourceByUID(string uid)
        {
            foreach (DBDataSourceModel dbdsm in m_dbDataSources.Values)
            {
                if (dbdsm.UniqueID == uid)
                {
                    return dbdsm;
                }
            }
            return null;
        }

        public UserDataSourceModel GetUserDataSourceByUID(string uid)
        {
            foreach (UserDataSourceModel userm in m_userDataSources.Values)
            {
                if (userm.UniqueID == uid)
                {
                    return userm;
                }
            }

            return null;
        }

        public ChooseFromListModel GetChooseFromListByUID(string uid)
        {
            foreach (ChooseFromListModel chooseFromListM in m_chooseFromList.Values)
            {
                if (chooseFromListM.UniqueID == uid)
                {
                    return chooseFromListM;
                }
            }

            return null;
        }
    }
}
