/*
 * Matrix combo box column that adds a dictionary of valid values on top of MatrixColumn's data
 * binding.
 */
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.FormPackage.Enum;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace DrataZo.Designer.FormPackage.Model
{
    public class MatrixComboBoxColumn : MatrixColumn
    {
        [ModelCustomize("ValidValue", IsSpecific = true, IsValidValues = true)]
        private Dictionary<string, string> m_validValues;

        public MatrixComboBoxColumn()
        {
            this.Type = BoColumnType.it_COMBO_BOX;
            m_validValues = new Dictionary<string, string>();
        }
        /// <summary>
        /// 枚举清单
        /// </summary>
        [Editor(typeof(ValidValueEditor), typeof(UITypeEditor))]
        [Category("Specific")]
        public Dictionary<string, string> ValidValues
        {
            get
            {
                return m_validValues;
            }

            set
            {
                m_validValues = value;
            }
        }

        public override object Clone()
        {
            MatrixComboBoxColumn obj = new MatrixComboBoxColumn();
            // base.CopyTo resolves to MatrixColumn's override, so the clone receives the data
            // source, alias and display settings before the valid values.
            base.CopyTo(obj);
            // The dictionary is shared by reference, so entry changes on either column appear in
            // both.
            obj.ValidValues = this.ValidValues;
            return obj;
        }
    }
}
