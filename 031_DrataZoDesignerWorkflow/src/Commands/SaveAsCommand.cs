/*
 * Asks for a target path with a save dialog filtered to .xbml. Unless the dialog is cancelled, it
 * exports there through ExportCommand with validation on, so an invalid model writes nothing.
 */
using System.Windows.Forms;

namespace DrataZo.Designer.Workflow.Commands
{
    public class SaveAsCommand : WFUICommand
    {
        public override void Invoke(object paramter)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Save";
            saveFileDialog.Filter = "*.xbml|*.xbml";
            saveFileDialog.DefaultExt = "xbml";
            saveFileDialog.CheckFileExists = false;
            saveFileDialog.CheckPathExists = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                ExportCommand exportCommand = new ExportCommand(saveFileDialog.FileName);
                exportCommand.Invoke(null);
            }
        }
    }
}
