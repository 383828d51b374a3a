/*
 * Reopens a solution chosen from the recent-projects list. Invoke checks that the file still
 * exists and skips a solution that is already open. It asks whether to save the current solution
 * before closing it, adds the path to the recent list again, prepares the new solution and starts
 * the async invoker. The handler then loads the solution by name, with ProjectLoadChecker deciding
 * which project types may load.
 */
using System.IO;

using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Configs;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.SolutionManagement;

namespace DrataZo.Designer.UI
{
    class OpenRecentSolutionCommand : MenuItemCommand
    {
        private ProjectAsyncActionInvoker m_asyncActionInvoker;
        /// <summary>
        /// Holds only the solution name, set in Invoke just before BeginInvoke.
        /// </summary>
        private OpenSolutionParam m_asyncActionParam;

        public OpenRecentSolutionCommand()
        {
            m_asyncActionInvoker = new ProjectAsyncActionInvoker();
            m_asyncActionInvoker.AsyncActionEvent += new ProjectAsyncActionEventHandler(m_asyncActionInvoker_AsyncActionEvent);
            m_asyncActionParam = new OpenSolutionParam();
        }
        private void m_asyncActionInvoker_AsyncActionEvent(ProjectAsyncActioEventArgs eventArgs)
        {
            // The full path went to PrepareSolution in Invoke; only the bare name reaches
            // LoadSolution.
            ProjectManager.Instance.LoadSolution(m_asyncActionParam.SolutionName, ProjectLoadChecker.Instance);
        }

        public override void Invoke(object parameter)
        {
            string solutionPath = (parameter as CommandParameter).TypeName;
            if (File.Exists(solutionPath))
            {
                // For a path ending in "Demo.b1s" the name is "Demo".
                string m_strSlnName = Path.GetFileNameWithoutExtension(solutionPath);
                if (ProjectManager.Instance.IsSolutionOpen(solutionPath))
                    return;

                // The save prompt appears only when a project is open; choosing Cancel returns and
                // leaves the current solution loaded.
                if (ProjectManager.Instance.HasProject)
                {
                    CloseState closeState = SolutionSaveChecker.CheckBeforeClose();
                    if (closeState != CloseState.CancelClose)
                    {
                        // closeState tells ExcludeSolution whether to save (Save) or simply close
                        // (Close) the current solution.
                        ProjectManager.Instance.ExcludeSolution(closeState);
                    }
                    else
                    {
                        return;
                    }
                }

                // Re-add to the recent open.
                RecentOpen.Instance.Add(solutionPath, RecentItemOpenType.Project);

                // The recent entry is written before PrepareSolution, so it stays listed even when
                // preparation returns null and nothing loads.
                ProjectTemplateTag projectTemplateTag = ProjectManager.Instance.PrepareSolution(solutionPath);
                if (projectTemplateTag != null)
                {
                    ProjectManager.Instance.SwitchProjectIfNeed(projectTemplateTag);

                    m_asyncActionParam.SolutionName = m_strSlnName;
                    m_asyncActionInvoker.BeginInvoke();
                }
            }
            else
            {
                // A file that no longer exists is dropped from the recent list and reported.
                RecentOpen.Instance.Remove(solutionPath, RecentItemOpenType.Project);
                GALTEREL.Windows.Controls.MessageBox.Show(DrataZo.Localization.LocalizationResource.OpenSolutionDlg_ErrorString1, DrataZo.Localization.LocalizationResource.MessageBox_Title);
            }
        }
    }
}
