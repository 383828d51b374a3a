/*
 * Asks the user for an image file path. It then records that path as the "OutputImagePath"
 * property of the active view's root process model, using a silently invoked property-change
 * command. DiagramPresenter.OnHandlePropertyChange reacts to this property name by rendering the
 * canvas to the file.
 */
using DrataZo.Interface;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Workflow.Presenter;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework;
using System.Windows.Forms;

namespace DrataZo.Designer.Workflow.Commands
{
    public class ExportImageCommand : WFUICommand
    {
        public override void Invoke(object paramter)
        {
            System.Windows.Forms.SaveFileDialog saveFileDlg = new System.Windows.Forms.SaveFileDialog();
            saveFileDlg.Title = "Export Image";
            // The filter lists PNG first, but DefaultExt is "jpg", so a name typed without an
            // extension is saved as .jpg.
            saveFileDlg.Filter = "PNG image(*.png)|*.png|JPEG image(*.jpg)|*.jpg|Bitmap image(*.bmp)|*.bmp|Gif image(*.gif)|*.gif|Tiff image(*.tiff)|*.tiff";
            saveFileDlg.DefaultExt = "jpg";
            saveFileDlg.CheckFileExists = false;
            saveFileDlg.CheckPathExists = true;
            if (saveFileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The root model is taken from the active view model proxy by its RootModelID; the
                // cast assumes that root is a ProcessModel.
                ProcessModel model = (ProcessModel)DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(DesignerEnvironment.Instance.ActiveViewModelProxy.RootModelID);
                ChangeModelPropertyCommand changePropertyCommand = new ChangeModelPropertyCommand();
                changePropertyCommand.Model = model;
                changePropertyCommand.NewValue = saveFileDlg.FileName;
                // OldValue is empty because the path is a one-shot request, not a setting to
                // restore.
                changePropertyCommand.OldValue = string.Empty;
                changePropertyCommand.PropertyName = "OutputImagePath";

                CommandManager.Instance.SilentInvokeCommand(changePropertyCommand);
            }
        }
    }
}
