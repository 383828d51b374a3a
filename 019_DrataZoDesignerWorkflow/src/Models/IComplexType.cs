namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// Marks a value written as the content of its own element (a script, for example).
    /// </summary>
    public interface IComplexType
    {
    }
}
