/*
 * Connects designer items that implement IBind to the data source and choose-from-list models in
 * the collection returned by a QueryModelCommand. Binding subscribes the item's OnDataSourceNotify
 * to the source's Notify event and stores the source in DataSourceModel. It also writes DataBound,
 * TableName and Alias through reflection, so an item that lacks one of those properties skips it;
 * unbinding reverses each step. Alias binding adds a second subscription on one column of a table
 * source. The delete and restore methods detach and reattach these subscriptions but leave the
 * bound values in place, so a restore can find them again.
 */
using System;
using System.Reflection;
using DrataZo.Designer.Framework.Controller;

namespace DrataZo.Designer.FormPackage.Model
{
    public static class DataSourceBind
    {
        /// <summary>
        /// Runs a QueryModelCommand through SilentInvokeCommand on the shared CommandManager. It
        /// returns the command's collection, or null when that is missing or of another type. Each
        /// call queries again; nothing is cached.
        /// </summary>
        private static DataSourceCollectionModel GetDataSourceCollection()
        {
            QueryModelCommand command = new QueryModelCommand();
            Framework.Controller.CommandManager.Instance.SilentInvokeCommand(command);
            DataSourceCollectionModel dataSourceCollectionSource = command.DataSourceCollection as DataSourceCollectionModel;
            return dataSourceCollectionSource;
        }

        /// <summary>
        /// Expects datasource to be a BindingDataSourceTag. Its UniqueID becomes the table name for
        /// a DB source or the alias for a user source. Nothing changes when the collection or the
        /// source cannot be found.
        /// </summary>
        public static void BindDataSource(object datasource, IBind obj)
        {
            Type objType = obj.GetType();

            PropertyInfo p_tableName = objType.GetProperty("TableName");
            PropertyInfo p_dataBound = objType.GetProperty("DataBound");
            PropertyInfo p_alias = objType.GetProperty("Alias");

            string uniqueID = (datasource as BindingDataSourceTag).UniqueID;

            DataSourceCollectionModel dataSourceCollectionModel = GetDataSourceCollection();
            if (dataSourceCollectionModel != null)
            {
                // The lookup receives the tag object itself, not its UniqueID string.
                BaseDataSourceModel baseDataSourceModel = dataSourceCollectionModel.GetDataSourceByUID(datasource);
                if (baseDataSourceModel != null)
                {
                    if(p_dataBound != null)
                        p_dataBound.SetValue(obj, true, null);
                    // Delegates compare equal by target and method, so UnbindDataSource and the
                    // delete methods can later remove this subscription with a new delegate
                    // instance.
                    baseDataSourceModel.Notify += new DataSourceEventHandler(obj.OnDataSourceNotify);

                    if (obj is ItemModel)
                    {
                        ItemModel itemModel = obj as ItemModel;
                        // Disposing an ItemModel unbinds it through item_Disposed, so the source's
                        // Notify list stops holding the disposed item.
                        itemModel.Disposed += new EventHandler(item_Disposed);
                    }

                    // Assigned before TableName and Alias are written, because the Alias setter on
                    // the shown models calls BindAlias, which reads DataSourceModel.
                    obj.DataSourceModel = baseDataSourceModel;

                    if (baseDataSourceModel is DBDataSourceModel && p_tableName != null)
                    {
                        p_tableName.SetValue(obj, uniqueID, null);
                    }
                    if (baseDataSourceModel is UserDataSourceModel && p_alias != null)
                    {
                        p_alias.SetValue(obj, uniqueID, null);
                    }
                }
            }
        }

        /// <summary>
        /// Runs when a bound ItemModel is disposed; only items that still hold a DataSourceModel
        /// are unbound.
        /// </summary>
        private static void item_Disposed(object sender, EventArgs e)
        {
            if (sender is IBind)
            {
                Type objType = sender.GetType();
                PropertyInfo p_alias = objType.GetProperty("Alias");

                IBind item = sender as IBind;
                if (item.DataSourceModel != null)
                {
                    string uniqueID = item.DataSourceModel.UniqueID;
                    // The order matters. UnbindAlias needs the current Alias and the table in
                    // DataSourceModel, and UnbindDataSource then clears both.
                    if (p_alias != null)
                        UnbindAlias(p_alias.GetValue(sender, null) as string, item);
                    UnbindDataSource(uniqueID, item);
                }
            }
        }

        /// <summary>
        /// Resets TableName, DataBound and Alias before dropping the subscription. It does nothing
        /// at all when the data source collection cannot be fetched.
        /// </summary>
        public static void UnbindDataSource(object ds, IBind obj)
        {
            DataSourceCollectionModel dataSourceCollectionModel = GetDataSourceCollection();
            if (dataSourceCollectionModel != null)
            {
                Type objType = obj.GetType();

                PropertyInfo p_tableName = objType.GetProperty("TableName");
                PropertyInfo p_dataBound = objType.GetProperty("DataBound");
                PropertyInfo p_alias = objType.GetProperty("Alias");

                if (p_tableName != null)
                    p_tableName.SetValue(obj, string.Empty, null);
                if (p_dataBound != null)
                    p_dataBound.SetValue(obj, false, null);
                // Setting Alias to empty runs the models' Alias setter, which calls UnbindAlias
                // with the old alias while DataSourceModel still points at the table. That is why
                // DataSourceModel is cleared only afterwards.
                if(p_alias != null)
                    p_alias.SetValue(obj, string.Empty, null);

                if (obj.DataSourceModel != null)
                {
                    obj.DataSourceModel.Notify -= new DataSourceEventHandler(obj.OnDataSourceNotify);
                    obj.DataSourceModel = null;
                }
            }
        }

        /// <summary>
        /// Subscribes to the column named alias only when the source is a table of type Manual. Any
        /// other source keeps the alias as given, with no column subscription.
        /// </summary>
        public static void BindAlias(string alias, IBind obj)
        {
            PropertyInfo p_alias = obj.GetType().GetProperty("Alias");
            DataTableModel dataTableSource = obj.DataSourceModel as DataTableModel;
            if (dataTableSource != null && dataTableSource.Type == DrataZo.Designer.FormPackage.Enum.BoDataTableType.Manual)
            {
                foreach (DataTableColumn tableColumn in dataTableSource.Columns)
                {
                    if (tableColumn.Name == alias)
                    {
                        tableColumn.PropertyChanged += new DataSourceEventHandler(obj.OnDataSourceNotify);
                        // Only the first column with a matching name is subscribed.
                        return;
                    }
                }
                // No column matched, so Alias is reset to empty through reflection. On the shown
                // models this re-enters the Alias setter, which calls UnbindAlias on the unmatched
                // name (finding nothing) and skips BindAlias because the new value is empty, so it
                // does not loop. Example: alias "Qty" on a manual table with columns "Code" and
                // "Name" ends as an empty Alias.
                p_alias.SetValue(obj, string.Empty, null);
            }
        }

        /// <summary>
        /// Unlike BindAlias, accepts a table of any type and removes the handler from the first
        /// column whose name matches. A name with no matching column is ignored.
        /// </summary>
        public static void UnbindAlias(string alias, IBind obj)
        {
            DataTableModel dataTableSource = obj.DataSourceModel as DataTableModel;
            if (dataTableSource != null)
            {
                foreach (DataTableColumn tableColumn in dataTableSource.Columns)
                {
                    if (tableColumn.Name == alias)
                    {
                        tableColumn.PropertyChanged -= new DataSourceEventHandler(obj.OnDataSourceNotify);
                        return;
                    }
                }
            }
        }

        public static void UnbindChooseFromList(string uid, IBind obj)
        {
            DataSourceCollectionModel dataSourceCollectionModel = GetDataSourceCollection();
            ChooseFromListModel choosefromlist = dataSourceCollectionModel.GetChooseFromListByUID(uid);
            // The null check skips lists that have no subscribers at all.
            if (choosefromlist != null && choosefromlist.Notify != null)
            {
                choosefromlist.Notify -= new DataSourceEventHandler(obj.OnDataSourceNotify);
            }
        }

        /// <summary>
        /// Returns true once subscribed and false when no list has that uid. It does not check for
        /// an existing subscription, so each successful call adds one more;
        /// OnRestoreIBind_ChooseFromListUID is the variant that checks.
        /// </summary>
        public static bool BindChooseFromList(string uid, IBind obj)
        {
            Type objType = obj.GetType();
            PropertyInfo p_uid = objType.GetProperty("ChooseFromListUID");

            DataSourceCollectionModel dataSourceCollectionModel = GetDataSourceCollection();
            ChooseFromListModel choosefromlist = dataSourceCollectionModel.GetChooseFromListByUID(uid);
            if (choosefromlist != null)
            {
                choosefromlist.Notify += new DataSourceEventHandler(obj.OnDataSourceNotify);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Detaches the item from the list when the item is deleted, without touching any uid the
        /// item holds, so a later restore can reattach it.
        /// </summary>
        public static void OnDeleteIBind_ChooseFromListUID(string uid, IBind obj)
        {
            DataSourceCollectionModel dataSourceCollectionModel = GetDataSourceCollection();
            ChooseFromListModel choosefromlist = dataSourceCollectionModel.GetChooseFromListByUID(uid);
            if (choosefromlist != null)
            {
                try
                {
                    if (choosefromlist.Notify != null)
                    {
                        choosefromlist.Notify -= new DataSourceEventHandler(obj.OnDataSourceNotify);
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Subscribes only when this item is not already among the list's handlers, so a restore
        /// onto a list that another item still watches subscribes this item as well.
        /// </summary>
        public static void OnRestoreIBind_ChooseFromListUID(string uid, IBind obj)
        {
            DataSourceCollectionModel dataSourceCollectionModel = GetDataSourceCollection();
            ChooseFromListModel choosefromlist = dataSourceCollectionModel.GetChooseFromListByUID(uid);
            if (choosefromlist != null)
            {
                try
                {
                    // IndexOf finds an earlier subscription by this item because delegates with
                    // the same target and method compare equal.
                    if (choosefromlist.Notify == null || Array.IndexOf(choosefromlist.Notify.GetInvocationList(), new DataSourceEventHandler(obj.OnDataSourceNotify)) < 0)
                    {
                        choosefromlist.Notify += new DataSourceEventHandler(obj.OnDataSourceNotify);
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Detaches the item from its source and from the column named by its current Alias. Unlike
        /// UnbindDataSource, it keeps DataSourceModel, Alias and the other bound values, so
        /// OnRestoreIBind_DataSource can reattach to the same source and column.
        /// </summary>
        public static void OnDeleteIBind_DataSource(IBind obj)
        {
            Type objType = obj.GetType();
            PropertyInfo p_alias = objType.GetProperty("Alias");

            try
            {
                if (obj.DataSourceModel != null)
                {
                    obj.DataSourceModel.Notify -= new DataSourceEventHandler(obj.OnDataSourceNotify);

                    // Column subscriptions exist only for table sources, where BindAlias made
                    // them.
                    if (obj.DataSourceModel is DataTableModel)
                    {
                        foreach (DataTableColumn tableColumn in (obj.DataSourceModel as DataTableModel).Columns)
                        {
                            if (tableColumn.Name == (string)p_alias.GetValue(obj, null))
                            {
                                tableColumn.PropertyChanged -= new DataSourceEventHandler(obj.OnDataSourceNotify);
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Mirrors OnDeleteIBind_DataSource, but subscribes without checking for an existing
        /// handler. It must follow a matching delete for the handler to run once per notification.
        /// </summary>
        public static void OnRestoreIBind_DataSource(IBind obj)
        {
            Type objType = obj.GetType();
            PropertyInfo p_alias = objType.GetProperty("Alias");
            try
            {
                if (obj.DataSourceModel != null)
                {
                    obj.DataSourceModel.Notify += new DataSourceEventHandler(obj.OnDataSourceNotify);
                    if (obj.DataSourceModel is DataTableModel)
                    {

                        foreach (DataTableColumn tableColumn in (obj.DataSourceModel as DataTableModel).Columns)
                        {
                            if (tableColumn.Name == (string)p_alias.GetValue(obj, null))
                            {
                                tableColumn.PropertyChanged += new DataSourceEventHandler(obj.OnDataSourceNotify);
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
