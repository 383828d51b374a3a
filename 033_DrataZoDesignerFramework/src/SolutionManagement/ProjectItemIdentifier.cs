/*
 * Four strings naming a project item and its project, each by name and type.
 */
namespace DrataZo.Designer.Framework.SolutionManagement
{
    public class ProjectItemIdentifier
    {
        public string ProjectName;
        public string ProjectType;
        public string ProjectItemName;
        public string ProjectItemType;
    }
}
