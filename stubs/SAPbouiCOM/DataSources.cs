// Stand-in for a form's data sources (SAPbouiCOM.DataSources, DBDataSources, DBDataSource,
// UserDataSources, DataTables, DataTable with its columns, rows and cells, Conditions and Condition
// of the interop). A database data source holds records of one table of the company database as
// text, the way the client shows them; a data table holds the result of a query run through the DI
// company, or the rows an add-on puts in it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using MySqlConnector;

namespace SAPbouiCOM
{
    public class DataSourcesClass : DataSources
    {
        private readonly DBDataSourcesClass m_DBDataSources;
        private readonly UserDataSourcesClass m_UserDataSources = new UserDataSourcesClass();
        private readonly DataTablesClass m_DataTables;

        internal DataSourcesClass(ApplicationClass app, FormClass form)
        {
            m_DBDataSources = new DBDataSourcesClass(app);
            m_DataTables = new DataTablesClass(app);
        }

        public DBDataSources DBDataSources
        {
            get { return m_DBDataSources; }
        }

        internal DBDataSourcesClass DB
        {
            get { return m_DBDataSources; }
        }

        public UserDataSources UserDataSources
        {
            get { return m_UserDataSources; }
        }

        public DataTables DataTables
        {
            get { return m_DataTables; }
        }
    }

    public class DBDataSourcesClass : DBDataSources
    {
        private readonly ApplicationClass m_App;
        private readonly List<DBDataSourceClass> m_Sources = new List<DBDataSourceClass>();

        internal DBDataSourcesClass(ApplicationClass app)
        {
            m_App = app;
        }

        internal int Count
        {
            get { return m_Sources.Count; }
        }

        /// <summary>
        /// Index is the data source's position or its table name.
        /// </summary>
        public DBDataSource Item(object Index)
        {
            DBDataSourceClass source = Index is string
                ? m_Sources.Find(s => string.Equals(s.TableName, (string)Index, StringComparison.OrdinalIgnoreCase))
                : (Convert.ToInt32(Index) < m_Sources.Count ? m_Sources[Convert.ToInt32(Index)] : null);
            if (source == null)
            {
                throw new COMException("DBDataSource - Not found: " + Index);
            }
            return source;
        }

        public DBDataSource Add(string TableName)
        {
            DBDataSourceClass source = new DBDataSourceClass(m_App, TableName);
            m_Sources.Add(source);
            return source;
        }

        public IEnumerator GetEnumerator()
        {
            return m_Sources.GetEnumerator();
        }
    }

    public class DBDataSourceClass : DBDataSource
    {
        private readonly ApplicationClass m_App;
        private readonly List<string> m_Columns = new List<string>();
        private readonly List<Dictionary<string, string>> m_Records = new List<Dictionary<string, string>>();

        internal DBDataSourceClass(ApplicationClass app, string tableName)
        {
            m_App = app;
            TableName = tableName;
            using (MySqlCommand command = new MySqlCommand("SELECT * FROM " + FormClass.Quote(tableName) + " LIMIT 0", app.DICompany.Connection))
            using (MySqlDataReader reader = command.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    m_Columns.Add(reader.GetName(i));
                }
            }
        }

        public string TableName { get; private set; }

        public int Offset { get; set; }

        public int Size
        {
            get { return m_Records.Count; }
        }

        internal bool HasColumn(string column)
        {
            return m_Columns.Exists(c => string.Equals(c, column, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// A copy of the record at the given position.
        /// </summary>
        internal Dictionary<string, string> Record(int recordNumber)
        {
            return new Dictionary<string, string>(m_Records[recordNumber], StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Loads the records that match all conditions (or the whole table without conditions).
        /// </summary>
        public void Query(Conditions Conds = null)
        {
            List<string> where = new List<string>();
            List<string> values = new List<string>();
            if (Conds != null)
            {
                foreach (Condition condition in (ConditionsClass)Conds)
                {
                    values.Add(condition.CondVal);
                    where.Add(new string('(', condition.BracketOpenNum) + FormClass.Quote(condition.Alias) + " = @" + (values.Count - 1) + new string(')', condition.BracketCloseNum));
                }
            }
            Load(string.Join(" AND ", where), values);
        }

        internal void Load(string column, string value)
        {
            Load(FormClass.Quote(column) + " = @0", new List<string> { value });
        }

        private void Load(string where, List<string> values)
        {
            string sql = "SELECT * FROM " + FormClass.Quote(TableName) + (where == "" ? "" : " WHERE " + where) +
                         (HasColumn("LineId") ? " ORDER BY " + FormClass.Quote("LineId") : "");
            m_Records.Clear();
            using (MySqlCommand command = new MySqlCommand(sql, m_App.DICompany.Connection))
            {
                for (int i = 0; i < values.Count; i++)
                {
                    command.Parameters.AddWithValue("@" + i, values[i]);
                }
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Dictionary<string, string> record = NewRecord();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            record[reader.GetName(i)] = Text(reader.GetValue(i));
                        }
                        m_Records.Add(record);
                    }
                }
            }
            Offset = 0;
        }

        /// <summary>
        /// A database value as the client shows it: numbers in invariant form, dates as yyyyMMdd,
        /// nothing as an empty string.
        /// </summary>
        internal static string Text(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            }
            if (value is decimal)
            {
                return ((decimal)value).ToString("0.######", CultureInfo.InvariantCulture);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private Dictionary<string, string> NewRecord()
        {
            Dictionary<string, string> record = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string column in m_Columns)
            {
                record[column] = "";
            }
            return record;
        }

        public void RemoveRecord(int RecordNumber)
        {
            m_Records.RemoveAt(RecordNumber);
        }

        public void InsertRecord(int Position)
        {
            m_Records.Insert(Position, NewRecord());
        }

        public void Clear()
        {
            m_Records.Clear();
            Offset = 0;
        }

        public void SetValue(object Index, int RecordNumber, string newVal)
        {
            m_Records[RecordNumber][Field(Index)] = newVal;
        }

        public string GetValue(object Index, int RecordNumber)
        {
            return m_Records[RecordNumber][Field(Index)];
        }

        private string Field(object index)
        {
            string field = index is string ? (string)index : m_Columns[Convert.ToInt32(index)];
            if (!HasColumn(field))
            {
                throw new COMException("DBDataSource - Invalid field " + field + " of " + TableName);
            }
            return field;
        }
    }

    public class UserDataSourcesClass : UserDataSources
    {
        private readonly Dictionary<string, UserDataSourceClass> m_Sources = new Dictionary<string, UserDataSourceClass>();

        public UserDataSource Add(string UID, BoDataType DataType, int Length = 254)
        {
            UserDataSourceClass source = new UserDataSourceClass();
            m_Sources.Add(UID, source);
            return source;
        }

        public UserDataSource Item(object Index)
        {
            UserDataSourceClass source;
            if (!m_Sources.TryGetValue(Convert.ToString(Index), out source))
            {
                throw new COMException("UserDataSource - Not found: " + Index);
            }
            return source;
        }

        public IEnumerator GetEnumerator()
        {
            return m_Sources.Values.GetEnumerator();
        }
    }

    public class UserDataSourceClass : UserDataSource
    {
        private string m_Value = "";

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value ?? ""; }
        }
    }

    public class DataTablesClass : DataTables
    {
        private readonly ApplicationClass m_App;
        private readonly Dictionary<string, DataTableClass> m_Tables = new Dictionary<string, DataTableClass>();

        internal DataTablesClass(ApplicationClass app)
        {
            m_App = app;
        }

        internal DataTableClass Find(string uid)
        {
            DataTableClass table;
            if (!m_Tables.TryGetValue(uid, out table))
            {
                throw new COMException("DataTable - Not found: " + uid);
            }
            return table;
        }

        public DataTable Add(string UID)
        {
            if (m_Tables.ContainsKey(UID))
            {
                throw new COMException("DataTable - Already exists: " + UID);
            }
            DataTableClass table = new DataTableClass(m_App);
            m_Tables.Add(UID, table);
            return table;
        }
    }

    /// <summary>
    /// A data table with columns always shows at least one row: an empty one until a value is set
    /// in it (IsEmpty tells). New cells hold "".
    /// </summary>
    public class DataTableClass : DataTable
    {
        private readonly ApplicationClass m_App;
        private readonly List<string> m_Columns = new List<string>();
        private readonly List<object[]> m_Rows = new List<object[]>();

        internal DataTableClass(ApplicationClass app)
        {
            m_App = app;
        }

        /// <summary>
        /// Runs the add-on's SQL through a recordset of the DI company, as the client runs it on its
        /// company database.
        /// </summary>
        public void ExecuteQuery(string Query)
        {
            SAPbobsCOM.Recordset recordset = (SAPbobsCOM.Recordset)m_App.DICompany.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
            recordset.DoQuery(Query);
            Clear();
            for (int i = 0; i < recordset.Fields.Count; i++)
            {
                m_Columns.Add(recordset.Fields.Item(i).Name);
            }
            for (; !recordset.EoF; recordset.MoveNext())
            {
                object[] row = new object[m_Columns.Count];
                for (int i = 0; i < row.Length; i++)
                {
                    row[i] = recordset.Fields.Item(i).Value;
                }
                m_Rows.Add(row);
            }
        }

        /// <summary>
        /// Removes the rows and the columns.
        /// </summary>
        public void Clear()
        {
            m_Columns.Clear();
            m_Rows.Clear();
        }

        public bool IsEmpty
        {
            get { return m_Rows.Count == 0; }
        }

        public DataColumns Columns
        {
            get { return new DataColumnsClass(this); }
        }

        public DataRows Rows
        {
            get { return new DataRowsClass(this); }
        }

        internal int RowCount
        {
            get { return m_Columns.Count > 0 ? Math.Max(1, m_Rows.Count) : 0; }
        }

        internal List<string> ColumnNames
        {
            get { return m_Columns; }
        }

        internal void AddColumn(string uid)
        {
            m_Columns.Add(uid);
            for (int i = 0; i < m_Rows.Count; i++)
            {
                object[] row = m_Rows[i];
                Array.Resize(ref row, m_Columns.Count);
                row[row.Length - 1] = "";
                m_Rows[i] = row;
            }
        }

        internal void AddRows(int count)
        {
            for (int i = 0; i < count; i++)
            {
                m_Rows.Add(Array.ConvertAll(new object[m_Columns.Count], v => (object)""));
            }
        }

        internal void RemoveRow(int index)
        {
            m_Rows.RemoveAt(index);
        }

        internal void ClearRows()
        {
            m_Rows.Clear();
        }

        /// <summary>
        /// Column is the column's position or name.
        /// </summary>
        public object GetValue(object Column, int rowIndex)
        {
            int column = ColumnIndex(Column);
            return m_Rows.Count == 0 && rowIndex == 0 ? "" : m_Rows[rowIndex][column];
        }

        public void SetValue(object Column, int rowIndex, object Value)
        {
            int column = ColumnIndex(Column);
            if (m_Rows.Count == 0 && rowIndex == 0)
            {
                AddRows(1);
            }
            m_Rows[rowIndex][column] = Value;
        }

        private int ColumnIndex(object column)
        {
            int index = column is string ? m_Columns.IndexOf((string)column) : Convert.ToInt32(column);
            if (index < 0 || index >= m_Columns.Count)
            {
                throw new COMException("DataTable - Invalid column: " + column);
            }
            return index;
        }

        // The XML forms of a data table are not used by the add-ons here.

        public string GetAsXML() { throw new NotSupportedException(); }
        public void LoadFromXML(string xml) { throw new NotSupportedException(); }
        public void CopyFrom(DataTable iSource) { throw new NotSupportedException(); }
        public string SerializeAsXML(BoDataTableXmlSelect dataTableXmlSelect) { throw new NotSupportedException(); }
        public void LoadSerializedXML(BoDataTableXmlSelect dataTableXmlSelect, string xml) { throw new NotSupportedException(); }
        public string GetSchema() { throw new NotSupportedException(); }
    }

    public class DataColumnsClass : DataColumns
    {
        private readonly DataTableClass m_Table;

        internal DataColumnsClass(DataTableClass table)
        {
            m_Table = table;
        }

        /// <summary>
        /// Index is the column's position or name.
        /// </summary>
        public DataColumn Item(object Index)
        {
            int index = Index is string ? m_Table.ColumnNames.IndexOf((string)Index) : Convert.ToInt32(Index);
            if (index < 0 || index >= m_Table.ColumnNames.Count)
            {
                throw new COMException("DataColumn - Not found: " + Index);
            }
            return new DataColumnClass(m_Table, m_Table.ColumnNames[index]);
        }

        public DataColumn Add(string UID, BoFieldsType ColFieldType, int DataSize = 254)
        {
            if (m_Table.ColumnNames.Contains(UID))
            {
                throw new COMException("DataColumn - Already exists: " + UID);
            }
            m_Table.AddColumn(UID);
            return new DataColumnClass(m_Table, UID);
        }

        public void Remove(object Index)
        {
            throw new NotSupportedException("Columns are removed with the table's Clear here");
        }

        public IEnumerator GetEnumerator()
        {
            return m_Table.ColumnNames.ConvertAll(c => new DataColumnClass(m_Table, c)).GetEnumerator();
        }
    }

    public class DataColumnClass : DataColumn
    {
        private readonly DataTableClass m_Table;
        private readonly string m_Name;

        internal DataColumnClass(DataTableClass table, string name)
        {
            m_Table = table;
            m_Name = name;
        }

        public DataCells Cells
        {
            get { return new DataCellsClass(m_Table, m_Name); }
        }
    }

    public class DataCellsClass : DataCells
    {
        private readonly DataTableClass m_Table;
        private readonly string m_Column;

        internal DataCellsClass(DataTableClass table, string column)
        {
            m_Table = table;
            m_Column = column;
        }

        /// <summary>
        /// The cell of the row at that position.
        /// </summary>
        public DataCell Item(int Index)
        {
            return new DataCellClass(m_Table, m_Column, Index);
        }

        public IEnumerator GetEnumerator()
        {
            for (int row = 0; row < m_Table.RowCount; row++)
            {
                yield return Item(row);
            }
        }
    }

    public class DataCellClass : DataCell
    {
        private readonly DataTableClass m_Table;
        private readonly string m_Column;
        private readonly int m_Row;

        internal DataCellClass(DataTableClass table, string column, int row)
        {
            m_Table = table;
            m_Column = column;
            m_Row = row;
        }

        public object Value
        {
            get { return m_Table.GetValue(m_Column, m_Row); }
            set { m_Table.SetValue(m_Column, m_Row, value); }
        }
    }

    public class DataRowsClass : DataRows
    {
        private readonly DataTableClass m_Table;

        internal DataRowsClass(DataTableClass table)
        {
            m_Table = table;
        }

        public int Count
        {
            get { return m_Table.RowCount; }
        }

        public void Add(int Count = 1)
        {
            m_Table.AddRows(Count);
        }

        public void Remove(int Index)
        {
            m_Table.RemoveRow(Index);
        }

        public void Clear()
        {
            m_Table.ClearRows();
        }
    }

    public class ConditionsClass : List<ConditionClass>, Conditions
    {
        public Condition Item(object Index)
        {
            return this[Convert.ToInt32(Index)];
        }

        public Condition Add()
        {
            ConditionClass condition = new ConditionClass();
            base.Add(condition);
            return condition;
        }

        IEnumerator IConditions.GetEnumerator()
        {
            return GetEnumerator();
        }

        // The XML form of conditions is not used by the add-ons here.

        public string GetAsXML() { throw new NotSupportedException(); }
        public void LoadFromXML(string XmlStr) { throw new NotSupportedException(); }
    }

    public class ConditionClass : Condition
    {
        public int BracketOpenNum { get; set; }
        public string Alias { get; set; }
        public BoConditionOperation Operation { get; set; }
        public string CondVal { get; set; }
        public int BracketCloseNum { get; set; }
    }
}
