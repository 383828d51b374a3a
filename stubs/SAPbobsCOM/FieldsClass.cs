// Stand-in for the DI API's fields of a recordset row (SAPbobsCOM.Fields of the interop).
namespace SAPbobsCOM
{
    public class FieldsClass : Fields
    {
        private readonly RecordsetClass m_Recordset;

        internal FieldsClass(RecordsetClass recordset)
        {
            m_Recordset = recordset;
        }

        public Field Item(object Index)
        {
            // A bad name or index throws a .NET exception here; the DI API raises a COMException.
            System.Data.DataColumn column = Index is string
                ? m_Recordset.Rows.Columns[(string)Index]
                : m_Recordset.Rows.Columns[System.Convert.ToInt32(Index)];
            if (column == null)
            {
                throw new System.ArgumentException("No field " + Index);
            }
            return new FieldClass(m_Recordset, column);
        }

        public int Count
        {
            get { return m_Recordset.Rows.Columns.Count; }
        }
    }
}
