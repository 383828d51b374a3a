/*
 * Base column for grid items. It exposes Type with its own editor and converter, shows UniqueID as
 * read-only, and clones by copying Column state into a new GridColumn. It also provides empty
 * dispose and restore hooks, which GridEditTextColumn overrides.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Editors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// 标准列
    /// </summary>
    public class GridColumn:Column,ICloneable,IResourceDispose,IResourceRestore //实现了ICloneable接口对象表示可以复制
    {
        public GridColumn()
        {
        }

        /// <summary>
        /// Type属性
        /// </summary>
        [Editor(typeof(GridColumnTypeEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(GridColumnTypeConverter))]
        [Category("Column")]
        public override Enum.BoColumnType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }
		
		/// <summary>
		/// UniqueID属性
		/// </summary>
		[ReadOnly(true)]
		public new string UniqueID
		{
			// Hides the base property only to mark it read-only in the property grid; reads and
			// writes go straight to the base.
			get{return base.UniqueID;}
			set{base.UniqueID = value;}
		}

        /// <summary>
        /// 克隆对象
        /// </summary>
        public virtual object Clone()
        {
            GridColumn obj = new GridColumn();
            base.CopyTo(obj);
            return obj;
        }

        public virtual void Dispose()
        {
        }

        public virtual void Restore()
        {
        }
    }
}
