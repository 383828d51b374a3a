/*
 * Grid column that only presets its type to the check box column type.
 */
using DrataZo.Designer.Core.Model;
using System;

namespace DrataZo.Designer.FormPackage.Model
{
    public class GridCheckBoxColumn : GridColumn
    {
        public GridCheckBoxColumn()
        {
            this.Type = Enum.BoColumnType.it_CHECK_BOX;
        }
    }
}
