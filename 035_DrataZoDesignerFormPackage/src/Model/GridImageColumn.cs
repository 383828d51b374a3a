/*
 * Grid column that only presets its type to the picture column type.
 */
using DrataZo.Designer.Core.Model;
using System;

namespace DrataZo.Designer.FormPackage.Model
{
    public  class GridImageColumn : GridColumn
    {

        public GridImageColumn()
        {
            this.Type = Enum.BoColumnType.it_PICTURE;
        }
    }
}
