using System;
using System.IO;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// Directory in filesystem to store XBRL files.
    /// </summary>
    public static class XbrlStorage
    {
        /// <summary>
        /// Physical path on disk.
        /// </summary>
        public static string sm_tempStorage;

        /// <summary>
        /// A temperary package root on disk.
        /// </summary>
        public static string TEMP_STORAGE
        {
            get
            {
                // The default path is recomputed on every read and is never stored in
                // sm_tempStorage. It assumes the TEMP environment variable is set.
                if (null == sm_tempStorage)
                {
                    string tempStorage = Environment.GetEnvironmentVariable("TEMP").ConcatToPath("XB");
                    DirectoryInfo di = new DirectoryInfo(tempStorage);
                    tempStorage = di.FullName; 

                    return tempStorage;
                }

                return sm_tempStorage;
            }
            set
            {
                sm_tempStorage = value;
            }
        }

        /// <summary>
        /// Gets the package root path.
        /// </summary>
        private static string PACKAGE_ROOT 
        {
            get
            {
                return TEMP_STORAGE; 
            }
        }

        /// <summary>
        /// Find an unused root path for data package.
        /// </summary>
        /// <returns>Data package root</returns>
        public static string CreatePackageRoot(string id)
        {
            int i = 0;
            string path = null;
            // The index suffix is tried from 0 upward until neither a directory nor a file has
            // that name. For example, with id "p" and "p0" taken, the result ends in "p1". The
            // path is only chosen, not created.
            while (true)
            {
                string currId = i.ToString();
                path = PACKAGE_ROOT.ConcatToPath(string.IsNullOrEmpty(id)? currId:(id + currId)); 

                if (Directory.Exists(path) || System.IO.File.Exists(path))
                {
                    i++;
                }
                else
                {
                    break;
                }
            }

            return path;
        }
    }
}
