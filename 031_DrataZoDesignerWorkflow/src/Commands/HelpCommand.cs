/*
 * Opens ..\..\Help\index.html, resolved against the process's current working directory, so the
 * result depends on where the program was started. Any launch failure shows the attempted path.
 */
using System.IO;

namespace DrataZo.Designer.Workflow.Commands
{
    public class HelpCommand : WFUICommand
    {
        public override void Invoke(object parameter)
        {
            string helpFile = Path.Combine(System.Environment.CurrentDirectory, @"..\..\Help\index.html");
            try
            {
                System.Diagnostics.Process.Start(helpFile);
            }
            catch (System.Exception)
            {
                GALTEREL.Windows.Controls.MessageBox.Show("Can not find help file, Please check following path: " + helpFile, "Error");
            }
        }
    }
}
