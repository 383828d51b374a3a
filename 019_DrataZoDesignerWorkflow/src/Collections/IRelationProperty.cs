namespace DrataZo.Designer.Workflow.Collections
{
    /// <summary>
    /// Provides a interface describing the characteristics associated with 
    /// the parent behaviour of an object.
    /// </summary>
    public interface IRelationProperty
    {
        /// <summary>
        /// Can be null at the top of a relation chain; the setter allows re-parenting.
        /// </summary>
        IRelationProperty ParentProperty { get; set; }
    }
}
