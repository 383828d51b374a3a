/*
 * Adds extra file bookkeeping to project content. Each item that is saved, renamed or deleted is
 * mirrored into a "VSIcreated" project, but only when the file manager held that project at
 * construction. Deleting a system form item also removes the entry stored under a fixed GUID-named
 * project, keyed by the form type ID. Each override runs its base operation first.
 */
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.FileManager;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.FormPackage.Model;

namespace DrataZo.Designer.FormPackage
{
    class FormDesignerProjectContent : ProjectContent
    {
        /// <summary>
        /// Read once in the constructor, so a "VSIcreated" project added later is not seen by this
        /// instance.
        /// </summary>
        bool m_vsiCreated;

        public FormDesignerProjectContent(B1SFileManagerEx fileManager, ProjectTemplateTag projTemplateTag) : base(fileManager, projTemplateTag) 
        {
            m_vsiCreated = fileManager.ContainsProject("VSIcreated");
        }

        protected override bool SetFileContent(Framework.Interface.IProjectItemContent projectItem)
        {
            bool bSucess = base.SetFileContent(projectItem);
            // The exported copy is written only after the base save reports success; a failed save
            // writes nothing into "VSIcreated".
            if (bSucess && m_vsiCreated)
            {
                string vsidata = string.Empty;
                (projectItem as ProjectItemContent).GenerateExportedData(out vsidata);
                m_b1sFileMgr.SetFileContent("VSIcreated", projectItem.Name, vsidata);
            }
            return bSucess;
        }

        protected override void RenameFileName(Framework.Interface.IProjectItemContent projectItemContent, string newName)
        {
            base.RenameFileName(projectItemContent, newName);
            if (m_vsiCreated)
            {
                m_b1sFileMgr.RenameFileName("VSIcreated", projectItemContent.Name, newName);
            }
        }

        protected override void DeleteFile(Framework.Interface.IProjectItemContent projectItemContent)
        {
            base.DeleteFile(projectItemContent);
            if (projectItemContent is SystemFormProjectItemContent)
            {
                // Uses the same project name and type-ID key under which
                // SystemFormProjectItemContent looks up its baseline.
                m_b1sFileMgr.DeleteFile("{50CF7EFA-1C26-431D-8A65-B043E3CC0271}"
                    , (projectItemContent as SystemFormProjectItemContent).GetFormTypeID());
            }
            if (m_vsiCreated)
            {
                m_b1sFileMgr.DeleteFile("VSIcreated", projectItemContent.Name);
            }
        }
    }
}
