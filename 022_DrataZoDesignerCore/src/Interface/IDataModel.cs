namespace DrataZo.Designer.Core.Interface
{
    /// <summary>
    /// Marks a model that holds data rather than a figure on the canvas; creating or pasting one
    /// puts it under the view model's data source collection.
    /// </summary>
    public interface IDataModel
    {
    }
}
