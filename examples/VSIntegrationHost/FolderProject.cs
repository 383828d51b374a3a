/*
 * Serves as the project that a wizard or the IDE package is handed: a name, a folder on disk, a
 * list of items, and a code model that can tell only the language. The constructor creates the
 * folder and an empty FolderProjectItems over it, and items added there are what
 * Project.ProjectItems returns. The same object implements CodeModel, so Project.CodeModel returns
 * this and CodeModel.Language returns the language string given. Every other Project or CodeModel
 * member throws FolderIde.NotHere.
 */
using System.IO;
using EnvDTE;

namespace VSIntegrationHost
{
    /// <summary>
    /// A project over a folder: its items are the files added to it there, and its code model
    /// tells only the project's language (CodeModelLanguageConstants).
    /// </summary>
    public class FolderProject : Project, CodeModel
    {
        /// <summary>
        /// The language string given to the constructor, returned as is; Program passes the C# or
        /// the VB constant.
        /// </summary>
        private readonly string m_language;

        public FolderProject(string folder, string name, string language)
        {
            // CreateDirectory does nothing when the folder already exists, so a project can be
            // made over a folder that holds files, but those files are not added as items.
            Directory.CreateDirectory(folder);
            Name = name;
            m_language = language;
            Folder = folder;
            // Items start empty and share this folder, so AddFromFileCopy on them copies files
            // into it.
            Items = new FolderProjectItems(this, folder);
        }

        /// <summary>
        /// Settable both here and through Project.Name; nothing on disk is renamed with it.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// RunWizard writes template items into this folder, and Main puts the solution file here,
        /// named after Name.
        /// </summary>
        public string Folder { get; }

        public FolderProjectItems Items { get; }

        string Project.Name { get => Name; set => Name = value; }
        ProjectItems Project.ProjectItems => Items;
        /// <summary>
        /// The project is its own code model; only Language answers there.
        /// </summary>
        CodeModel Project.CodeModel => this;

        /// <summary>
        /// The remaining Project members throw, FileName, FullName, Save and Delete included.
        /// </summary>
        string Project.FileName => throw FolderIde.NotHere;
        bool Project.IsDirty { get => throw FolderIde.NotHere; set => throw FolderIde.NotHere; }
        Projects Project.Collection => throw FolderIde.NotHere;
        string Project.Kind => throw FolderIde.NotHere;
        DTE Project.DTE => throw FolderIde.NotHere;
        string Project.FullName => throw FolderIde.NotHere;
        string Project.UniqueName => throw FolderIde.NotHere;
        Properties Project.Properties => throw FolderIde.NotHere;
        object Project.Object => throw FolderIde.NotHere;
        object Project.ExtenderNames => throw FolderIde.NotHere;
        string Project.ExtenderCATID => throw FolderIde.NotHere;
        bool Project.Saved { get => throw FolderIde.NotHere; set => throw FolderIde.NotHere; }
        ConfigurationManager Project.ConfigurationManager => throw FolderIde.NotHere;
        Globals Project.Globals => throw FolderIde.NotHere;
        ProjectItem Project.ParentProjectItem => throw FolderIde.NotHere;
        void Project.SaveAs(string NewFileName) => throw FolderIde.NotHere;
        object Project.get_Extender(string ExtenderName) => throw FolderIde.NotHere;
        void Project.Save(string FileName) => throw FolderIde.NotHere;
        void Project.Delete() => throw FolderIde.NotHere;

        /// <summary>
        /// The only CodeModel member that answers; code elements can't be read or added.
        /// </summary>
        string CodeModel.Language => m_language;
        DTE CodeModel.DTE => throw FolderIde.NotHere;
        Project CodeModel.Parent => throw FolderIde.NotHere;
        CodeElements CodeModel.CodeElements => throw FolderIde.NotHere;
        bool CodeModel.IsCaseSensitive => throw FolderIde.NotHere;
        CodeType CodeModel.CodeTypeFromFullName(string Name) => throw FolderIde.NotHere;
        CodeNamespace CodeModel.AddNamespace(string Name, object Location, object Position) => throw FolderIde.NotHere;
        CodeClass CodeModel.AddClass(string Name, object Location, object Position, object Bases, object ImplementedInterfaces, vsCMAccess Access) => throw FolderIde.NotHere;
        CodeInterface CodeModel.AddInterface(string Name, object Location, object Position, object Bases, vsCMAccess Access) => throw FolderIde.NotHere;
        CodeFunction CodeModel.AddFunction(string Name, object Location, vsCMFunction Kind, object Type, object Position, vsCMAccess Access) => throw FolderIde.NotHere;
        CodeVariable CodeModel.AddVariable(string Name, object Location, object Type, object Position, vsCMAccess Access) => throw FolderIde.NotHere;
        CodeStruct CodeModel.AddStruct(string Name, object Location, object Position, object Bases, object ImplementedInterfaces, vsCMAccess Access) => throw FolderIde.NotHere;
        CodeEnum CodeModel.AddEnum(string Name, object Location, object Position, object Bases, vsCMAccess Access) => throw FolderIde.NotHere;
        CodeDelegate CodeModel.AddDelegate(string Name, object Location, object Type, object Position, vsCMAccess Access) => throw FolderIde.NotHere;
        CodeAttribute CodeModel.AddAttribute(string Name, object Location, string Value, object Position) => throw FolderIde.NotHere;
        void CodeModel.Remove(object Element) => throw FolderIde.NotHere;
        bool CodeModel.IsValidID(string Name) => throw FolderIde.NotHere;
        CodeTypeRef CodeModel.CreateCodeTypeRef(object Type) => throw FolderIde.NotHere;
    }
}
