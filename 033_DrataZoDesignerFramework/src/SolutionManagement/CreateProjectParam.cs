/*
 * Inputs for creating a project: path, package, name, template tag and empty flag.
 */
using DrataZo.Designer.Core.Config;

namespace DrataZo.Designer.Framework.SolutionManagement
{
    public class CreateProjectParam
    {
        public string FilePath, PackageName,
            Name;
        public ProjectTemplateTag ProjTemplateTag;
        public bool IsEmptyProject;

    }
}
