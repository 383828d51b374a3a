/*
 * Opens a solution file picked in a dialog and loads it asynchronously. ProjectLoadChecker is the
 * filter handed to LoadSolution; it refuses two project type identifiers and accepts every other.
 * SolutionOpenProjectCommand shows the dialog in the default project folder, skips an already open
 * solution, asks about unsaved work and closes the current solution. It then prepares the new
 * solution and starts the invoker, whose handler loads it by name.
 */
using System.Windows.Forms;

using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Localization;

namespace DrataZo.Designer.UI
{
    class ProjectLoadChecker : IProjectLoadChecker
    {
        /// <summary>
        /// Created on first access to Instance and reused after that.
        /// </summary>
        private static IProjectLoadChecker m_instance;

        #region IProjectLoadChecker 成员

        /// <summary>
        /// Returns false only for the two listed type strings; any other value, including null,
        /// falls to default and may load.
        /// </summary>
        public bool CanLoad(string projectType)
        {
            bool canLoad = true;
            switch (projectType)
            {
                case "VSIcreated":          // For Visual Studio Integration extension project.
                case "{50CF7EFA-1C26-431D-8A65-B043E3CC0271}":      // For DrataZo Setup project.
                    canLoad = false;
                    break;
                default:
                    break;
            }
            return canLoad;
        }

        #endregion

        #region Singleton implemetation
        public static IProjectLoadChecker Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new ProjectLoadChecker();
                }
                return m_instance;
            }
        }
        #endregion
    }

    class SolutionOpenProjectCommand : MenuItemCommand
    {
        private ProjectAsyncActionInvoker m_asyncActionInvoker;
        /// <summary>
        /// Receives the solution name just before BeginInvoke; the handler reads it back.
        /// </summary>
        private OpenSolutionParam m_asyncActionParam;

        public SolutionOpenProjectCommand()
        {
            m_asyncActionInvoker = new ProjectAsyncActionInvoker();
            m_asyncActionInvoker.AsyncActionEvent += new ProjectAsyncActionEventHandler(m_asyncActionInvoker_AsyncActionEvent);
            m_asyncActionParam = new OpenSolutionParam();
        }
        private void m_asyncActionInvoker_AsyncActionEvent(ProjectAsyncActioEventArgs eventArgs)
        {
            ProjectManager.Instance.LoadSolution(m_asyncActionParam.SolutionName, ProjectLoadChecker.Instance);
        }

        public override void Invoke(object parameter)
        {
            // The dialog starts in ProjectManager.DefaultProjectPath; cancelling it ends the
            // command.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = LocalizationResource.OpenSolutionDlg_Title;
            dlg.Multiselect = false;
            dlg.CheckPathExists = true;
            dlg.CheckFileExists = true;
            dlg.Filter = "(*.b1s)|*.b1s*";
            dlg.InitialDirectory = ProjectManager.DefaultProjectPath;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The name is everything before the last dot, e.g. "Demo.v2" for "Demo.v2.b1s".
                string m_strSlnName = dlg.SafeFileName.Substring(0, dlg.SafeFileName.LastIndexOf("."));

                // Picking the solution that is already open does nothing and skips the save
                // prompt.
                if (ProjectManager.Instance.IsSolutionOpen(dlg.FileName))
                    return;

                // Unlike the recent-solution command, this prompt is not gated on HasProject; with
                // no dirty content it returns Close without asking.
                CloseState closeState = SolutionSaveChecker.CheckBeforeClose();
                if (closeState != CloseState.CancelClose)
                {
                    ProjectManager.Instance.ExcludeSolution(closeState);

                    // When PrepareSolution returns null, nothing loads and the path is not added
                    // to the recent list, although the previous solution has already been closed.
                    ProjectTemplateTag projectTemplateTag = ProjectManager.Instance.PrepareSolution(dlg.FileName);
                    if (projectTemplateTag != null)
                    {
                        ProjectManager.Instance.SwitchProjectIfNeed(projectTemplateTag);

                        m_asyncActionParam.SolutionName = m_strSlnName;
                        m_asyncActionInvoker.BeginInvoke();

                        // Record the recent open solution.
                        RecentOpen.Instance.Add(dlg.FileName, RecentItemOpenType.Project);
                    }
                }
            }
        }
    }
}
