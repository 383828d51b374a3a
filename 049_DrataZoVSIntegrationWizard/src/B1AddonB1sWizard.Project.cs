using System.Collections.Generic;
using System.IO;
using EnvDTE;
using DrataZo.Designer.FileManager;
using DrataZo.VSIntegration.B1DesignerVSPackage.Utilities;
using Constants = DrataZo.Designer.UI.Constants;

namespace DrataZo.VSIntegration.Wizard
{
    partial class B1AddonB1sWizard
    {
        /// <summary>
        /// Adds every form of the chosen studio file's add-on projects to the new project, each
        /// with its generated class. A file that does not load cancels the wizard.
        /// </summary>
        public void ProjectFinishedGenerating(Project project)
        {
            B1SFileManagerEx b1sFileMgr = new B1SFileManagerEx();
            b1sFileMgr.B1sPackageName = this.b1fFileFullPath;
            List<string> projNameList, projTypeList;
            if (!b1sFileMgr.Initialize())
            {
                CancelAdding();
            }
            b1sFileMgr.GetProjectList(out projNameList, out projTypeList);
            for (int i = 0; i < projNameList.Count; i++)
            {
                // The setup project and the studio's export copies hold SRF layouts, not forms.
                List<string> fileNameList, fileTypeList;
                if (projTypeList[i] != Constants.AddonProjectType || !b1sFileMgr.GetFileList(projNameList[i], out fileNameList, out fileTypeList))
                {
                    continue;
                }
                for (int j = 0; j < fileNameList.Count; j++)
                {
                    string b1fContent;
                    if (b1sFileMgr.GetFileContent(projNameList[i], fileNameList[j], out b1fContent))
                    {
                        // The studio's "Form" items are the add-on's own forms.
                        string formType = fileTypeList[j] == "Form" ? Constants.UserFormType : fileTypeList[j];
                        ProjectItemGenerator.AddB1FormFromB1fContent(b1fContent, Path.GetFileNameWithoutExtension(fileNameList[j]), formType, project);
                    }
                }
            }
        }
    }
}
