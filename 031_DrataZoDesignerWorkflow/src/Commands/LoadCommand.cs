/*
 * Lets the user pick an .xbml file and imports its XML into the designer. The dialog requires an
 * existing file and path, and cancelling it does nothing. Load invokes a WFAddCommand first, then
 * reads the file and passes its XML to ImportCommand.
 */
using System.Windows.Forms;
using System.Xml;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Core;

namespace DrataZo.Designer.Workflow.Commands
{
    public class LoadCommand : WFUICommand
    {
        public override void Invoke(object parameter)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Open";
            openFileDialog.Filter = "*.xbml|*.xbml";
            openFileDialog.DefaultExt = "xbml";
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                Load(openFileDialog.FileName);
            }
        }

        private void Load(string filePath)
        {
            WFAddCommand cmd = new WFAddCommand();
            cmd.Invoke(null);
            XmlDocument doc = new XmlDocument();
            // Without a resolver, external DTDs or entities referenced by the file are not
            // fetched. A missing or malformed file makes Load throw here, after WFAddCommand has
            // already run.
            doc.XmlResolver = null;
            doc.Load(filePath);

            ImportCommand importCommand = new ImportCommand(doc.InnerXml);
            importCommand.Invoke(null);
        }
    }
}
