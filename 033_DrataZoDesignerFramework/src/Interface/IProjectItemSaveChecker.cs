/*
 * Maps a single project item to a CloseState through Check.
 */
namespace DrataZo.Designer.Framework.Interface
{
    public interface IProjectItemSaveChecker
    {
        CloseState Check(IProjectItemContent projItem);
            
    }
}
