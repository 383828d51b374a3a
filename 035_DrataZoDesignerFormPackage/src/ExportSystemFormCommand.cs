/*
 * Exports the candidate system form to an XML file whose name comes from GetFileName, and does
 * nothing when that name is empty. An existing file at that path is deleted first. The candidate
 * is then saved through its owning project, and its export data is generated as a string. That
 * string is parsed with XmlDocument and saved to the chosen path.
 */
namespace DrataZo.Designer.FormPackage
{
    using System;
    using System.IO;
    using System.Xml;
    using DrataZo.Designer.FileManager;
    using DrataZo.Designer.Framework;
    using DrataZo.Designer.Framework.SolutionManagement;
    using DrataZo.Designer.UI;
    using DrataZo.Designer.UI.Helper;
    using DrataZo.Logs;

    class ExportSystemFormCommand : ExportProjectItemCommand
    {
        public override void Invoke(object parameter)
        {
            string fileName = string.Empty;

            fileName = GetFileName();

            try
            {
                if (!string.IsNullOrEmpty(fileName))
                {
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }

                    // The candidate is saved before its export data is generated, so the export
                    // follows the saved state.
                    ProjectManager.Instance.CandidateProjectItemContent.OwnerProjectContent.SaveProjectItem(ProjectManager.Instance.CandidateProjectItemContent);
                    string xmlContent;
                    (ProjectManager.Instance.CandidateProjectItemContent as SystemFormProjectItemContent).GenerateExportedData(out xmlContent);
                    XmlDocument doc = new XmlDocument();
                    // Parsing happens after the old file was deleted, so a string that is not
                    // valid XML throws here and leaves no file at the path.
                    doc.LoadXml(xmlContent);
                    doc.Save(fileName);
                }
            }
            catch (System.Exception e)
            {
                string message = e.Message;
                throw e;
            }
        }

        public override bool CanInvoke(object stateUpdateParam)
        {
            // The command is available in every state.
            return true;
        }
    }
}
