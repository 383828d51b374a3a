// Stand-in for the DI API's field of a recordset row (SAPbobsCOM.Field of the interop). As the DI
// API does, it gives numbers with decimals as double, and a missing value (or a row past the last)
// as an empty string or zero.
using System;

namespace SAPbobsCOM
{
    public class FieldClass : Field
    {
        private readonly RecordsetClass m_Recordset;
        private readonly System.Data.DataColumn m_Column;

        internal FieldClass(RecordsetClass recordset, System.Data.DataColumn column)
        {
            m_Recordset = recordset;
            m_Column = column;
        }

        public string Name
        {
            get { return m_Column.ColumnName; }
        }

        public object Value
        {
            get
            {
                object value = m_Recordset.EoF ? DBNull.Value : m_Recordset.Rows.Rows[m_Recordset.Position][m_Column];
                Type type = m_Column.DataType == typeof(decimal) ? typeof(double) : m_Column.DataType;
                if (value == DBNull.Value)
                {
                    return type == typeof(string) ? (object)"" : Activator.CreateInstance(type);
                }
                return Convert.ChangeType(value, type);
            }
        }
    }
}
