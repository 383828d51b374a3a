/*
 * Serializes the model of the view model named by ViewModelID with two SerializeModelCommand
 * passes and keeps the second pass's Data in OutputData; it writes no file. ViewModelID must be
 * set before Invoke. A ProcessValidationException is shown in a message box, and OutputData then
 * keeps its earlier value, which is null on a new instance.
 */
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Workflow.Serialization;
using DrataZo.Designer.Core.Command;
using System.Windows;
using DrataZo.Designer.Workflow.Exceptions;

namespace DrataZo.Designer.Workflow.Commands
{
    public class SaveCommand : WFUICommand
    {
        public override void Invoke(object paramter)
        {
            try
            {
                SerializeModelCommand modelCommand = new SerializeModelCommand();
                modelCommand.Serializer = new WFSerializer();
                CommandManager.Instance.InvokeCommand(modelCommand, ViewModelID);

                modelCommand = new SerializeModelCommand();
                modelCommand.Serializer = new WFSerializerStyle();
                CommandManager.Instance.InvokeCommand(modelCommand, ViewModelID);
                // Only the WFSerializerStyle pass's Data is kept; the first command's result is
                // not read.
                m_outputData = modelCommand.Data;
            }
            catch (ProcessValidationException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private object m_outputData;

        public object OutputData
        {
            get
            {
                return m_outputData;
            }
        }

        public string ViewModelID { get; set; }
    }
}
