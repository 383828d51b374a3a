/*
 * Designer model for a matrix form item that holds its column list, layout, cell and title
 * heights, selection mode and tab order. A fresh matrix gets a "#" column and a "Col_0" column
 * from InitializeDefaultProperty. Assigning the column list restores each column and notifies
 * listeners, and a copy clones every column. Deleting the item disposes its columns and restoring
 * it restores them.
 */
namespace DrataZo.Designer.FormPackage.Model
{
    using DrataZo.Designer.Core.Interface;
    using DrataZo.Designer.Core.Model;
    using DrataZo.Designer.Editors;
    using DrataZo.Designer.FormPackage.Enum;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;

    /// <summary>矩阵
    /// 
    /// </summary>
    public class MatrixModel : ItemModel
    {
        #region Fields
        [ModelCustomize("MatrixLayout", IsSpecific = true)]
        private BoMatrixLayoutType m_matrixLayout;
        [ModelCustomize("Column", IsCollection = true)]
        private List<MatrixColumn> m_columns;
        [ModelCustomize("CellHeight", TypeCode = BoTypeCode.tc_INTEGER)]
        private int m_cellHeight;
        [ModelCustomize("SelectionMode", IsSpecific = true)]
        private BoMatrixSelect m_selectionMode;
        [ModelCustomize("TabOrder", TypeCode = BoTypeCode.tc_INTEGER)]
        private long m_tabOrder;
        [ModelCustomize("TitleHeight", TypeCode = BoTypeCode.tc_INTEGER)]
        private int m_titleHeight;
        #endregion


        /// <summary>
        /// The constructor sets the title height to 21; InitializeDefaultProperty later overwrites
        /// it with 20 when it is called.
        /// </summary>
        public MatrixModel()
        {
            base.DefaultSize = new System.Drawing.Size(150, 150);
            this.m_columns = new List<MatrixColumn>();
            m_type = BoFormItemTypes.it_MATRIX;
            m_cellHeight = 16;
            m_titleHeight = 21;
        }

        #region Properties
        /// <summary>
        /// Hidden from the property grid but still persisted and copied by CopyTo.
        /// </summary>
        [Category("Specific")]
        [Browsable(false)]
        public BoMatrixLayoutType MatrixLayout
        {
            set { m_matrixLayout = value; }
            get { return m_matrixLayout; }
        }


        [ModelCustomizeRender("Column", IsNeedRefresh = true, IsCollection = true)]
        [Category("Specific"), Editor(typeof(MatrixColumnCollectionEditor), typeof(UITypeEditor))]
        public List<MatrixColumn> Columns
        {
            // Restores every incoming column before storing the list and notifying listeners;
            // value must be non-null.
            set
            {
                foreach (MatrixColumn col in value)
                {
                    col.Restore();
                }
                this.m_columns = value;
                NotifyStatusChangedService.NotifyStatusChanged("Columns", null, value);
            }
            get
            {
                return m_columns;
            }
        }


        [Category("Specific")]
        public int CellHeight
        {
            set { m_cellHeight = value; }
            get { return m_cellHeight; }
        }


        [Category("Specific")]
        public BoMatrixSelect SelectionMode
        {
            set { m_selectionMode = value; }
            get { return m_selectionMode; }
        }


        [Category("Specific")]
        public long TabOrder
        {
            set { m_tabOrder = value; }
            get { return m_tabOrder; }
        }


        [Category("Specific")]
        public int TitleHeight
        {
            set { m_titleHeight = value; }
            get { return m_titleHeight; }
        }
        #endregion

        /// <summary>
        /// Copies the scalar properties, then assigns cloned columns through the Columns setter,
        /// which restores them and notifies on the target; model must be a MatrixModel.
        /// </summary>
        public override void CopyTo(IBaseModel model)
        {
            base.CopyTo(model);
            MatrixModel matrixModel = model as MatrixModel;
            matrixModel.CellHeight = this.CellHeight;
            matrixModel.MatrixLayout = this.MatrixLayout;
            matrixModel.SelectionMode = this.SelectionMode;
            matrixModel.TabOrder = this.TabOrder;
            matrixModel.TitleHeight = this.TitleHeight;
            List<MatrixColumn> list = new List<MatrixColumn>();
            for (int i = 0; i < this.Columns.Count; i++)
            {
                list.Add(this.Columns[i].Clone() as MatrixColumn);
            }
            matrixModel.Columns = list;
        }


        /// <summary>
        /// The new model is attached to the view model before CopyTo fills it.
        /// </summary>
        public override IVisualModel CopyToViewModel(BaseViewModel viewModel)
        {
            MatrixModel model = new MatrixModel();
            model.AddToViewModel(viewModel);
            this.CopyTo(model);
            return model;
        }


        /// <summary>
        /// Resets layout, heights and tab order, then appends two columns to whatever list already
        /// exists: "#" (width 25) and "Col_0" (width 50). On a fresh matrix this gives exactly two
        /// columns.
        /// </summary>
        public override void InitializeDefaultProperty()
        {
            base.InitializeDefaultProperty();
            this.m_matrixLayout = BoMatrixLayoutType.mlt_Normal;
            this.m_cellHeight = 16;
            this.m_titleHeight = 20;
            this.m_tabOrder = 0L;
            MatrixEditTextColumn rowNumberColumn = new MatrixEditTextColumn();
            rowNumberColumn.Title = "#";
            rowNumberColumn.UniqueID = "#";
            rowNumberColumn.Width = 25;
            rowNumberColumn.BackColor = Color.FromArgb(-1);
            MatrixEditTextColumn firstColumn = new MatrixEditTextColumn();
            firstColumn.Title = "Col_0";
            firstColumn.UniqueID = "Col_0";
            firstColumn.Width = 50;
            this.m_columns.Add(rowNumberColumn);
            this.m_columns.Add(firstColumn);

            this.NotifyStatusChangedService.NotifyStatusChanged("Columns", null, this.m_columns);
        }


        /// <summary>
        /// Disposes the columns after the base delete; OnRestore below brings them back.
        /// </summary>
        public override void OnDelete()
        {
            base.OnDelete();
            foreach (MatrixColumn col in this.m_columns)
            {
                col.Dispose();
            }
        }


        /// <summary>
        /// Restores every column and notifies, so views redraw the matrix after an undo of a
        /// delete.
        /// </summary>
        public override void OnRestore()
        {
            base.OnRestore();
            foreach (MatrixColumn col in this.m_columns)
            {
                col.Restore();
            }
            this.NotifyStatusChangedService.NotifyStatusChanged("Columns", null, this.m_columns);
        }
    }
}
