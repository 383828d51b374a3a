/*
 * Holds the solution name used when opening a solution.
 */
namespace DrataZo.Designer.Framework.SolutionManagement
{
    public class OpenSolutionParam
    {
        public string SolutionName;
    }
}
