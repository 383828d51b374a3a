/*
 * Implements the designer's cut, copy and paste hooks on top of the clipboard base class. Cut and
 * copy pack the base class's model IDs and source view-model ID into a ClipboardModelList and put
 * it on the system clipboard under a custom format. Paste reads that object back and runs a paste
 * command through the command manager.
 */
using System;
using DrataZo.Designer.Core.Interface;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.Utility;
namespace DrataZo.Designer.UI.Utility

{
    class DesignerClipboardHelpler : AbstractClipboardHelpler
    {

        protected override void OnCut()
        {
            SetClipboardData(true);
        }



        private void SetClipboardData(bool isCut)
        {
            ClipboardModelList modelTypeList = new ClipboardModelList();

            modelTypeList.ViewModelID = SourceViewModelID;
            modelTypeList.ModelIDs = ModelIDs;

            // With no model IDs the clipboard is cleared rather than left holding older data, so a
            // later paste finds nothing in this format.
            if (modelTypeList.ModelIDs.Count > 0)
            {
                try
                {
                    IDataObject dataObject = new DataObject();

                    // The 'true' argument allows conversion to other formats. SetDataObject with
                    // copy set to true keeps the data on the clipboard after the application
                    // exits.
                    dataObject.SetData(ClipboardModelList.Format.Name, true, modelTypeList);
                    Clipboard.SetDataObject(dataObject, true);
                }
                catch (ExternalException e)
                {
                    // The error is written to the console and rethrown unchanged.
                    Console.WriteLine(e.ToString());
                    throw;
                }
            }
            else
            {
                Clipboard.Clear();
            }
        }

        protected override void OnCopy()
        {
            SetClipboardData(false);

        }


        protected override void OnPaste()
        {
            IDataObject iData = Clipboard.GetDataObject();
            if (iData.GetDataPresent(ClipboardModelList.Format.Name))
            {
                object objCopied = iData.GetData(ClipboardModelList.Format.Name);
                ClipboardModelList modelTypeList = objCopied as ClipboardModelList;

                // The paste target models come from the base class; only the source view-model ID
                // is taken from the clipboard object.
                if (IsClipboardOperationValid())
                {
                    PasteModelCommand pasteCommand = new PasteModelCommand();

                    pasteCommand.OriginModels = (IModelCollection)OriginModels;
                    pasteCommand.OriginViewModelID = modelTypeList.ViewModelID;
                    CommandManager.Instance.InvokeCommand(pasteCommand);
                }
            }
        }

    }
}
