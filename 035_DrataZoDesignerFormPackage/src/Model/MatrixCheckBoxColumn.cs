/*
 * Matrix column that only presets its type to the check box column type and keeps MatrixColumn's
 * data binding.
 */
using System;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.FormPackage.Enum;

namespace DrataZo.Designer.FormPackage.Model
{
    public class MatrixCheckBoxColumn : MatrixColumn
    {
        public MatrixCheckBoxColumn()
        {
            this.Type = BoColumnType.it_CHECK_BOX;
        }
    }
}
