/*
 * Inputs for opening a project item: path, new name, both template tags and lazy-load flag.
 */
using DrataZo.Designer.Core.Config;

namespace DrataZo.Designer.Framework.SolutionManagement
{
    public class OpenProjectItemParam
    {
        public string FilePath, NewName;
        public ProjectTemplateTag PrjTemplateTag;
        public ProjectItemTemplateTag PrjItemTemplateTag;
        public bool IsLazyLoad;
    }
}
