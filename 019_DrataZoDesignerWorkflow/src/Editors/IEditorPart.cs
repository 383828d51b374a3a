/*
 * Contract for an editor part that holds a selected value and has an initialization hook.
 */
namespace DrataZo.Designer.Workflow.Editors
{
    public interface IEditorPart
    {
        object SelectedValue { get; set; }

        void OnInit();
    }
}
