namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// Marks business data carried by an element, written under the b1 namespace.
    /// </summary>
    public interface IBusinessElementModel
    {
    }
}
