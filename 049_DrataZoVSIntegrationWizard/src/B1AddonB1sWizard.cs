/*
 * Shows a file dialog when an item template runs, so the user can pick a .b1s file, and stores its
 * full path and file name in two instance fields. RunStarted does all of the work. If the host is
 * not a DTE, if the dialog is cancelled, or if anything else fails, the wizard stops with
 * WizardCancelledException.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualStudio.TemplateWizard;
using EnvDTE;

namespace DrataZo.VSIntegration.Wizard
{
    partial class B1AddonB1sWizard : IWizard
    {
        #region IWizard Members

        /// <summary>
        /// Holds the full path of the chosen .b1s file, set by RunStarted. It stays empty if no
        /// file is chosen.
        /// </summary>
        private string b1fFileFullPath = string.Empty;
        /// <summary>
        /// Holds the file name without its directory, taken from SafeFileName.
        /// </summary>
        private string b1fFileName = string.Empty;

        public void BeforeOpeningFile(ProjectItem projectItem)
        {
        }

        public void ProjectItemFinishedGenerating(ProjectItem projectItem)
        {
        }

        public void RunFinished()
        {
        }

        public void RunStarted(object automationObject, System.Collections.Generic.Dictionary<string, string> replacementsDictionary, WizardRunKind runKind, object[] customParams)
        {
            // Every exception in this block is caught below and replaced by a new
            // WizardCancelledException, including the one CancelAdding throws, so the caller only
            // ever sees a cancel.
            try
            {
                // The "as" cast gives null instead of throwing when the host object is not a DTE.
                DTE dte = automationObject as DTE;
                if (dte == null)
                {
                    CancelAdding();
                }
                
                OpenFileDialog openFileDisalog = new OpenFileDialog();
                openFileDisalog.InitialDirectory = dte.Solution.FullName;
                openFileDisalog.Filter = "JalbeVio Studio files (*.b1s)|*.b1s";
                openFileDisalog.FilterIndex = 2;
                openFileDisalog.RestoreDirectory = true;
                // On Cancel, CancelAdding throws, so both path fields keep their empty value.
                if (openFileDisalog.ShowDialog() == DialogResult.Cancel)
                {
                    CancelAdding();
                }
                this.b1fFileFullPath = openFileDisalog.FileName;
                this.b1fFileName = openFileDisalog.SafeFileName;
            }
            catch (Exception ex)
            {
                throw new WizardCancelledException();
            }
        }

        /// <summary>
        /// This method always throws and never returns, which is how callers skip the rest of
        /// RunStarted.
        /// </summary>
        private void CancelAdding()
        {
            throw new WizardCancelledException();
        }

        public bool ShouldAddProjectItem(string filePath)
        {
            return true;
        }

        #endregion
    }
}
