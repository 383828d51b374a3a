/*
 * Static wrappers over the Ionic.Zip library that unpack an archive into a folder or build one
 * from paths under a base folder, using UTF-8 for entry names. Both return 0 on success and -1
 * when the library throws ZipException. Other exceptions reach the caller.
 */
using System.IO;
using Ionic.Zip;
using System.Text;

namespace VALBETRO.Zipper
{
    public class DotNetZip
    {
        // Extract zip package in archivePath to toPath
        public static int Extract(string archivePath, string toPath)
        {
            try
            {
                using (ZipFile zip = new ZipFile(archivePath, System.Text.Encoding.UTF8))
                {
                    zip.ExtractAll(toPath);
                }
            }
            catch (ZipException)
            {
                return -1;
            }

            return 0;
        }

        public static int Compress(string fromPath, string[] fileList, string archivePath)
        {
            try
            {
                string filePathCompletePath; 
                using (ZipFile zip = new ZipFile(archivePath, System.Text.Encoding.UTF8))
                {
                    foreach (string filePath in fileList)
                    {
                        // Each list item is relative to fromPath. A folder keeps its relative name
                        // inside the archive, while a file is placed at the archive root.
                        filePathCompletePath = fromPath + @"\" + filePath;
                        if (Directory.Exists(filePathCompletePath)) // path
                        {
                            zip.AddDirectory(filePathCompletePath,filePath);
                        }
                        else // file
                        {
                            zip.AddFile(filePathCompletePath, @"\");
                        }
                    }

                    zip.Save();
                }
            }
            catch (ZipException)
            {
                return -1;
            }

            return 0;
        }
    }
}
