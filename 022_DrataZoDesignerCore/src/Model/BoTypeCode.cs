namespace DrataZo.Designer.Core.Model
{
    /// <summary>
    /// 属性类型
    /// </summary>
    public enum BoTypeCode
    {
        /// <summary>
        /// Numeric values are set explicitly, so stored codes keep their meaning if entries are
        /// reordered.
        /// </summary>
        TYPE_STRING = 0,
        TYPE_ENUM   = 1,
        TYPE_INT    = 2,
        TYPE_BOOLEAN = 3,
        TYPE_COLOR  = 4,
        TYPE_FONT  = 5,
    }
}
