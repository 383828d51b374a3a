/*
 * Grid combo box column that adds a dictionary of valid values and clones it along with the base
 * column state.
 */
using DrataZo.Designer.Core.Model;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace DrataZo.Designer.FormPackage.Model
{
    public class GridComboBoxColumn : GridColumn
    {
        [ModelCustomize("ValidValue", IsSpecific = true, IsValidValues=true)]
        private Dictionary<string, string> m_validValues;

        public GridComboBoxColumn()
        {
            this.Type = Enum.BoColumnType.it_COMBO_BOX;
            // Starts with an empty dictionary, so ValidValues is not null unless a caller assigns
            // null.
            m_validValues = new Dictionary<string, string>();
        }

        /// <summary>
        /// 枚举值
        /// </summary>
        [Category("Specific")]
        [Editor(typeof(ValidValueEditor), typeof(UITypeEditor))]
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
            GridComboBoxColumn obj = new GridComboBoxColumn();
            base.CopyTo(obj);
            // The clone gets the same dictionary instance rather than a copy, so adding or
            // removing values on either column changes both.
            obj.ValidValues = this.ValidValues;
            return obj;
        }
    }
}
