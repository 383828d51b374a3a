/*
 * Wraps a DataSet holding one table whose rows start with four bookkeeping columns, to which
 * callers add report-defined columns. Rows are built one at a time through the public row field.
 * NewRow starts a row with its bookkeeping values, callers set other columns on it, and Commit
 * appends it to the table.
 */
using System.Data;

namespace B1CrystalReportsBridge.PLD.VirtualTable
{
    public class VTable
    {
        DataSet dataSet = null;
        public DataTable dataTable = null;
        public DataRow row = null;

        public VTable(string tableName)
        {
            this.dataSet = new DataSet();
            this.dataTable = this.dataSet.Tables.Add(tableName);
            this.AddColumn("_Line", typeof (int));
            this.AddColumn("_Section", typeof(string));
            this.AddColumn("_Page", typeof(int));
            this.AddColumn("_Order", typeof(int));
        }

        public System.Type GetColumnType(string column)
        {
            // A column name that doesn't exist gives a null column, so reading DataType throws.
            return this.dataTable.Columns[column].DataType;
        }

        public void AddColumn(string column, System.Type dataType, object defaultValue)
        {
            // A name already present is ignored, so the first call fixes the column's type and
            // default.
            if (!this.dataTable.Columns.Contains(column)) 
            {
                DataColumn col = this.dataTable.Columns.Add(column, dataType);
                if (defaultValue != null)
                {
                    col.DefaultValue = defaultValue;
                }
            }
        }

        public void AddColumn(string column, System.Type dataType)
        {
            this.AddColumn (column, dataType, null);
        }

        public void Commit()
        {
            this.dataTable.Rows.Add(this.row);
            // The blank row left after Commit carries no bookkeeping values and is replaced by the
            // next NewRow.
            this.row = this.dataTable.NewRow();
        }

		/** Create New DataRow instance*/
        public DataRow NewRow(int line, int page, int order, string sectionCode )
        {
            this.row = this.dataTable.NewRow();
            this.row["_Line"] = line;
            this.row["_Section"] = sectionCode;
            this.row["_Page"] = page;
            this.row["_Order"] = order;

            return this.row;
        }

		/** return the DataSet that contains the PrintData mapping items */
        public DataSet GetDataSet()
        {
            return this.dataSet;
        }
    }
}
