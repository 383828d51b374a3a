/*
 * Maps designer enum values to the model classes used for them: matrix column types, grid column
 * types and form item types. Each lookup returns the mapped Type, or null when the value has no
 * entry.
 */
using System;
using System.Collections.Generic;
using DrataZo.Designer.FormPackage.Enum;
using DrataZo.Designer.FormPackage.Model;
using DrataZo.Common;

namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// Holds only static read-only lookups, so the methods can be called without an instance.
    /// </summary>
    public static class ModelTypeMapping
    {

        /// <summary>
        /// 根据表格的类型获得表格对应的实例对象类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static Type GetMatrixColumnType(BoColumnType type)
        {
            Type modelType= null;
            // TryGetValue leaves modelType null for an unmapped value, so callers get null rather
            // than an exception.
            m_matrixColumnTypes.TryGetValue(type, out modelType);
            return modelType;
        }

        /// <summary>
        /// The matrix map has five entries; it is the only one of the two column maps with
        /// it_LINKED_BUTTON, mapped to LinkButtonColumn.
        /// </summary>
        private static Dictionary<BoColumnType, Type> m_matrixColumnTypes = new Dictionary<BoColumnType, Type>()
        {
            {BoColumnType.it_EDIT,typeof(MatrixEditTextColumn)},
            {BoColumnType.it_COMBO_BOX,typeof(MatrixComboBoxColumn)},
            {BoColumnType.it_LINKED_BUTTON,typeof(LinkButtonColumn)},
            {BoColumnType.it_PICTURE,typeof(MatrixImageColumn)},
            {BoColumnType.it_CHECK_BOX,typeof(MatrixCheckBoxColumn)}
        };
        
        /// <summary>
        /// 根据表格的类型获得表格对应的实例对象类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static Type GetGridColumnType(BoColumnType type)
        {
            Type modelType = null;
            // An unmapped column type, such as it_LINKED_BUTTON, returns null for grids.
            m_gridColumnTypes.TryGetValue(type, out modelType);
            return modelType;
        }
        
        /// <summary>
        /// The grid map has four entries, the same classes the grid collection editor can create.
        /// </summary>
        private static Dictionary<BoColumnType, Type> m_gridColumnTypes = new Dictionary<BoColumnType, Type>()
        {
            {BoColumnType.it_EDIT,typeof(GridEditTextColumn)},
            {BoColumnType.it_COMBO_BOX,typeof(GridComboBoxColumn)},
            {BoColumnType.it_PICTURE,typeof(GridImageColumn)},
            {BoColumnType.it_CHECK_BOX,typeof(GridCheckBoxColumn)}
        };
       
        /// <summary>
        /// 根据表单项类型获得表单项对应的model子类的类名
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static Type GetFormItemType(BoFormItemTypes type)
        {
            Type modelType = null;
            // A form item type without an entry yields null; note that it_FOLDER maps to
            // TabPageModel and it_GROUPER to TabControlModel.
            m_formItemTypes.TryGetValue(type, out modelType);
            return modelType;
        }
       
        /// <summary>
        /// 窗体类型和对应的Model类映射关系的字典
        /// </summary>
        private static Dictionary<BoFormItemTypes, Type> m_formItemTypes = new Dictionary<BoFormItemTypes, Type>()
        {
            {BoFormItemTypes.it_FORM,typeof(FormModel)},
            {BoFormItemTypes.it_BUTTON,typeof(ButtonModel)},
            {BoFormItemTypes.it_STATIC, typeof(StaticTextModel)},
            {BoFormItemTypes.it_EDIT, typeof(EditTextModel)},
            {BoFormItemTypes.it_FOLDER, typeof(TabPageModel)},
            {BoFormItemTypes.it_COMBO_BOX, typeof(ComboBoxModel)},
            { BoFormItemTypes.it_LINKED_BUTTON, typeof(LinkedButtonModel)},
            {BoFormItemTypes.it_PICTURE, typeof(PictureBoxModel)},
            { BoFormItemTypes.it_EXTEDIT, typeof(RichEditTextModel)},
            { BoFormItemTypes.it_CHECK_BOX, typeof(CheckBoxModel)},
            { BoFormItemTypes.it_OPTION_BUTTON, typeof(OptionButtonModel)},
            { BoFormItemTypes.it_MATRIX, typeof(MatrixModel)},
            { BoFormItemTypes.it_GRID, typeof(GridModel)},
            { BoFormItemTypes.it_COMBO_BUTTON, typeof(ButtonComboModel)},
            { BoFormItemTypes.it_GROUPER, typeof(TabControlModel)}
        };
    }
}
