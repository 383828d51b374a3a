using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;

namespace VALBETRO.XBRL
{
    /// <summary>
	/// FileSystemHelper provides File & Directory functions.
	/// </summary>
	public static class FileSystemHelper
    {
        /// <summary>
        /// Clean the physical path, the process would be disabled if the operation is not successful.
        /// </summary>
        /// <param name="p_strPath">Server path relative to current directory, or absolute path on server.</param>
        /// <param name="bDisableException">If true, exceptions raised by the operation are ignored.</param>
        public static void CleanAndCreatePath(string p_strPath, bool bDisableException)
        {
            // When bDisableException is true, every exception from the clean-and-create work is
            // swallowed, so the caller cannot tell whether the directory exists afterwards.
            if (bDisableException)
            {
                try
                {
                    CleanAndCreatePath(p_strPath);
                }
                catch
                {
                }
            }
            else
            {
                CleanAndCreatePath(p_strPath);
            }
        }

        /// <summary>
        /// Clean the physical path, the process would be disabled if the operation is not successful.
        /// </summary>
        /// <param name="p_strPath">Server path relative to current directory, or absolute path on server.</param>
        public static void CleanAndCreatePath(string p_strPath)
        {
            // DeleteDirectory retries for about ten seconds and throws if the directory survives,
            // so the Exists check below is only reached when deletion succeeded or the directory
            // reappeared.
            DeleteDirectory(p_strPath);
            // If the directory still exists after deletion, the method reports on stderr and
            // returns without throwing, leaving the old contents in place.
            if (Directory.Exists(p_strPath))
            {
                TextWriter error = Console.Error;
                error.WriteLine("Failed to clean the path '" + p_strPath + "'");
                return;
            }
            // A failure to create is treated as fatal, unlike a failure to clean.
            CreateDirectory(p_strPath);

            if (!Directory.Exists(p_strPath))
            {
                throw new XbrlException("Failed to create directory '" + p_strPath + "'");
            }
        }

        /// <summary>
        /// Create a directory
        /// </summary>
        /// <param name="p_path">The path of a folder (not a file).</param>
        public static void CreateDirectory(string p_path)
        {
            DirectoryInfo dirInfo = new DirectoryInfo(p_path);
            if (dirInfo.Exists)
            {
                return;
            }

            // Missing ancestors are created first by recursion, one level per call, until an
            // existing parent is found. A root path has no Parent, so this line assumes a non-root
            // path.
            if(!dirInfo.Parent.Exists) 
            {
                CreateDirectory(dirInfo.Parent.FullName);
            }

            Directory.CreateDirectory(p_path);
        }

        /// <summary>
        /// Create a directory for a file.
        /// </summary>
        /// <param name="p_file"></param>
        public static void CreateDirectoryForFile(string p_file)
        {
            FileInfo fileInfo = new FileInfo(p_file);
            CreateDirectory(fileInfo.Directory.FullName);
        }

        /// <summary>
        /// Do clean work for a file path: create a directory for the file; delete the file if it already exists.
        /// </summary>
        /// <param name="p_fullFileName">Full file path</param>
        public static void InitForFile(string p_fullFileName)
        {
            FileInfo file = new FileInfo(p_fullFileName);
            // An existing directory is left untouched; only a missing one goes through
            // CleanAndCreatePath, so sibling files are never wiped here.
            if (!file.Directory.Exists)
            {
                CleanAndCreatePath(file.DirectoryName);
            }

            // DeleteFile throws if the file cannot be removed within its retry window.
            DeleteFile(p_fullFileName);
        }

        /// <summary>
        /// List all the files include all sub-folders and files 
        /// </summary>
        /// <param name="p_rootPath">Root path</param>
        /// <returns>List of file names</returns>
        public static List<string> ListFilesRecursively(string p_rootPath)
        {
            List<string> files = new List<string>();

            DirectoryInfo root = new DirectoryInfo(p_rootPath);
            // The "*.*" pattern with AllDirectories returns every file in the whole tree,
            // including files without an extension.
            IEnumerable<FileInfo> allFiles = root.GetFiles("*.*", SearchOption.AllDirectories);
            foreach (FileInfo f in allFiles)
            {
                files.Add(f.FullName);
            }

            return files;
        }

        /// <summary>
        /// Create a mapping from url to file path.
        /// </summary>
        /// <param name="p_files">An enumerable collection of absolutely file path</param>
        /// <param name="p_URLPrefix">The URL prefix of the file to be created.</param>
        /// <param name="p_dirRoot">The root path for all the given files. It should be the prefix of all elements in p_files.</param>
        /// <param name="p_pathInPackageToIgnore">Some prefix relative path would be cut off.</param>
        /// <returns>Dictionary of mapping from URL to file path.</returns>
        public static Dictionary<string, string> FilesToURL(List<string> p_files, string p_URLPrefix, string p_dirRoot,
            string p_pathInPackageToIgnore)
        {
            Dictionary<string, string> urlDict = new Dictionary<string, string>();

            // Separators are trimmed along with whitespace, so leading and trailing slashes never
            // reach the URL.
            char[] spaceChars = new char[] {' ', '\r', '\n', '\\', '/', '\t' };

            string root = p_pathInPackageToIgnore.Trim(spaceChars);
            // The ignore prefix is normalised to backslashes so it compares against Windows-style
            // relative paths.
            if (root.Contains('/')) { root = root.Replace('/', '\\'); }

            foreach (string filePath in p_files)
            {
                string theRelPath = filePath;
                // Every file must lie under p_dirRoot; a single file outside it aborts the whole
                // mapping with an exception.
                if (theRelPath.StartsWith(p_dirRoot, StringComparison.CurrentCultureIgnoreCase))
                {
                    theRelPath = theRelPath.Substring(p_dirRoot.Length);
                }
                else
                {
                    throw new XbrlException("Failed to trim file '" + filePath + "', expecting root='" + p_dirRoot + "'"); 
                }

                theRelPath = theRelPath.Trim(spaceChars);
                // The ignore prefix is matched as plain text, not by whole segment. For example, a
                // root of "a" also strips the leading "a" from "ab\x.xsd", leaving "b\x.xsd".
                if (theRelPath.StartsWith(root, StringComparison.CurrentCultureIgnoreCase))
                { theRelPath = theRelPath.Substring(root.Length); }

                theRelPath = theRelPath.Trim(spaceChars);
				theRelPath = theRelPath.Replace('\\', '/');
                string theUrl = p_URLPrefix;
                if (!string.IsNullOrEmpty(p_URLPrefix) && !theUrl.EndsWith("/"))
                {
                    theUrl += "/";
                }
                // With no URL prefix, the key is the original file path rather than a URL.
                if (!string.IsNullOrEmpty(p_URLPrefix))
                {
                    theUrl += theRelPath;
                }
                else
                {
                    theUrl = filePath;
                }
                // Dictionary.Add throws on a duplicate URL, for example when two files differ only
                // in letter case of their relative path.
                urlDict.Add(theUrl, filePath);
            }

            return urlDict;
        }
        /// <summary>
        /// If the given URL is not file URL, find the physical files on disk.
        /// <para>And download it to local through webclient.</para>
        /// </summary>
        /// <param name="p_uri"></param>
        /// <param name="fileName">file path to store the file in local machine</param>
        public static void DownloadUriToFile(Uri p_uri, string fileName)
        {
            // File URIs are skipped entirely; nothing is copied or checked for them.
            if (!p_uri.IsFile)
            {
                InitForFile(fileName);
                WebClient client = new WebClient();

                try
                {
                    client.DownloadFile(p_uri, fileName);
                }
                catch (Exception)
                {

                    if (File.Exists(fileName))
                    {
                        DeleteFile(fileName);
                    }
                }

                if (!File.Exists(fileName))
                {
                    XbrlException.FileNameToParseDoesnotExist(p_uri, fileName);
                }
            }
        }

        /// <summary>
        /// If the given URL is not file URL, find the physical files on disk.
        /// <para>If the files doesn't exist, download from the original URL through webclient.</para>
        /// </summary>
        /// <param name="repo">The XbrlRepository</param>
        /// <param name="p_uri"></param>
        /// <returns>file path on disk</returns>
        public static string DownloadUriToFile(XbrlRepository repo, Uri p_uri)
        {
            string fileName = UriHelper.UriToPath(repo, p_uri);
            // A file already on disk is reused as-is and never refreshed from the network.
            if (File.Exists(fileName))
            {
                return fileName;
            }

            DownloadUriToFile(p_uri, fileName);
            return fileName;
        }

        /// <summary>
        /// Copy the source file to target path.
        /// <para>If the target file already exists, overwrite it.</para>
        /// </summary>
        /// <param name="source">Source file to copy</param>
        /// <param name="target">File path at the target.</param>
        public static void CopyFile(string source, string target)
        {
            if (!File.Exists(source))
            {
                throw XbrlException.FileNotExist(source);
            }

            CreateDirectoryForFile(target);

            // The final argument true lets the copy overwrite an existing target.
            File.Copy(source, target, true);
        }

        /// <summary>
        /// Find the common directory for a given group of files. The directory share the same prefix.
        /// </summary>
        /// <param name="groupOfFiles"></param>
        /// <returns></returns>
        public static string FindCommonRoot(List<FileInfo> groupOfFiles)
        {
            string commonRoot = null;
            // Directory names are compared character by character, ignoring case. The common
            // prefix is then cut back to its last backslash so a partial folder name is not kept.
            // For example, C:\a\bc and C:\a\bd give C:\a. An empty list returns null.
            for (int i = 0; i < groupOfFiles.Count; i++)
            {
                if (commonRoot == null)
                {
                    commonRoot = groupOfFiles[i].DirectoryName;
                    continue;
                }

                string fileName = groupOfFiles[i].DirectoryName;
                int j = 0;

                for (j = 0; j < Math.Min(fileName.Length, commonRoot.Length); j++)
                {
                    if (Char.ToLower(commonRoot[j]) != Char.ToLower(fileName[j]))
                    {
                        break;
                    }
                }

                // When the whole current root matched, it is kept unchanged only if the other
                // directory goes on with a backslash; C:\a\b and C:\a\bc give C:\a.
                if (j != commonRoot.Length || (j < fileName.Length && fileName[j] != '\\' && !commonRoot.EndsWith("\\")))
                {
                    // An other directory that ends here, at a whole folder name, is itself the
                    // common root: C:\a\b\c and C:\a\b give C:\a\b.
                    bool ancestor = j == fileName.Length && (commonRoot[j] == '\\' || fileName.EndsWith("\\"));
                    commonRoot = commonRoot.Substring(0, j);
                    
                    if (!ancestor && commonRoot.Contains('\\'))
                    {
                        commonRoot = commonRoot.Substring(0, commonRoot.LastIndexOf('\\'));
                    }
                }
            }

            return commonRoot;
        }

        /// <summary>
        /// Check weither a file is in a given directory.
        /// </summary>
        /// <param name="sFileName">File name in full path</param>
        /// <param name="dirName">Directory name in full path.</param>
        /// <returns>Flag that indicates the file belongs to the directory.</returns>
        public static bool IsFileInDirectory(string sFileName, string dirName)
        {
            //copy local vars cuz we're going to change them
            sFileName = new FileInfo(sFileName).FullName.ToLower();
            dirName = new DirectoryInfo(dirName).FullName.ToLower();

            //make sure the directory has a trailing backslash
            if (!dirName.EndsWith("\\")) dirName += "\\";

            if (sFileName.Length > dirName.Length && sFileName.Substring(0, dirName.Length) == dirName)
                return true;
            else
                return false;
        }
        #region file delete

        /// <summary>
        /// The file may not be deleted successfully on the folder of TEMP because of security reason.
        /// </summary>
        /// <param name="p_fullFileName"></param>
        public static void DeleteFile(string p_fullFileName)
        {
            if (File.Exists(p_fullFileName))
            {
                // Up to ten attempts are made, one second apart, so a locked file can block the
                // caller for about ten seconds before the exception.
                int nCount = 10;
                while (File.Exists(p_fullFileName) && nCount-- > 0)
                {
                    try
                    {
                        File.Delete(p_fullFileName);
                    }
                    catch
                    {
                    }

                    if (File.Exists(p_fullFileName))
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                }

                if (File.Exists(p_fullFileName))
                {
                    throw new XbrlException("Failed to clear file '" + p_fullFileName + "'");
                }
            }
        }

        /// <summary>
        /// Delete a directory with all its content, retrying several times.
        /// </summary>
        /// <param name="p_fullName">Full directory path</param>
        public static void DeleteDirectory(string p_fullName)
        {
            if (Directory.Exists(p_fullName))
            {
                // This uses the same ten-attempt, one-second retry as DeleteFile, but throws a
                // plain Exception rather than XbrlException.
                int nCount = 10;
                while (Directory.Exists(p_fullName) && nCount-- > 0)
                {
                    try
                    {
                        Directory.Delete(p_fullName, true);
                    }
                    catch
                    {
                    }

                    if (Directory.Exists(p_fullName))
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                }

                if (Directory.Exists(p_fullName))
                {
                    throw new Exception("Failed to clear directory '" + p_fullName + "'");
                }
            }
        }
        #endregion

        /// <summary>
        /// Append a relative path to a base path, separated by a backslash.
        /// </summary>
        /// <param name="p_base">Base path</param>
        /// <param name="p_path">Relative path to append</param>
        /// <returns>The combined path</returns>
        public static string ConcatToPath(this string p_base, string p_path)
        {
            if (string.IsNullOrEmpty(p_path))
            {
                return p_base;
            }

            // Slashes at either end of the relative part are dropped, so "x/" and "\x" both append
            // as "x". Inner forward slashes are kept.
            string relPath = p_path.Trim(new char[] { '\\', '/' });
            string result = p_base;
            if (!result.EndsWith("\\"))
            {
                result += "\\";
            }

            result += relPath;
            return result;
        }

        /// <summary>
        /// Get the name without the part after the last dot.
        /// </summary>
        /// <param name="p_name">File name</param>
        /// <returns>Name without extension</returns>
        public static string GetFileNameWithoutExtension(this string p_name)
        {
            if (string.IsNullOrWhiteSpace(p_name))
            {
                return p_name;
            }

            // Only the last dot counts: "a.b.xsd" gives "a.b". A dot in a directory part is also
            // found, since this works on the name string and not the path.
            int nPos = p_name.LastIndexOf('.');
            if (nPos < 0)
            {
                return p_name;
            }

            return p_name.Substring(0, nPos);
        }

        /// <summary>
        /// Get the extension of a name, including the leading dot.
        /// </summary>
        /// <param name="p_name">File name</param>
        /// <returns>The extension, an empty string if there is none, or null for an empty name.</returns>
        public static string GetExtension(this string p_name)
        {
            if (string.IsNullOrWhiteSpace(p_name))
            {
                return null;
            }

            int nPos = p_name.LastIndexOf('.');
            if (nPos < 0)
            {
                return "";
            }

            return p_name.Substring(nPos);
        }

        /// <summary>
        /// Match the string with the given pattern and options.
        /// </summary>
        /// <param name="data">The source string</param>
        /// <param name="p_pattern">The pattern</param>
        /// <param name="p_options">Regular expression options</param>
        /// <returns>The match result</returns>
        public static Match Match(this string data, string p_pattern, RegexOptions p_options)
        {
            return Regex.Match(data, p_pattern, p_options);
        }

        /// <summary>
        /// Match the string with the given pattern.
        /// </summary>
        /// <param name="data">The source string</param>
        /// <param name="p_pattern">The pattern</param>
        /// <returns>The match result</returns>
        public static Match Match(this string data, string p_pattern)
        {
            return Regex.Match(data, p_pattern);
        }

        /// <summary>
        /// Move the source file to the target path, retrying several times.
        /// </summary>
        /// <param name="source">Source file to move</param>
        /// <param name="target">File path at the target.</param>
        public static void MoveFile(string source, string target)
        {
            if (!File.Exists(source))
            {
                throw XbrlException.FileNotExist(source);
            }

            InitForFile(target);

            int nCount = 10;
            // The loop stops as soon as the target exists. Move errors are swallowed; after ten
            // failed attempts the method throws, as DeleteFile does.
            while (nCount-- > 0 && !File.Exists(target))
            {
                try
                {
                    File.Move(source, target);
                }
                catch
                {
                }

                if (!File.Exists(target))
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }

            if (!File.Exists(target))
            {
                throw new XbrlException("Failed to move file '" + source + "' to '" + target + "'");
            }
        }

    }
}
