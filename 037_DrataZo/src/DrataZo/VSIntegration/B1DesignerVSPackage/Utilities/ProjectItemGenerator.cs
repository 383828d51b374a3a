using System.IO;

using EnvDTE;

namespace DrataZo.VSIntegration.B1DesignerVSPackage.Utilities
{
    public partial class ProjectItemGenerator
    {
        /// <summary>
        /// Adds a form from an SRF layout file: the layout is converted to .b1f and added with its
        /// generated class as AddB1FormFromB1fContent adds it. With isToKeepOrigSrf the SRF is kept
        /// beside the form as its original layout ("__orig_srf"), nested under the form item.
        /// </summary>
        /// <returns>The form file in the project, or null when nothing was added.</returns>
        public static string AddB1FormFromSRFFile(string srfFilePath, string b1FormFileName, string formType, EnvDTE.Project proj = null, bool isToOpenProj = false, bool isToKeepOrigSrf = false)
        {
            if (!File.Exists(srfFilePath))
            {
                return null;
            }
            string b1FormB1fContent = DrataZo.Designer.FormPackage.B1fUtil.SRF2B1FString(File.ReadAllText(srfFilePath));
            ProjectItem formProjItm = AddB1FormFromB1fContent(b1FormB1fContent, NormalizeFormFileName(b1FormFileName), formType, proj, isToOpenProj);
            if (formProjItm == null)
            {
                return null;
            }
            string fileName = formProjItm.FileNames[1];
            if (isToKeepOrigSrf)
            {
                File.Copy(srfFilePath, fileName + DrataZo.Designer.UI.Constants.OrigSrfSufix, true);
                formProjItm.ProjectItems.AddFromFile(fileName + DrataZo.Designer.UI.Constants.OrigSrfSufix);
            }
            return fileName;
        }
    }
}
