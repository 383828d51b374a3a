using System.IO;

namespace DrataZo.Designer.FormPacakge.Visual.Resource
{
    /// <summary>
    /// Files the form package ships beside its assembly.
    /// </summary>
    public static class ResourceMgr
    {
        public static string GetFullPath(string relativePath)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(ResourceMgr).Assembly.Location), relativePath);
        }
    }
}
