/*
 * Represents one file in a project: its full path, a Name taken from that path, and a
 * FolderProjectItems for items nested under it. FolderProjectItems.AddFromFile creates it with the
 * path already made absolute. ProjectItem's FileCount, FileNames, Kind, Name and ProjectItems are
 * answered from that path, and the rest throws FolderIde.NotHere.
 */
using System.IO;
using EnvDTE;

namespace VSIntegrationHost
{
    /// <summary>
    /// A file of the project. It holds one file, so each index of FileNames gives that file.
    /// </summary>
    public class FolderProjectItem : ProjectItem
    {
        public FolderProjectItem(FolderProject project, string fileName)
        {
            FileName = fileName;
            // Nested items get the file's own folder, so AddFromFileCopy on them copies files
            // beside this one; the list starts empty.
            Items = new FolderProjectItems(project, Path.GetDirectoryName(fileName));
        }

        public string FileName { get; }

        /// <summary>The items nested under this one.</summary>
        public FolderProjectItems Items { get; }

        /// <summary>
        /// The file name with its extension, for example "Form1.b1f" for a path ending in it;
        /// FolderProjectItems.Item matches string indexes against this.
        /// </summary>
        public string Name => Path.GetFileName(FileName);

        /// <summary>
        /// Reads go to Name; renaming throws.
        /// </summary>
        string ProjectItem.Name { get => Name; set => throw FolderIde.NotHere; }
        /// <summary>
        /// The index is ignored, so 0, 1 or any other index gives the one path.
        /// </summary>
        string ProjectItem.get_FileNames(short index) => FileName;
        short ProjectItem.FileCount => 1;
        /// <summary>
        /// Every item reports the physical-file kind constant.
        /// </summary>
        string ProjectItem.Kind => Constants.vsProjectItemKindPhysicalFile;
        ProjectItems ProjectItem.ProjectItems => Items;
        ProjectItems ProjectItem.Collection => throw FolderIde.NotHere;
        Project ProjectItem.ContainingProject => throw FolderIde.NotHere;
        DTE ProjectItem.DTE => throw FolderIde.NotHere;
        Project ProjectItem.SubProject => throw FolderIde.NotHere;

        bool ProjectItem.IsDirty { get => throw FolderIde.NotHere; set => throw FolderIde.NotHere; }
        Properties ProjectItem.Properties => throw FolderIde.NotHere;
        object ProjectItem.Object => throw FolderIde.NotHere;
        object ProjectItem.ExtenderNames => throw FolderIde.NotHere;
        string ProjectItem.ExtenderCATID => throw FolderIde.NotHere;
        bool ProjectItem.Saved { get => throw FolderIde.NotHere; set => throw FolderIde.NotHere; }
        ConfigurationManager ProjectItem.ConfigurationManager => throw FolderIde.NotHere;
        FileCodeModel ProjectItem.FileCodeModel => throw FolderIde.NotHere;
        Document ProjectItem.Document => throw FolderIde.NotHere;
        bool ProjectItem.SaveAs(string NewFileName) => throw FolderIde.NotHere;
        bool ProjectItem.get_IsOpen(string ViewKind) => throw FolderIde.NotHere;
        Window ProjectItem.Open(string ViewKind) => throw FolderIde.NotHere;
        void ProjectItem.Remove() => throw FolderIde.NotHere;
        void ProjectItem.ExpandView() => throw FolderIde.NotHere;
        object ProjectItem.get_Extender(string ExtenderName) => throw FolderIde.NotHere;
        void ProjectItem.Save(string FileName) => throw FolderIde.NotHere;
        void ProjectItem.Delete() => throw FolderIde.NotHere;
    }
}
