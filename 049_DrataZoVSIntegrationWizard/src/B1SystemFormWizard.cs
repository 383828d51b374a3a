/*
 * Generates a .b1f item from a system form the user picks. RunStarted either records a silent run
 * and stops, or invokes AddSystemFormCommand with the main window handle. It then reads the chosen
 * type ID, locates that type's source file and loads the file's text. It also puts the type ID
 * into $sysFormType$ for template substitution. ProjectItemFinishedGenerating later handles each
 * .b1f item in a non-silent run: it converts that text to b1f form, tags it with the system form
 * category, overwrites the generated file and attaches a copy of the source file beneath the item.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.VisualStudio.TemplateWizard;
using EnvDTE;
using DrataZo.Designer.UI;
using DrataZo.Designer.FormPackage;
using DrataZo.VSIntegration.B1DesignerVSPackage.Utilities;

namespace DrataZo.VSIntegration.Wizard
{
    class B1SystemFormWizard : IWizard
    {
        private const string B1Folder = @"B1\";

        /// <summary>
        /// Holds the chosen form type; its TypeID selects the source file and fills $sysFormType$.
        /// </summary>
        private AddSystemFormCommand.SysFormTypeTitle _sysFormType;
        /// <summary>
        /// Holds the raw source text read in RunStarted and converted later; it stays null in a
        /// silent run.
        /// </summary>
        private string _sysFormSRF;
        /// <summary>
        /// Holds the source file path, which is also copied next to the generated item.
        /// </summary>
        private string _sysFmFilePath;
        /// <summary>
        /// Set when $runsilent$ equals "true" ignoring case; both the dialog and the b1f rewrite
        /// are then skipped.
        /// </summary>
        private bool _isSilent;

        #region IWizard Members

        public void BeforeOpeningFile(ProjectItem projectItem)
        {
        }

        public void ProjectFinishedGenerating(Project project)
        {
        }

        public void ProjectItemFinishedGenerating(ProjectItem projectItem)
        {
            try
            {
                // The silent check is needed because _sysFormSRF and _sysFmFilePath are never set
                // in a silent run; items that are not .b1f keep their generated content.
                if (projectItem.Name.EndsWith(".b1f") && !_isSilent)
                {
                    string sysFormB1F = B1fUtil.SRF2B1FString(_sysFormSRF);
                    B1fUtil.AddFormCategoryIntoB1f(ref sysFormB1F, B1fUtilCategoryManager.BlankFormCategoryName.SystemForm);
                    // Replaces whatever the template wrote to the item's first file.
                    File.WriteAllText(projectItem.FileNames[0], sysFormB1F);
                    
                    // For example, an item at C:\P\Form1.b1f gives C:\P\Form1.b1f__orig_srf; the
                    // copy overwrites an existing clone because its third argument is true.
                    string srfCloneFile = projectItem.FileNames[0] + "__orig_srf";
                    File.Copy(_sysFmFilePath, srfCloneFile, true);
                    try
                    {
                        // Adds the clone as a child of the .b1f item; a failure here is ignored,
                        // so the rewritten .b1f still stands.
                        projectItem.ProjectItems.AddFromFile(srfCloneFile);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                throw new WizardCancelledException();
            }
        }

        public void RunFinished()
        {
        }

        public void RunStarted(object automationObject, Dictionary<string, string> replacementsDictionary, WizardRunKind runKind, object[] customParams)
        {
            if (automationObject is DTE)
            {
                DTE dteInstance = (DTE)automationObject;

                // The $runsilent$ key must be present, or the indexer throws KeyNotFoundException;
                // the comparison ignores case, so "True" also counts.
                if (string.Compare(replacementsDictionary["$runsilent$"], "true", true) == 0)
                {
                    this._isSilent = true;
                    return;
                }

                //Invoke the command AddSystemFormCommand to get the system form type
                AddSystemFormCommand command = new AddSystemFormCommand();
                FormIDAppIDStuctParam commandParam = new FormIDAppIDStuctParam();
                commandParam.WinHandle = dteInstance.MainWindow.HWnd;
                command.Invoke(commandParam);
                this._sysFormType = command.SysFormTitle;
                this._sysFmFilePath = AddSystemFormCommand.GetSysFormFilePath(this._sysFormType.TypeID);
                // A missing source file cancels the wizard before any read is tried.
                if (!File.Exists(_sysFmFilePath))
                {
                    throw new WizardCancelledException();
                }
                
                try
                {
                    this._sysFormSRF = File.ReadAllText(_sysFmFilePath);
                    // Set only after the read succeeds, so the template receives the type ID only
                    // when the source text is loaded.
                    replacementsDictionary["$sysFormType$"] = this._sysFormType.TypeID;
                }
                catch (Exception ex)
                {
                    throw new WizardCancelledException();
                }    
            }
        }

        public bool ShouldAddProjectItem(string filePath)
        {
            return true;
        }

        #endregion
    }
}
