/*
 * Wraps a DataSet with one named DataTable that starts with the _Line, _Section, _Page and _Order
 * columns, plus a current row used as a staging slot. NewRow fills a detached row with those four
 * values. Callers then write to row, and Commit appends it to the table.
 */
using System;
using System.Data;

namespace B1CrystalReportsBridge.PLD.VirtualTable
{
    public class VTable
    {
        private DataSet dataSet;
        public DataTable dataTable;
        public DataRow row;

        public VTable(string tableName)
        {
            dataSet = new DataSet();
            dataTable = dataSet.Tables.Add(tableName);
            AddColumn("_Line", typeof(int));
            AddColumn("_Section", typeof(string));
            AddColumn("_Page", typeof(int));
            AddColumn("_Order", typeof(int));
        }
        public Type GetColumnType(string column)
        {
            return dataTable.Columns[column].DataType;
        }
        /// <summary>
        /// An existing column name is left untouched, keeping its first type and default value.
        /// </summary>
        public void AddColumn(string column, Type dataType, object defaultValue)
        {
            if (!dataTable.Columns.Contains(column))
            {
                DataColumn dataColumn = dataTable.Columns.Add(column, dataType);
                if (defaultValue != null)
                {
                    dataColumn.DefaultValue = defaultValue;
                }
            }
        }

        public void AddColumn(string column, Type dataType)
        {
            AddColumn(column, dataType, null);
        }

        /// <summary>
        /// Requires a row from NewRow since construction, because row is null until then. The fresh
        /// row made after the Add is replaced by the next NewRow, so it never reaches the table
        /// unless Commit runs twice.
        /// </summary>
        public void Commit()
        {
            dataTable.Rows.Add(row);
            row = dataTable.NewRow();
        }
        public DataRow NewRow(int line, int page, int order, string sectionCode)
        {
            row = dataTable.NewRow();
            row["_Line"] = line;
            row["_Section"] = sectionCode;
            row["_Page"] = page;
            row["_Order"] = order;
            return row;
        }
        public DataSet GetDataSet()
        {
            return dataSet;
        }
    }
}
