// Stand-in for the client's matrix (SAPbouiCOM.Matrix, Columns, Column, DataBind, ValidValues and
// CellPosition of the interop). Its rows are copied from and to the database data source or the
// data table its columns are bound to.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;

namespace SAPbouiCOM
{
    public partial class MatrixClass : Matrix
    {
        private readonly FormClass m_Form;
        private readonly ColumnsClass m_Columns = new ColumnsClass();
        private readonly List<Dictionary<string, string>> m_Rows = new List<Dictionary<string, string>>();
        private readonly SortedSet<int> m_Selected = new SortedSet<int>();
        private CellPositionClass m_Focus;

        private readonly string m_UID;

        internal MatrixClass(FormClass form, string uid, XmlElement specific)
        {
            m_Form = form;
            m_UID = uid;
            foreach (XmlElement column in specific.SelectNodes("columns/action/column"))
            {
                XmlElement databind = column["databind"];
                m_Columns.Add(new ColumnClass(column.GetAttribute("uid"), column.GetAttribute("editable") == "1",
                    databind == null ? "" : databind.GetAttribute("table"), databind == null ? "" : databind.GetAttribute("alias")));
            }
        }

        private DBDataSourceClass Source
        {
            get
            {
                ColumnClass bound = m_Columns.Find(c => c.Table != "");
                return bound == null ? null : (DBDataSourceClass)m_Form.DataSources.DBDataSources.Item(bound.Table);
            }
        }

        /// <summary>
        /// The data table the columns are bound to with DataBind.Bind, if any.
        /// </summary>
        private DataTableClass Table
        {
            get
            {
                ColumnClass bound = m_Columns.Find(c => c.DataTable != null);
                return bound == null ? null : ((DataTablesClass)m_Form.DataSources.DataTables).Find(bound.DataTable);
            }
        }

        public Columns Columns
        {
            get { return m_Columns; }
        }

        public BoMatrixSelect SelectionMode { get; set; }

        /// <summary>
        /// Nothing is drawn here, so there is nothing to size.
        /// </summary>
        public void AutoResizeColumns()
        {
        }

        /// <summary>
        /// Rows are numbered from 1; selecting a row without MultiSelect clears the others.
        /// </summary>
        public void SelectRow(int RowNum, bool Select, bool MultiSelect)
        {
            if (Select && !MultiSelect)
            {
                m_Selected.Clear();
            }
            if (Select)
            {
                m_Selected.Add(RowNum);
            }
            else
            {
                m_Selected.Remove(RowNum);
            }
        }

        public bool IsRowSelected(int RowNum)
        {
            return m_Selected.Contains(RowNum);
        }

        /// <summary>
        /// Reloads the rows from the bound data table, or else the bound database data source.
        /// </summary>
        public void LoadFromDataSource()
        {
            DataTableClass table = Table;
            if (table == null)
            {
                LoadFromDataSourceEx();
                return;
            }
            m_Rows.Clear();
            m_Selected.Clear();
            for (int record = 0; !table.IsEmpty && record < table.RowCount; record++)
            {
                Dictionary<string, string> row = NewRow();
                foreach (ColumnClass column in m_Columns.FindAll(c => c.DataTable != null))
                {
                    row[column.UniqueID] = Convert.ToString(table.GetValue(column.DataTableColumn, record));
                }
                m_Rows.Add(row);
            }
        }

        public int RowCount
        {
            get { return m_Rows.Count; }
        }

        public void AddRow(int RowCount = 1, int Position = -1)
        {
            for (int i = 0; i < RowCount; i++)
            {
                m_Rows.Insert(Position < 0 ? m_Rows.Count : Position + i, SourceRow());
            }
        }

        /// <summary>
        /// Rows are numbered from 1; the deleted row leaves the selection, and the selected rows
        /// after it move up with their rows.
        /// </summary>
        public void DeleteRow(int RowNum)
        {
            m_Rows.RemoveAt(RowNum - 1);
            int[] selected = m_Selected.Where(row => row != RowNum).Select(row => row < RowNum ? row : row - 1).ToArray();
            m_Selected.Clear();
            m_Selected.UnionWith(selected);
        }

        public void Clear()
        {
            m_Rows.Clear();
            m_Selected.Clear();
        }

        /// <summary>
        /// The first selected row after FirstRow, or -1.
        /// </summary>
        public int GetNextSelectedRow(int FirstRow = 0, BoOrderType OrderType = BoOrderType.ot_SelectionOrder)
        {
            // OrderType is ignored here and rows always come back in ascending row order from the
            // sorted set, whereas in SAP Business One the default ot_SelectionOrder gives the rows
            // in the order they were selected and only ot_RowOrder sorts them by row number.
            foreach (int row in m_Selected)
            {
                if (row > FirstRow)
                {
                    return row;
                }
            }
            return -1;
        }

        public void GetLineData(int RowNum)
        {
            DBDataSourceClass source = Source;
            foreach (ColumnClass column in m_Columns.Bound)
            {
                m_Rows[RowNum - 1][column.UniqueID] = source.GetValue(column.Alias, source.Offset);
            }
        }

        public void FlushToDataSource()
        {
            DataTableClass table = Table;
            if (table != null)
            {
                table.ClearRows();
                table.AddRows(m_Rows.Count);
                for (int row = 0; row < m_Rows.Count; row++)
                {
                    foreach (ColumnClass column in m_Columns.FindAll(c => c.DataTable != null))
                    {
                        table.SetValue(column.DataTableColumn, row, m_Rows[row][column.UniqueID]);
                    }
                }
                return;
            }
            DBDataSourceClass source = Source;
            if (source == null)
            {
                return;
            }
            for (int row = 0; row < m_Rows.Count; row++)
            {
                if (row >= source.Size)
                {
                    source.InsertRecord(row);
                }
                foreach (ColumnClass column in m_Columns.Bound)
                {
                    source.SetValue(column.Alias, row, m_Rows[row][column.UniqueID]);
                }
            }
            while (source.Size > m_Rows.Count)
            {
                source.RemoveRecord(source.Size - 1);
            }
        }

        /// <summary>
        /// The specific is always an edit box over the row's stored string, whatever kind of column
        /// it is, whereas in SAP Business One the cell's specific matches the column type, so a
        /// combo box column gives a ComboBox and a check box column a CheckBox.
        /// </summary>
        public object GetCellSpecific(object vClumnIndex, int lRowIndex)
        {
            string uid = ((ColumnClass)m_Columns.Item(vClumnIndex)).UniqueID;
            Dictionary<string, string> row = m_Rows[lRowIndex - 1];
            return new EditTextClass(m_Form, uid, () => row[uid], v => row[uid] = v);
        }

        /// <summary>
        /// A cell clicked by the user (rows numbered from 1): the click events before and after,
        /// and the cell gets the focus.
        /// </summary>
        public void ClickCell(string ColUID, int Row)
        {
            if (m_Form.App.RaiseItemEvent(m_Form, BoEventTypes.et_CLICK, true, m_UID, ColUID, Row))
            {
                SetCellFocus(Row, m_Columns.FindIndex(c => c.UniqueID == ColUID));
                m_Form.App.RaiseItemEvent(m_Form, BoEventTypes.et_CLICK, false, m_UID, ColUID, Row);
            }
        }

        public CellPosition GetCellFocus()
        {
            return m_Focus;
        }

        public void SetCellFocus(int rowIndex, int ColumnIndex)
        {
            m_Focus = new CellPositionClass(rowIndex, ColumnIndex);
        }

        /// <summary>
        /// bRebuildMatrix is ignored here and the rows are always rebuilt from every record of the
        /// bound database data source, with no data table consulted and the selection left as it
        /// was.
        /// </summary>
        public void LoadFromDataSourceEx(bool bRebuildMatrix = false)
        {
            m_Rows.Clear();
            DBDataSourceClass source = Source;
            for (int record = 0; source != null && record < source.Size; record++)
            {
                Dictionary<string, string> row = NewRow();
                foreach (ColumnClass column in m_Columns.Bound)
                {
                    row[column.UniqueID] = source.GetValue(column.Alias, record);
                }
                m_Rows.Add(row);
            }
        }

        private Dictionary<string, string> NewRow()
        {
            Dictionary<string, string> row = new Dictionary<string, string>();
            foreach (ColumnClass column in m_Columns)
            {
                row[column.UniqueID] = "";
            }
            return row;
        }
    }

    public partial class ColumnsClass : List<ColumnClass>, Columns
    {
        internal IEnumerable<ColumnClass> Bound
        {
            get { return FindAll(c => c.Table != ""); }
        }

        /// <summary>
        /// Index is the column's position or UID.
        /// </summary>
        public Column Item(object Index)
        {
            ColumnClass column = Index is string
                ? Find(c => c.UniqueID == (string)Index)
                : (Convert.ToInt32(Index) < Count ? this[Convert.ToInt32(Index)] : null);
            if (column == null)
            {
                throw new COMException("Column - Invalid column: " + Index);
            }
            return column;
        }
    }

    public partial class ColumnClass : Column
    {
        internal ColumnClass(string uid, bool editable, string table, string alias)
        {
            UniqueID = uid;
            Editable = editable;
            Table = table;
            Alias = alias;
        }

        internal string UniqueID { get; private set; }
        internal string Table { get; private set; }
        internal string Alias { get; private set; }
        internal string DataTable { get; private set; }
        internal string DataTableColumn { get; private set; }

        private readonly ValidValuesClass m_ValidValues = new ValidValuesClass();

        public DataBind DataBind
        {
            get
            {
                return new DataBindClass(Table, (table, alias) =>
                {
                    Table = table;
                    Alias = alias;
                }, (table, column) =>
                {
                    DataTable = table;
                    DataTableColumn = column;
                });
            }
        }

        public bool Editable { get; set; }

        public ValidValues ValidValues
        {
            get { return m_ValidValues; }
        }
    }

    public class ValidValuesClass : ValidValues
    {
        internal readonly List<KeyValuePair<string, string>> Values = new List<KeyValuePair<string, string>>();

        public void Add(string Value, string Description)
        {
            Values.Add(new KeyValuePair<string, string>(Value, Description));
        }
    }

    /// <summary>
    /// Hands a binding to the item or column it belongs to: SetBound to a database field (or, with
    /// an empty table, a user data source), Bind to a data table's column.
    /// </summary>
    public class DataBindClass : DataBind
    {
        private readonly Action<string, string> m_SetBound;
        private readonly Action<string, string> m_Bind;

        internal DataBindClass(string tableName, Action<string, string> setBound, Action<string, string> bind = null)
        {
            TableName = tableName;
            m_SetBound = setBound;
            m_Bind = bind;
        }

        public string TableName { get; private set; }

        public void SetBound(bool Bound, string TableName = "", string Alias = "")
        {
            m_SetBound(Bound ? TableName : "", Bound ? Alias : "");
        }

        public void Bind(string UID, string ColumnUID)
        {
            if (m_Bind == null)
            {
                throw new COMException("Only a matrix column binds to a data table");
            }
            m_Bind(UID, ColumnUID);
        }
    }

    public class CellPositionClass : CellPosition
    {
        internal CellPositionClass(int row, int column)
        {
            rowIndex = row;
            ColumnIndex = column;
        }

        public int rowIndex { get; private set; }
        public int ColumnIndex { get; private set; }
    }
}
