namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// Marks an element that has no figure on the canvas.
    /// </summary>
    public interface INonVisualModel
    {
    }
}
