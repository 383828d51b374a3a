/*
 * Holds an in-memory list of items over one folder, either for a project or for the items under
 * one item. Items enter only through AddFromFile, called directly or after AddFromFileCopy copies
 * the file into Folder; nothing is read from the folder itself. Item and the enumerators return
 * the items in the order they were added.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EnvDTE;

namespace VSIntegrationHost
{
    /// <summary>
    /// The items of a project, or the items nested under one item (which sit in its folder).
    /// AddFromFileCopy copies the file into the folder; AddFromFile takes it where it is.
    /// Item takes a position from 1 or a file name.
    /// </summary>
    public class FolderProjectItems : ProjectItems, IEnumerable<FolderProjectItem>
    {
        /// <summary>
        /// Duplicates are allowed: adding the same file twice gives two items.
        /// </summary>
        private readonly List<FolderProjectItem> m_items = new List<FolderProjectItem>();

        public FolderProjectItems(FolderProject project, string folder)
        {
            Project = project;
            Folder = folder;
        }

        public FolderProject Project { get; }

        public string Folder { get; }

        public ProjectItem AddFromFileCopy(string FilePath)
        {
            string copy = Path.Combine(Folder, Path.GetFileName(FilePath));
            // Full paths are compared, so a file already in the folder is not copied onto itself;
            // otherwise an existing file of the same name is overwritten.
            if (Path.GetFullPath(FilePath) != Path.GetFullPath(copy))
            {
                File.Copy(FilePath, copy, true);
            }
            return AddFromFile(copy);
        }

        public ProjectItem AddFromFile(string FileName)
        {
            // The path is made absolute first, so FileName gives a full path even when the
            // argument is relative.
            FolderProjectItem item = new FolderProjectItem(Project, Path.GetFullPath(FileName));
            m_items.Add(item);
            return item;
        }

        /// <summary>
        /// A string returns the first item with that name and throws InvalidOperationException when
        /// none matches. Any other index counts from 1, so 1 gives the first item, while 0 or more
        /// than Count throws ArgumentOutOfRangeException.
        /// </summary>
        public ProjectItem Item(object index) => index is string name ? m_items.First(i => i.Name == name) : m_items[System.Convert.ToInt32(index) - 1];

        public int Count => m_items.Count;

        public IEnumerator<FolderProjectItem> GetEnumerator() => m_items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => m_items.GetEnumerator();
        IEnumerator ProjectItems.GetEnumerator() => m_items.GetEnumerator();

        object ProjectItems.Parent => throw FolderIde.NotHere;
        Project ProjectItems.ContainingProject => throw FolderIde.NotHere;
        DTE ProjectItems.DTE => throw FolderIde.NotHere;
        string ProjectItems.Kind => throw FolderIde.NotHere;
        ProjectItem ProjectItems.AddFromTemplate(string FileName, string Name) => throw FolderIde.NotHere;
        ProjectItem ProjectItems.AddFromDirectory(string Directory) => throw FolderIde.NotHere;
        ProjectItem ProjectItems.AddFolder(string Name, string Kind) => throw FolderIde.NotHere;
    }
}
