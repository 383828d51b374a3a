/*
 * Writes the active process model to an XML file. It optionally validates the root model, runs two
 * silent SerializeModelCommand passes, parses the second pass's output as XML and saves it as
 * UTF-8, replacing any existing file. Process and element validation exceptions are shown in a
 * message box instead of propagating.
 */
using System.Text;
using DrataZo.Designer.Framework.Controller;
using System.Xml;
using GALTEREL.Windows.Controls;
using System.Windows;
using DrataZo.Designer.Workflow.Exceptions;
using DrataZo.Designer.Workflow.Serialization;
using DrataZo.Designer.Framework.Env;

namespace DrataZo.Designer.Workflow.Commands
{
    public class ExportCommand : WFUICommand
    {
        public ExportCommand(string filePath)
            : this(filePath, true)
        {
        }

        /// <summary>
        /// When errorCheck is false, CheckValidation is skipped; the one-argument constructor
        /// passes true.
        /// </summary>
        public ExportCommand(string filePath, bool errorCheck)
        {
            m_filePath = filePath;
            m_errorCheck = errorCheck;
        }

        private void Export(string filePath)
        {
            // The root model is cast to ProcessModel outside the try block, so a failed cast is
            // not caught by the handlers below.
            var model = (Workflow.Models.ProcessModel)DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(DesignerEnvironment.Instance.ActiveViewModelProxy.RootModelID);
            try
            {
                // A false result returns without any message, and an existing file is left
                // untouched.
                if (m_errorCheck && !model.CheckValidation())
                {
                    return;
                }

                SerializeModelCommand modelCommand = new SerializeModelCommand();
                modelCommand.Serializer = new WFSerializer();
                CommandManager.Instance.SilentInvokeCommand(modelCommand);

                // The variable is reused, so only this second, WFSerializerStyle pass's OutputData
                // is parsed and written.
                modelCommand = new SerializeModelCommand();
                modelCommand.Serializer = new WFSerializerStyle();
                CommandManager.Instance.SilentInvokeCommand(modelCommand);

                // The XML is parsed before the existing file is deleted, so a parse failure leaves
                // that file as it was.
                XmlDocument doc = new XmlDocument();
                doc.InnerXml = modelCommand.Serializer.OutputData as string;

                if (System.IO.File.Exists(filePath))
                {
                    System.IO.File.Delete(filePath);
                }

                // With append set to false, the file is created fresh.
                using (System.IO.TextWriter writer = new System.IO.StreamWriter(filePath, false, System.Text.Encoding.UTF8))
                {
                    doc.Save(writer);
                }
            }
            catch (Exceptions.ProcessValidationException ex1)
            {
                GALTEREL.Windows.Controls.MessageBox.Show(ex1.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exceptions.ElementValidationException ex2)
            {
                GALTEREL.Windows.Controls.MessageBox.Show(ex2.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        public override void Invoke(object paramter)
        {
            Export(m_filePath);
        }

        private string m_filePath;
        private bool m_errorCheck;
    }
}
