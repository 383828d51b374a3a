/*
 * Declares a parameterless Restore operation for implementing types.
 */
namespace DrataZo.Designer.Editors
{
    public interface IResourceRestore
    {
        void Restore();
    }
}
