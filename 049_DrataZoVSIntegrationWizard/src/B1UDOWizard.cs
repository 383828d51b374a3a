/*
 * Generates a .b1f item from a UDO form picked through LoadUDOFormsCommand. RunStarted invokes the
 * command with the main window handle and keeps the selected UDO code and form text. It derives
 * the form type from that text and puts the type into $sysFormType$ for template substitution.
 * ProjectItemFinishedGenerating then converts the stored text for each .b1f item, tags it with the
 * UDO form category and overwrites the generated file. Any failure inside either method's try
 * becomes WizardCancelledException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.VisualStudio.TemplateWizard;
using EnvDTE;
using DrataZo.Designer.UI;
using DrataZo.Designer.FormPackage;
using DrataZo.Designer.UDOPackage;
using DrataZo.VSIntegration.B1DesignerVSPackage.Utilities;

namespace DrataZo.VSIntegration.Wizard
{
    class B1UDOWizard : IWizard
    {
        /// <summary>
        /// Holds the UDO code of the selected form, taken from the command result.
        /// </summary>
        private string m_UDOCode;
        /// <summary>
        /// Holds the form type derived from the form text; it fills $sysFormType$.
        /// </summary>
        private string m_UDOFormType;
        /// <summary>
        /// Holds the form text, which RunStarted must set before ProjectItemFinishedGenerating
        /// converts it.
        /// </summary>
        private string m_UDOFormSRF;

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
                // Only .b1f items are rewritten; other generated items keep their template
                // content.
                if (projectItem.Name.EndsWith(".b1f"))
                {
                    string sysFormB1F = B1fUtil.SRF2B1FString(this.m_UDOFormSRF);
                    B1fUtil.AddFormCategoryIntoB1f(ref sysFormB1F, B1fUtilCategoryManager.BlankFormCategoryName.UDOForm);
                    File.WriteAllText(projectItem.FileNames[0], sysFormB1F);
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
            // For a host that is not a DTE, nothing is stored and all three fields stay null.
            if (automationObject is DTE)
            {
                try
                {
                    DTE dteInstance = (DTE)automationObject;

                    LoadUDOFormsCommand command = new LoadUDOFormsCommand();
                    LoadUDOFormsCommandParam commandParam = new LoadUDOFormsCommandParam();
                    // The command runs with IsToLoadForm off, and its result arrives in
                    // UDOFormIDContent.
                    commandParam.IsToLoadForm = false;
                    commandParam.WinHandle = dteInstance.MainWindow.HWnd;
                    command.Invoke(commandParam);

                    // A null result cancels; the throw is caught below and replaced by a new
                    // WizardCancelledException.
                    if (command.UDOFormIDContent == null)
                    {
                        throw new WizardCancelledException();
                    }

                    this.m_UDOCode = command.UDOFormIDContent.UDOCode;
                    this.m_UDOFormSRF = command.UDOFormIDContent.FormSRF;
                    
                    this.m_UDOFormType = ProjectItemGenerator.GetB1FormTypeFromSRF(this.m_UDOFormSRF);

                    // The template's $sysFormType$ token receives the type derived from the form
                    // text.
                    replacementsDictionary["$sysFormType$"] = this.m_UDOFormType;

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
