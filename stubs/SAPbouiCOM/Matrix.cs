// Stand-in for the client's matrix (SAPbouiCOM.Matrix, Columns, Column, DataBind and CellPosition
// of the interop). Its rows are copied from and to the database data source its columns are bound
// to.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml;

namespace SAPbouiCOM
{
    public class MatrixClass : Matrix
    {
        private readonly FormClass m_Form;
        private readonly ColumnsClass m_Columns = new ColumnsClass();
        private readonly List<Dictionary<string, string>> m_Rows = new List<Dictionary<string, string>>();
        private CellPositionClass m_Focus;

        internal MatrixClass(FormClass form, XmlElement specific)
        {
            m_Form = form;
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

        public Columns Columns
        {
            get { return m_Columns; }
        }

        public int RowCount
        {
            get { return m_Rows.Count; }
        }

        public void AddRow(int RowCount = 1, int Position = -1)
        {
            for (int i = 0; i < RowCount; i++)
            {
                m_Rows.Insert(Position < 0 ? m_Rows.Count : Position + i, NewRow());
            }
        }

        /// <summary>
        /// Rows are numbered from 1.
        /// </summary>
        public void DeleteRow(int RowNum)
        {
            m_Rows.RemoveAt(RowNum - 1);
        }

        public void Clear()
        {
            m_Rows.Clear();
        }

        /// <summary>
        /// Rows are not selected here.
        /// </summary>
        public int GetNextSelectedRow(int FirstRow = 0, BoOrderType OrderType = BoOrderType.ot_SelectionOrder)
        {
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

        public object GetCellSpecific(object vClumnIndex, int lRowIndex)
        {
            string uid = ((ColumnClass)m_Columns.Item(vClumnIndex)).UniqueID;
            Dictionary<string, string> row = m_Rows[lRowIndex - 1];
            return new EditTextClass(m_Form, uid, () => row[uid], v => row[uid] = v);
        }

        public CellPosition GetCellFocus()
        {
            return m_Focus;
        }

        public void SetCellFocus(int rowIndex, int ColumnIndex)
        {
            m_Focus = new CellPositionClass(rowIndex, ColumnIndex);
        }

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

    public class ColumnsClass : List<ColumnClass>, Columns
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

    public class ColumnClass : Column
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

        public DataBind DataBind
        {
            get { return new DataBindClass(Table); }
        }

        public bool Editable { get; set; }
    }

    public class DataBindClass : DataBind
    {
        internal DataBindClass(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; private set; }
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
