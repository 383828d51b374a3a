// Stand-in for a matrix an add-on builds in code and for the cells of its columns (SAPbouiCOM
// Columns.Add, Column, ColumnTitle, Cells and Cell of the interop). A cell shows its row's value
// as its column's type gives it: an edit box (dates and amounts of a table's column in the
// company's formats), a check box (Y or N) or a combo box. A new row takes the values of the
// bound data source's current record, as the client's does, and the next line number.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    public partial class MatrixClass
    {
        internal MatrixClass(FormClass form, string uid)
        {
            m_Form = form;
            m_UID = uid;
            m_Columns.Matrix = this;
        }

        internal FormClass Form
        {
            get { return m_Form; }
        }

        internal Dictionary<string, string> Row(int row)
        {
            if (row < 1 || row > m_Rows.Count)
            {
                throw new COMException("Matrix - Row out of range: " + row);
            }
            return m_Rows[row - 1];
        }

        private Dictionary<string, string> SourceRow()
        {
            Dictionary<string, string> row = NewRow();
            DBDataSourceClass source = Source;
            if (source != null && source.Offset < source.Size)
            {
                foreach (ColumnClass column in m_Columns.Bound)
                {
                    row[column.UniqueID] = column.Alias != "LineId" ? source.GetValue(column.Alias, source.Offset)
                        : (m_Rows.Select(r => int.TryParse(r[column.UniqueID], out int id) ? id : 0).DefaultIfEmpty().Max() + 1).ToString();
                }
            }
            return row;
        }

        /// <summary>
        /// A click puts the focus on the cell.
        /// </summary>
        internal void Focus(int row, ColumnClass column)
        {
            m_Form.ActiveItemUID = m_UID;
            SetCellFocus(row, m_Columns.IndexOf(column));
        }
    }

    public partial class ColumnsClass
    {
        internal MatrixClass Matrix { get; set; }

        public Column Add(string UniqueID, BoFormItemTypes Type)
        {
            ColumnClass column = new ColumnClass(UniqueID, true, "", "") { Matrix = Matrix, Type = Type };
            if (Type == BoFormItemTypes.it_LINKED_BUTTON)
            {
                column.ExtendedObject = new LinkedButtonClass();
            }
            Add(column);
            return column;
        }
    }

    public partial class ColumnClass
    {
        private readonly ColumnTitleClass m_Title = new ColumnTitleClass();

        internal MatrixClass Matrix { get; set; }
        internal BoFormItemTypes Type { get; set; }

        private Type m_ShowAs;

        /// <summary>
        /// The type the column's edit cells show their values as: that of the bound field.
        /// </summary>
        internal Type ShowAs
        {
            get { return Table == "" ? m_ShowAs : ((DBDataSourceClass)Matrix.Form.DataSources.DBDataSources.Item(Table)).FieldType(Alias); }
            set { m_ShowAs = value; }
        }

        public bool Visible { get; set; }
        public int Width { get; set; }
        public bool RightJustified { get; set; }
        public object ExtendedObject { get; internal set; }

        public ColumnTitle TitleObject
        {
            get { return m_Title; }
        }

        public Cells Cells
        {
            get { return new CellsClass(this); }
        }
    }

    public class ColumnTitleClass : ColumnTitle
    {
        public string Caption { get; set; }
    }

    public class CellsClass : Cells
    {
        private readonly ColumnClass m_Column;

        internal CellsClass(ColumnClass column)
        {
            m_Column = column;
        }

        public int Count
        {
            get { return m_Column.Matrix.RowCount; }
        }

        /// <summary>
        /// Rows are numbered from 1.
        /// </summary>
        public Cell Item(object Index)
        {
            return new CellClass(m_Column, Convert.ToInt32(Index));
        }
    }

    public class CellClass : Cell
    {
        private readonly ColumnClass m_Column;
        private readonly int m_Row;

        internal CellClass(ColumnClass column, int row)
        {
            m_Column = column;
            m_Row = row;
        }

        public object Specific
        {
            get
            {
                Dictionary<string, string> row = m_Column.Matrix.Row(m_Row);
                string uid = m_Column.UniqueID;
                switch (m_Column.Type)
                {
                    case BoFormItemTypes.it_CHECK_BOX:
                        return new CheckBoxClass(() => row[uid], v => row[uid] = v);
                    case BoFormItemTypes.it_COMBO_BOX:
                        return new ComboBoxClass(() => row[uid], v => row[uid] = v);
                }
                EditTextClass edit = new EditTextClass(m_Column.Matrix.Form, uid, () => row[uid], v => row[uid] = v);
                if (m_Column.ShowAs != null)
                {
                    edit.ShowAs(m_Column.ShowAs);
                }
                return edit;
            }
        }

        public void Click(BoCellClickType ClickType = BoCellClickType.ct_Regular, int modifiers = 0)
        {
            m_Column.Matrix.Focus(m_Row, m_Column);
        }
    }
}
