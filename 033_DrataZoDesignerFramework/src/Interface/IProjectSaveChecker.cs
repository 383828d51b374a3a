/*
 * Maps a whole project, rather than one item, to a CloseState.
 */
namespace DrataZo.Designer.Framework.Interface
{
    public interface IProjectSaveChecker
    {
        CloseState Check(IProjectContent proj);
    }
}
