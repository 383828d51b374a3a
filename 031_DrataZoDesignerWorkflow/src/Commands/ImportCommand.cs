/*
 * Keeps XML text given at construction and, on Invoke, deserializes it through a
 * DeserializeModelCommand. Unlike ExportCommand, it uses InvokeCommand rather than
 * SilentInvokeCommand, and it ignores Invoke's parameter.
 */
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Workflow.Serialization;
using DrataZo.Designer.Framework;
using DrataZo.Designer.Framework.Utility;
using DrataZo.Designer.Core;

namespace DrataZo.Designer.Workflow.Commands
{
    public class ImportCommand : WFUICommand
    {
        private string m_xmlData;

        public ImportCommand(string xmlData)
        {
            m_xmlData = xmlData;
        }

        public override void Invoke(object paramter)
        {
            Import(m_xmlData);
        }

        private void Import(string xmlData)
        {
            DeserializeModelCommand command = new DeserializeModelCommand();
            command.InputData = xmlData;
            CommandManager.Instance.InvokeCommand(command);
        }
    }
}
