/*
 * Designer model for a grid form item that holds its columns, the bound data-table ID, selection
 * mode, collapse level and row-header width. Setting DataTableID unbinds the grid from the old
 * table and binds it to the new one, and it regenerates one text column per table column when the
 * table actually changes. OnDataSourceNotify then keeps the columns in step with later renames,
 * deletions, restores and column edits of the bound table. Columns follow the item's own life
 * cycle: deleting the item disposes them and restoring it restores them. Every change to the
 * column list is reported through NotifyStatusChanged("Columns").
 */
namespace DrataZo.Designer.FormPackage.Model
{
    using DrataZo.Designer.Core.Interface;
    using DrataZo.Designer.Core.Model;
    using DrataZo.Designer.Editors;
    using DrataZo.Designer.FormPackage.Enum;
    using DrataZo.Designer.Framework.Controller;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;

    /// <summary>表格控件
    /// 
    /// </summary>
    public class GridModel : ItemModel, IBind
    {
        #region Fields
        [ModelCustomize("CollapseLevel", IsSpecific = true)]
        private int m_collapseLevel;
        [ModelCustomize("Column", IsCollection = true)]
        private List<GridColumn> m_columns;
        [ModelCustomize("DataTable", IsSpecific = true, TypeCode = BoTypeCode.tc_STRING)]
        private string m_dataTableID;
        [ModelCustomize("SelectionMode", IsSpecific = true, TypeCode = BoTypeCode.tc_STRING)]
        private BoMatrixSelect m_selectionMode;
        [ModelCustomize("RowHeadersWidth")]
        private int m_rowHeadersWidth;
        #endregion

        /// <summary>
        /// New grids are 150x150 with no columns, selection mode ms_None, collapse level 0, no
        /// bound table and a row-header width of 20.
        /// </summary>
        public GridModel()
        {
            base.DefaultSize = new System.Drawing.Size(150, 150);
            this.m_columns = new List<GridColumn>();
            this.m_type = BoFormItemTypes.it_GRID;
            this.m_selectionMode = BoMatrixSelect.ms_None;
            this.m_collapseLevel = 0;
            this.m_dataTableID = string.Empty;
            m_rowHeadersWidth = 20;
        }
        #region Properties
        [Category("Specific")]
        public int CollapseLevel
        {
            set
            {
                this.m_collapseLevel = value;
            }
            get
            {
                return this.m_collapseLevel;
            }
        }


        [ModelCustomizeRender("Columns", IsNeedRefresh = true, IsCollection = true)]
        [Category("Specific")]
        [Editor(typeof(GridColumnCollectionEditor), typeof(UITypeEditor))]
        public List<GridColumn> Columns
        {
            // Restores every incoming column before storing the list and notifying listeners;
            // value must be non-null because it is enumerated.
            set
            {
                foreach (GridColumn col in value)
                {
                    col.Restore();
                }
                this.m_columns = value;
                base.NotifyStatusChangedService.NotifyStatusChanged("Columns", null, value);
            }
            get
            {
                return this.m_columns;
            }
        }
        #endregion

        [ModelCustomizeRender("DataTableID", IsNeedRefresh = true), Category("Specific"), Editor(typeof(DataTableDropdownUIEditor), typeof(UITypeEditor))]
        public string DataTableID
        {
            // Order matters: remember the old ID, unbind from it, clear the old generated columns,
            // bind to the new ID, then generate columns for the new table. If the query does not
            // return a DataSourceCollectionModel, only the field changes.
            set
            {
                string originVal = this.m_dataTableID;
                this.m_dataTableID = value;

                QueryModelCommand query = new QueryModelCommand();
                CommandManager.Instance.SilentInvokeCommand(query);
                if (query.DataSourceCollection is DataSourceCollectionModel)
                {
                    DataSourceCollectionModel collection = ((DataSourceCollectionModel)query.DataSourceCollection);

                    // The grid is always unbound from the old ID, even when the new value is the
                    // same ID; it is bound again a few lines below.
                    DataSourceBind.UnbindDataSource(originVal, this);
                    DataTableModel model = collection.GetDataTableByUID(originVal);
                    // Columns are disposed and cleared only when the old ID resolves to a table
                    // and the ID really changes, so setting the same ID keeps any user-edited
                    // columns.
                    if (model != null && originVal != value)
                    {
                        foreach (GridColumn column in this.Columns)
                        {
                            column.Dispose();
                        }
                        this.Columns.Clear();
                    }

                    // The binding is made whether or not the new ID resolves to a table.
                    DataSourceBind.BindDataSource(new BindingDataSourceTag() { UniqueID = m_dataTableID, Type = typeof(DataTableModel) }, this);
                    model = collection.GetDataTableByUID(value);
                    // Example: binding to a table with columns "A" and "B" appends two
                    // GridEditTextColumns whose UniqueID and Title are "A" and "B". If the old ID
                    // did not resolve to a table, these are appended after the columns already
                    // present.
                    if (model != null && originVal != value)
                    {
                        for (int i = 0; i < model.Columns.Count; i++)
                        {
                            GridEditTextColumn gridCol = new GridEditTextColumn();
                            gridCol.UniqueID = model.Columns[i].Name;
                            gridCol.Title = gridCol.UniqueID;
                            this.Columns.Add(gridCol);
                        }
                    }
                    this.NotifyStatusChangedService.NotifyStatusChanged("Columns", null, this.Columns);
                }

            }
            get
            {
                return this.m_dataTableID;
            }
        }


        [Category("Specific")]
        public BoMatrixSelect SelectionMode
        {
            set
            {
                this.m_selectionMode = value;
            }
            get
            {
                return this.m_selectionMode;
            }
        }


        /// <summary>
        /// Copies through the target's property setters, so the DataTableID setter binds the target
        /// and may generate columns. Columns are assigned last, so the cloned list replaces
        /// anything generated; m must be a GridModel.
        /// </summary>
        public override void CopyTo(IBaseModel m)
        {
            base.CopyTo(m);
            GridModel model = m as GridModel;
            model.CollapseLevel = this.CollapseLevel;
            model.DataTableID = this.DataTableID;
            model.SelectionMode = this.SelectionMode;
            List<GridColumn> list = new List<GridColumn>();
            for (int i = 0; i < this.Columns.Count; i++)
            {
                list.Add(this.Columns[i].Clone() as GridColumn);
            }
            model.Columns = list;
        }

        /// <summary>
        /// The new model joins the view model before the copy, so the setters that CopyTo triggers
        /// run on an attached model.
        /// </summary>
        public override IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            GridModel model = new GridModel();
            model.AddToViewModel(viewModel);
            this.CopyTo(model);
            return model;
        }


        /// <summary>
        /// Handles events from the bound data source, selected by e.Property; any other property
        /// name is ignored.
        /// </summary>
        public void OnDataSourceNotify(object sender, DataSourceEventArgs e)
        {
            switch (e.Property)
            {
                case "UniqueID":
                    {
                        // A rename only updates the stored ID; it does not go through the
                        // DataTableID setter, so nothing is rebound and the columns stay as they
                        // are.
                        this.m_dataTableID = e.Value.ToString();
                        break;
                    }
                case "Delete":
                    {
                        // The columns are removed without being disposed here.
                        this.m_dataTableID = e.Value.ToString();
                        this.m_columns.RemoveRange(0, this.m_columns.Count);
                        this.NotifyStatusChangedService.NotifyStatusChanged("Columns", null, this.m_columns);
                        break;
                    }
                case "Restore":
                    {
                        this.m_dataTableID = e.Value.ToString();
                        // Adds one blank GridEditTextColumn (no UniqueID or title set) per column
                        // of the sender, which must be a DataTableModel.
                        for (int i = 0; i < (sender as DataTableModel).Columns.Count; i++)
                        {
                            this.m_columns.Add(new GridEditTextColumn());
                        }
                        this.NotifyStatusChangedService.NotifyStatusChanged("Columns", null, this.m_columns);
                        break;
                    }
                case "Columns":
                    #region dispose
                    // e.Value holds the new table column list and e.OldVal the old one. Every
                    // current grid column is disposed and kept in disposeList, so disposeList[j]
                    // is taken to be the grid column for old column j.
                    List<GridColumn> disposeList = new List<GridColumn>();

                    foreach (GridColumn col in Columns)
                    {
                        col.Dispose();
                        disposeList.Add(col);
                    }
                    #endregion
                    #region dispose
                    bool reused = false;

                    // Example: old columns [n1 "A", n2 "B"] and new columns [n2 "B2", n3 "C"]. The
                    // B grid column is renamed "B2" and inserted at 0, and a new "C" column is
                    // inserted at 1, giving [B, C, A, B]. RemoveRange(2, 2) then leaves [B, C].
                    for (int i = 0; i < ((e.Value) as List<DataTableColumn>).Count; i++)
                    {
                        for (int j = 0; j < ((e.OldVal) as List<DataTableColumn>).Count; j++)
                        {
                            if (((e.Value) as List<DataTableColumn>)[i].Number == ((e.OldVal) as List<DataTableColumn>)[j].Number)
                            {
                                reused = true;
                                GridColumn col = disposeList[j];
                                col.UniqueID = ((e.Value) as List<DataTableColumn>)[i].Name;
                                Columns.Insert(i, col);
                                break;
                            }
                        }
                        if (!reused)
                        {
                            GridEditTextColumn gridCol = new GridEditTextColumn();
                            gridCol.UniqueID = ((e.Value) as List<DataTableColumn>)[i].Name;
                            gridCol.Title = gridCol.UniqueID;
                            Columns.Insert(i, gridCol);
                        }
                        // The flag is reset so that each new column is matched on its own.
                        reused = false;
                    }
                    // Removes the trailing original entries, which assumes Columns held exactly
                    // e.OldVal's count before the inserts.
                    Columns.RemoveRange(((e.Value) as List<DataTableColumn>).Count, ((e.OldVal) as List<DataTableColumn>).Count);

                    // Restoring every column undoes the dispose for the reused ones as well as for
                    // the new ones.
                    foreach (GridColumn col in Columns)
                    {
                        col.Restore();
                    }
                    this.NotifyStatusChangedService.NotifyStatusChanged("Columns", null, Columns);

                    break;
                    #endregion
            }
        }

        [Browsable(false)]
        public BaseDataSourceModel DataSourceModel { set; get; }

        /// <summary>
        /// Columns are disposed after the item's own delete and are restored again in OnRestore.
        /// </summary>
        public override void OnDelete()
        {
            base.OnDelete();
            foreach (GridColumn col in this.m_columns)
            {
                col.Dispose();
            }
        }

        public override void OnRestore()
        {
            base.OnRestore();
            foreach (GridColumn col in this.m_columns)
            {
                col.Restore();
            }
            this.NotifyStatusChangedService.NotifyStatusChanged("Columns", null, this.m_columns);
        }
    }
}
