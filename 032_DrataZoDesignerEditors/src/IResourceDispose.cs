/*
 * Lets collection items release their resources when an edit is discarded.
 */
namespace DrataZo.Designer.Editors
{
    public interface IResourceDispose
    {
        void Dispose();
    }
}
