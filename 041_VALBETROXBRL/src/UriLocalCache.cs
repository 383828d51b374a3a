using System.Collections.Generic;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// Maps absolute URIs to the local files that stand for them, so documents are read offline.
    /// </summary>
    public class UriLocalCache
    {
        private Dictionary<string, string> m_uriToFile = new Dictionary<string, string>();

        public bool Contains(string p_uri)
        {
            return m_uriToFile.ContainsKey(p_uri);
        }

        public string GetFileName(string p_uri)
        {
            return m_uriToFile[p_uri];
        }

        /// <summary>
        /// A URI added again points to the newer file.
        /// </summary>
        public void AddToCache(string p_uri, string p_fileName)
        {
            m_uriToFile[p_uri] = p_fileName;
        }

        public void Clear()
        {
            m_uriToFile.Clear();
        }

        public UriLocalCache Clone()
        {
            UriLocalCache result = new UriLocalCache();
            result.m_uriToFile = new Dictionary<string, string>(m_uriToFile);
            return result;
        }

        /// <summary>
        /// Extracts the zip to a new package root and maps each file under p_pathInPackage to
        /// p_urlPrefix plus its path below that folder.
        /// </summary>
        public void AddZipPackageToCache(string p_urlPrefix, string p_zipFile, string p_pathInPackage)
        {
            string root = XbrlStorage.CreatePackageRoot("UC");
            FileSystemHelper.CleanAndCreatePath(root);
            if (Zipper.DotNetZip.Extract(p_zipFile, root) != 0)
            {
                throw XbrlException.InvalidXbrlPackageFormat(p_zipFile);
            }
            var files = FileSystemHelper.ListFilesRecursively(root);
            foreach (var pair in FileSystemHelper.FilesToURL(files, p_urlPrefix, new System.IO.DirectoryInfo(root).FullName, p_pathInPackage))
            {
                AddToCache(pair.Key, pair.Value);
            }
        }
    }
}
