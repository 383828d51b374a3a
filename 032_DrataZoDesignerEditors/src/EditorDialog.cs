namespace DrataZo.Designer.Editors
{
    using System.Windows.Forms;

    /// <summary>
    /// Modal dialog of a selector editor. The editor sets SelectedValue to the value being edited
    /// and calls OnInit before showing the dialog; on OK it reads SelectedValue back.
    /// </summary>
    public class EditorDialog : Form
    {
        public object SelectedValue { get; set; }

        public virtual void OnInit()
        {
        }
    }
}
