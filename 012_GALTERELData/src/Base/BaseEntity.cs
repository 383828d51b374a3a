namespace GALTEREL.Data.Base
{
    /// <summary>
    /// 【添加BaseEntity实体】
    ///     所有实体对象的基类。它们共同拥有一个属性ID。
    /// 【标注】
    ///     在BaseEntity.cs
    /// </summary>
    public abstract class BaseEntity
    {
        /// <summary>
        /// ID is a string in every entity, so subclasses may override it.
        /// </summary>
        public virtual string ID { get; set; }
    }
}
