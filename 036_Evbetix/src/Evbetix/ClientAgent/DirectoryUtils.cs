/*
 * Copies directory trees and single files, overwriting files of the same name, and deletes a
 * directory tree by first moving it to an unused path under the system temp folder and deleting it
 * there. When the source and the temp folder share a root this is one Directory.Move. Otherwise
 * Move walks the tree file by file and records an undo step in a Transaction after each change. If
 * that walk fails, Rollback replays the steps newest first, so files return to their source before
 * the temp directories that held them are removed.
 */
using System.Collections.Generic;
using System.IO;

namespace Evbetix.ClientAgent
{
    internal class DirectoryUtils
    {
        /// <summary>
        /// Copies depth first, creating destDir and each subdirectory along the way. Files already
        /// in destDir with no source counterpart stay. Example: a\x.txt and a\b\y.txt copied to c
        /// give c\x.txt and c\b\y.txt.
        /// </summary>
        public static void CopyFolder(string sourceDir, string destDir)
        {
            if (!Directory.Exists(destDir))
            {
                Directory.CreateDirectory(destDir);
            }
            // Get the files in the source directory and copy to the destination directory
            foreach (string file in Directory.GetFiles(sourceDir))
            {
                string relativeFilePath = Path.GetFileName(file);
                string destFilePath = Path.Combine(destDir, relativeFilePath);
                File.Copy(file, destFilePath, true);
            }

            // Recursion
            foreach (string subDir in Directory.GetDirectories(sourceDir))
            {
                string relativeDir = new DirectoryInfo(subDir).Name;

                CopyFolder(subDir, Path.Combine(destDir, relativeDir));
            }
        }

        public static void CopyFile(string sourceFile, string destDir)
        {
            // A missing source file returns without error, and destDir is then not created either.
            if (!File.Exists(sourceFile)) return;
            if (!Directory.Exists(destDir))
            {
                Directory.CreateDirectory(destDir);
            }
         
            string relativeFilePath = Path.GetFileName(sourceFile);
            string destFilePath = Path.Combine(destDir, relativeFilePath);
            File.Copy(sourceFile, destFilePath, true);
        }

        public static void DeleteDirectoryTransacted(string path)
        {
            string tempPath = null;
            do
            {
                var tempName = Path.GetRandomFileName();
                var tempFolder = Path.GetTempPath(); //the OS temp folder.
                tempPath = Path.Combine(tempFolder, tempName);
            }
            while (Directory.Exists(tempPath) || File.Exists(tempPath));

            // Directory.Move works only within one volume, so comparing the roots decides between
            // a single move and the file-by-file walk.
            if (Directory.GetDirectoryRoot(path) == Directory.GetDirectoryRoot(tempPath))
            {
                try
                {
                    // If path does not exist, the DirectoryNotFoundException is swallowed and the
                    // call ends with nothing deleted.
                    Directory.Move(path, tempPath);
                }
                catch (DirectoryNotFoundException)
                {
                    //pass
                }
                finally
                {
                    if (Directory.Exists(tempPath))
                    {
                        Directory.Delete(tempPath, true);
                    }
                }
            }
            else //different drive
            {
                Transaction transaction = new Transaction();
                try
                {
                    Move(path, tempPath, transaction);
                    Directory.Delete(path, true);
                }
                catch
                {
                    transaction.Rollback();
                    throw;
                }
                finally
                {
                    // This runs after a rollback too. The temp tree is then empty of files, and it
                    // is checked to exist before deletion.
                    if (Directory.Exists(tempPath))
                    {
                        Directory.Delete(tempPath, true);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the tree of path under destPath and moves each file into it, recording the undo
        /// step after each change. For a source holding x.txt and b\y.txt, the recorded order is:
        /// delete temp root, move x.txt back, delete temp\b, move y.txt back. Rollback runs this
        /// backwards, so y.txt returns before temp\b is deleted. Source directories are left in
        /// place, which is what lets the files move back.
        /// </summary>
        private static void Move(string path, string destPath, Transaction transaction)
        {
            if (!Directory.Exists(destPath))
            {
                Directory.CreateDirectory(destPath);
                transaction.RollbackActions.Add(new RollbackAction(() => {
                    Directory.Delete(destPath, true);
                }));
            }

            // Get the files in the source directory and copy to the destination directory
            foreach (string filePath in Directory.GetFiles(path))
            {
                string relativeFilePath = Path.GetFileName(filePath);
                string destFilePath = Path.Combine(destPath, relativeFilePath);
                File.Move(filePath, destFilePath);

                transaction.RollbackActions.Add(new RollbackAction(() => {                  
                    File.Move(destFilePath, filePath);
                }));
            }

            // Recursion
            foreach (string subDir in Directory.GetDirectories(path))
            {
                DirectoryInfo subDirInfo = new DirectoryInfo(subDir);

                Move(subDir, Path.Combine(destPath, subDirInfo.Name), transaction);
            }
        }
    }

    /// <summary>
    /// Collects undo steps in the order the work happened; only Rollback runs them.
    /// </summary>
    internal class Transaction
    {
        public List<RollbackAction> RollbackActions { get; set; }
            = new List<RollbackAction>();

        public void Rollback()
        {
            // Runs from the last entry to the first, so later changes are undone before the
            // earlier ones they sit on. An exception from one entry stops the walk.
            for(int i= RollbackActions.Count - 1;i>=0; i--)
            {
                RollbackActions[i].Invoke();
            }
        }
    }
}
