/*
 * Base column for matrix items that, unlike grid columns, binds to a data source and field. The
 * DataSource and Alias setters release the previous binding and register the new one through
 * DataSourceBind. CopyTo carries the binding and display settings into another column through
 * those setters. Dispose and Restore pass this column to DataSourceBind's delete and restore
 * handling, and data source notifications are forwarded to a shared handler.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Editors;

namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// 标准列（实现了ICloneable接口,支持复制粘贴）
    /// </summary>
    public class MatrixColumn:Column,IBind,ICloneable,IResourceDispose,IResourceRestore
    {
        /// <summary>
        /// The binding fields are protected so subclasses share them; the constructor starts them
        /// empty and unbound.
        /// </summary>
        [ModelCustomize("DataSource", IsDataBind = true)]
        protected BindingDataSourceTag m_dataSource;

        [ModelCustomize("Databound", IsDataBind = true, TypeCode = BoTypeCode.tc_bool)]
        protected bool m_dataBound;

        [ModelCustomize("TableName", IsDataBind = true)]
        protected string m_tableName;

        [ModelCustomize("Alias", IsDataBind = true)]
        protected string m_alias;

        [ModelCustomize("DisplayDesc", TypeCode = BoTypeCode.tc_bool)]
        private bool m_displayDesc;

        public MatrixColumn()
        {
            m_dataSource = new BindingDataSourceTag();
            m_dataBound = false;
            m_tableName = string.Empty;
            m_alias = string.Empty;
        }

        /// <summary>
        /// Type属性
        /// </summary>
        [Category("Column")]
        public override Enum.BoColumnType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        ///<summary>
        ///数据源绑定
        ///</summary>
        [ModelCustomizeRender("DataSource", IsNeedRefresh = true, RenderServiceName = "DataSource")]
        [Editor(typeof(DataSourceDropdownUIEditor), typeof(UITypeEditor))]
        [Category("DataBind")]
        public BindingDataSourceTag DataSource
        {
            get { return m_dataSource; }
            set
            {
                // Uses the same order as the check box: the field takes the new tag first, then
                // the old tag is unbound and the new one bound, each only when its ToString is
                // non-empty.
                BindingDataSourceTag t = m_dataSource;
                m_dataSource = value;
                if (!(string.IsNullOrEmpty(t.ToString())))
                {
                    DataSourceBind.UnbindDataSource(t, this);
                }
                if (!(string.IsNullOrEmpty(value.ToString())))
                {
                    DataSourceBind.BindDataSource(value, this);
                }
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        [ReadOnly(true)]
        [Category("DataBind")]
        public bool DataBound
        {
            get
            {
                return m_dataBound;
            }
            set
            {
                m_dataBound = value;
            }
        }
        /// <summary>
        /// 绑定的数据库表
        /// </summary>
        [Category("DataBind")]
        [Browsable(false)]
        [ReadOnly(true)]
        public string TableName
        {
            get { return m_tableName; }
            set { m_tableName = value; }
        }

        /// <summary>
        /// 绑定的数据库字段
        /// </summary>
        [Editor(typeof(AliasDropdownUIEditor), typeof(UITypeEditor))]
        [Category("DataBind")]
        public string Alias
        {
            get { return m_alias; }
            set
            {
                // Null or empty aliases on either side are treated as no binding and skipped.
                string old = m_alias;
                m_alias = value;
                if (!string.IsNullOrEmpty(old))
                {
                    DataSourceBind.UnbindAlias(old, this);
                }
                if (!string.IsNullOrEmpty(value))
                {
                    DataSourceBind.BindAlias(value, this);
                }
            }
        }

        [Category("Column")]
        public bool DisplayDesc
        {
            get
            {
                return m_displayDesc;
            }

            set
            {
                m_displayDesc = value;
            }
        }

        public override void CopyTo(Column obj)
        {
            // Column state is copied first. DataSource and Alias then go through their setters so
            // the target registers its own bindings, while DataBound and TableName are set as
            // plain values.
            base.CopyTo(obj);
            MatrixColumn column = obj as MatrixColumn;
            column.DisplayDesc = this.DisplayDesc;
            column.DataSource = this.DataSource;
            column.DataBound = this.DataBound;
            column.TableName = this.TableName;
            column.Alias = this.Alias;
        }

        public virtual object Clone()
        {
            // Always yields a plain MatrixColumn filled by the overriding CopyTo.
            // MatrixComboBoxColumn overrides Clone and reuses that CopyTo.
            MatrixColumn m = new MatrixColumn();
            CopyTo(m);
            return m;
        }

        public virtual void OnDataSourceNotify(object sender, DataSourceEventArgs e)
        {
            // Forwards to the shared handler with this column as the target, as CheckBoxModel
            // does.
            OnHandleDataSourceNotify.OnHandleDataSourceEvent(sender, this, e);
        }

        [Browsable(false)]
        public BaseDataSourceModel DataSourceModel { get; set; }

        public virtual void Dispose()
        {
            // Hands the whole column to DataSourceBind's delete handling, whereas
            // GridEditTextColumn passes only a list ID.
            DataSourceBind.OnDeleteIBind_DataSource(this);
        }

        public virtual void Restore()
        {
            DataSourceBind.OnRestoreIBind_DataSource(this);
        }
    }
}
