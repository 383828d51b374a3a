/*
 * Enumerates property value types; each alias shares a base member's numeric value, so codes from
 * differently named types compare equal.
 */
namespace DrataZo.Designer.Core.Model
{
    /// <summary>
    /// 属性类型
    /// </summary>
    public enum BoTypeCode
    {
        TYPE_STRING = 0,
        TYPE_ENUM   = 1,
        TYPE_INT    = 2,
        TYPE_BOOLEAN = 3,
        TYPE_COLOR  = 4,
        /// <summary>
        /// Font has no alias, so only TYPE_FONT yields the value 5.
        /// </summary>
        TYPE_FONT  = 5,
        /// <summary>
        /// The names the form package's models give the same types.
        /// </summary>
        tc_STRING = TYPE_STRING,
        tc_EnumerationType = TYPE_ENUM,
        tc_Integer = TYPE_INT,
        tc_INTEGER = TYPE_INT,
        tc_Inter = TYPE_INT,
        /// <summary>
        /// Long and short names map to the same code as int, so integer width is not kept.
        /// </summary>
        tc_Long = TYPE_INT,
        IntValue = TYPE_INT,
        BoTypeLong = TYPE_INT,
        dt_SHORT = TYPE_INT,
        dt_LONG = TYPE_INT,
        tc_Boolean = TYPE_BOOLEAN,
        tc_bool = TYPE_BOOLEAN,
        tc_Binary = TYPE_BOOLEAN,
        boolean = TYPE_BOOLEAN,
        BoolValue = TYPE_BOOLEAN,
        tc_Color = TYPE_COLOR,
        tc_color = TYPE_COLOR,
        ColorValue = TYPE_COLOR,
    }
}
