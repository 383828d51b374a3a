/*
 * Matrix column that only presets its type to the picture column type.
 */
using System;

namespace DrataZo.Designer.FormPackage.Model
{
    public class MatrixImageColumn : MatrixColumn
    {
        public MatrixImageColumn()
        {
            this.Type = Enum.BoColumnType.it_PICTURE;
        }
    }
}
