/*
 * Answers whether a project of the given type string can load.
 */
namespace DrataZo.Designer.Framework.Interface
{
    public interface IProjectLoadChecker
    {
        bool CanLoad(string projectType);
    }
}
