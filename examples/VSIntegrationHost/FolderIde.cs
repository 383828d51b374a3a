/*
 * Stands in for the IDE object handed to a template wizard, where only the solution's full path is
 * answered. Every member is an explicit interface implementation, so none is reachable through a
 * FolderIde reference; callers must go through DTE or _Solution. DTE.Solution returns the same
 * object, and its FullName is the path given to the constructor. Every other member of DTE,
 * _Solution and IEnumerable throws NotSupportedException from NotHere, which FolderProject,
 * FolderProjectItem and FolderProjectItems throw for their own unanswered members too.
 */
using System;
using System.Collections;
using EnvDTE;

namespace VSIntegrationHost
{
    /// <summary>
    /// The IDE's automation object as a template wizard gets it: its solution is a file name and
    /// nothing else. The IDE has no window here.
    /// </summary>
    public class FolderIde : DTE, Solution
    {
        /// <summary>
        /// A property rather than a field, so each throw gets a new exception with its own stack
        /// trace instead of sharing one object.
        /// </summary>
        internal static Exception NotHere => new NotSupportedException("Not part of the plain IDE object.");

        /// <summary>
        /// Kept exactly as given: it is not checked, not made absolute and not required to exist,
        /// and no file is created for it.
        /// </summary>
        private readonly string m_solutionFile;

        public FolderIde(string solutionFile)
        {
            m_solutionFile = solutionFile;
        }

        /// <summary>
        /// The object is its own solution, so ide.Solution.FullName works without a second class.
        /// </summary>
        Solution DTE.Solution => this;
        /// <summary>
        /// The only _Solution member that answers; Program passes the project folder combined with
        /// the project name and ".sln".
        /// </summary>
        string _Solution.FullName => m_solutionFile;

        /// <summary>
        /// From here on, each DTE member, setters included, throws, so a wizard that reads any of
        /// them fails with NotSupportedException.
        /// </summary>
        string DTE.Name => throw NotHere;
        string DTE.FileName => throw NotHere;
        string DTE.Version => throw NotHere;
        object DTE.CommandBars => throw NotHere;
        Windows DTE.Windows => throw NotHere;
        Events DTE.Events => throw NotHere;
        AddIns DTE.AddIns => throw NotHere;
        Window DTE.MainWindow => throw NotHere;
        Window DTE.ActiveWindow => throw NotHere;
        vsDisplay DTE.DisplayMode { get => throw NotHere; set => throw NotHere; }
        Commands DTE.Commands => throw NotHere;
        SelectedItems DTE.SelectedItems => throw NotHere;
        string DTE.CommandLineArguments => throw NotHere;
        DTE DTE.DTE => throw NotHere;
        int DTE.LocaleID => throw NotHere;
        WindowConfigurations DTE.WindowConfigurations => throw NotHere;
        Documents DTE.Documents => throw NotHere;
        Document DTE.ActiveDocument => throw NotHere;
        Globals DTE.Globals => throw NotHere;
        StatusBar DTE.StatusBar => throw NotHere;
        string DTE.FullName => throw NotHere;
        bool DTE.UserControl { get => throw NotHere; set => throw NotHere; }
        ObjectExtenders DTE.ObjectExtenders => throw NotHere;
        Find DTE.Find => throw NotHere;
        vsIDEMode DTE.Mode => throw NotHere;
        ItemOperations DTE.ItemOperations => throw NotHere;
        UndoContext DTE.UndoContext => throw NotHere;
        Macros DTE.Macros => throw NotHere;
        object DTE.ActiveSolutionProjects => throw NotHere;
        DTE DTE.MacrosIDE => throw NotHere;
        string DTE.RegistryRoot => throw NotHere;
        DTE DTE.Application => throw NotHere;
        ContextAttributes DTE.ContextAttributes => throw NotHere;
        SourceControl DTE.SourceControl => throw NotHere;
        bool DTE.SuppressUI { get => throw NotHere; set => throw NotHere; }
        Debugger DTE.Debugger => throw NotHere;
        string DTE.Edition => throw NotHere;
        /// <summary>
        /// Methods throw before doing anything, so Quit, OpenFile or ExecuteCommand have no effect
        /// here.
        /// </summary>
        void DTE.Quit() => throw NotHere;
        object DTE.GetObject(string Name) => throw NotHere;
        Properties DTE.get_Properties(string Category, string Page) => throw NotHere;
        Window DTE.OpenFile(string ViewKind, string FileName) => throw NotHere;
        bool DTE.get_IsOpenFile(string ViewKind, string FileName) => throw NotHere;
        void DTE.ExecuteCommand(string CommandName, string CommandArgs) => throw NotHere;
        wizardResult DTE.LaunchWizard(string VSZFile, ref object[] ContextParams) => throw NotHere;
        string DTE.SatelliteDllPath(string Path, string Name) => throw NotHere;

        /// <summary>
        /// The rest of _Solution throws as well, Projects, Open, Create and Close included, so the
        /// solution can't be walked or changed.
        /// </summary>
        DTE _Solution.DTE => throw NotHere;
        DTE _Solution.Parent => throw NotHere;
        int _Solution.Count => throw NotHere;
        string _Solution.FileName => throw NotHere;
        Properties _Solution.Properties => throw NotHere;
        bool _Solution.IsDirty { get => throw NotHere; set => throw NotHere; }
        bool _Solution.Saved { get => throw NotHere; set => throw NotHere; }
        Globals _Solution.Globals => throw NotHere;
        AddIns _Solution.AddIns => throw NotHere;
        object _Solution.ExtenderNames => throw NotHere;
        string _Solution.ExtenderCATID => throw NotHere;
        bool _Solution.IsOpen => throw NotHere;
        SolutionBuild _Solution.SolutionBuild => throw NotHere;
        Projects _Solution.Projects => throw NotHere;
        Project _Solution.Item(object index) => throw NotHere;
        /// <summary>
        /// Both enumerators throw, so a foreach over the solution fails at its first step.
        /// </summary>
        IEnumerator _Solution.GetEnumerator() => throw NotHere;
        IEnumerator IEnumerable.GetEnumerator() => throw NotHere;
        void _Solution.SaveAs(string FileName) => throw NotHere;
        Project _Solution.AddFromTemplate(string FileName, string Destination, string ProjectName, bool Exclusive) => throw NotHere;
        Project _Solution.AddFromFile(string FileName, bool Exclusive) => throw NotHere;
        void _Solution.Open(string FileName) => throw NotHere;
        void _Solution.Close(bool SaveFirst) => throw NotHere;
        void _Solution.Remove(Project proj) => throw NotHere;
        string _Solution.get_TemplatePath(string ProjectType) => throw NotHere;
        object _Solution.get_Extender(string ExtenderName) => throw NotHere;
        void _Solution.Create(string Destination, string Name) => throw NotHere;
        ProjectItem _Solution.FindProjectItem(string FileName) => throw NotHere;
        string _Solution.ProjectItemsTemplatePath(string ProjectKind) => throw NotHere;
    }
}
