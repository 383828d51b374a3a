/*
 * Toolbar and menu commands for the workflow designer. ValidationCommand checks the root process
 * model of the active view and reports the outcome in a message box. WFOpenExternalFileCommand
 * lets the user pick a file by extension and finds the project template and item template tag for
 * that extension. It then reactivates the file if it is already open, otherwise opens it as an
 * external item, and finally records it in the recent-files list. WFSettingCommand shows a modal
 * settings window, and WFAddCommand exposes a view model ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DrataZo.Designer.UI.Library;
using DrataZo.Designer.Framework.Config;
using DrataZo.Designer.UI;
using DrataZo.Designer.Framework.Env;
using NodeShape = DrataZo.Designer.UI.Library.NodeShape;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Plugin;
using DrataZo.Designer.UI.ToolBoxControl;
using System.Windows;
using GALTEREL.Windows.Controls;
using MessageBox = GALTEREL.Windows.Controls.MessageBox;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Workflow.Editors;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow.Commands
{
    public class ValidationCommand : WFUICommand
    {
        public override void Invoke(Object parameter)
        {
            // The cast comes before the try, so a root model that is not a ProcessModel throws
            // InvalidCastException, which the handlers below do not catch.
            var model = (ProcessModel)DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(DesignerEnvironment.Instance.ActiveViewModelProxy.RootModelID);
            try
            {
                // Failure is signalled by throwing one of the two exception types handled below;
                // any other exception propagates to the caller.
                model.CheckValidation();

            }
            catch (Exceptions.ProcessValidationException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                // Returning here keeps the success message below from being shown after an error.
                return;
            }
            catch (Exceptions.ElementValidationException exValidation) {
                MessageBox.Show(exValidation.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            MessageBox.Show(Resources.Globalization.GeneralResources.MESSAGE_STR_1, "Message", MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }

    public class WFAddCommand : WFUICommand
    {
        private string m_viewModelID;

        public override void Invoke(Object paramter)
        {
        }

        public string ViewModelID
        {
            get
            {
                return this.m_viewModelID;
            }
        }
    }

    internal class WFOpenExternalFileCommand : WFUICommand
    {
        public override void Invoke(object parameter)
        {
            List<string> availableExt = new List<string>(1);
            availableExt.Add("xbml");

            string filter = string.Empty;

            // Each extension becomes "(*.ext)|*.ext", and entries are joined by "|". With the
            // single "xbml" entry the filter is "(*.xbml)|*.xbml". The separator test uses
            // IndexOf, so it checks the first position of an extension, not the loop position.
            string sFormat = "(*.{0})|*.{0}";
            foreach (string ext in availableExt)
            {
                filter += string.Format(sFormat, ext);
                if (availableExt.IndexOf(ext) != availableExt.Count - 1)
                    filter += "|";
            }

            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.Title = "Open External File";
            dialog.Multiselect = false;
            dialog.CheckPathExists = true;
            dialog.CheckFileExists = true;
            dialog.Filter = filter;

            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // GetExtension keeps the dot, so "a.xbml" gives ".xbml", trimmed here to "xbml". A
                // name without an extension gives an empty string, and the trim is skipped.
                string ext = System.IO.Path.GetExtension(dialog.FileName);
                if (!string.IsNullOrEmpty(ext) && ext.Contains("."))
                    ext = ext.Substring(1);

                ProjectTemplate pt = ProjectTemplateManager.Instance.GetProjectTemplateByFileExtension(ext);

                ProjectItemTemplateTag pitt = pt.GetProjectItemTemplateTagByFileExtension(ext);

                // When no item template tag matches the extension, nothing is opened and the file
                // is not added to the recent list.
                if (pitt != null)
                {
                    string filePath = dialog.FileName;
                    IProjectItemContent content = null;
                     ProjectManager pm = ProjectManager.Instance;

                    // IsExternalFileOpen supplies the open content through the ref argument when
                    // the path is already open, so that item is activated instead of being opened
                    // a second time.
                    if (pm.IsExternalFileOpen(filePath, ref content))
                    {
                        pm.ActiveProjectItemContent = content;
                        content.OnActivate();
                    }
                    else
                    {
                        string name = System.IO.Path.GetFileNameWithoutExtension(filePath);
                        pm.OpenExternalItem(filePath, name, pt.CurrentProjectTemplateTag, pitt, false);
                    }

                    // Recorded in both branches, whether the file was newly opened or only
                    // reactivated.
                    RecentOpen.Instance.Add(filePath, RecentItemOpenType.File);
                }
            }
        }
    }

    internal class WFSettingCommand : MenuItemCommand
    {
        public override void Invoke(object parameter)
        {
            // Fixed-size 400 by 150 window, without resize, maximize, minimize or a taskbar entry.
            // It is shown modally over the active main window.
            WindowBase dialog = new WindowBase();
            dialog.Title = "Settings";
            dialog.Width = 400;
            dialog.Height = 150;
            dialog.CanResize = false;
            dialog.CanMaximize = false;
            dialog.CanMinimize = false;
            dialog.ShowInTaskbar = false;
            dialog.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;

            WFSettingControl content = new WFSettingControl();
            dialog.Content = content;

            dialog.ShowDialog(GALTEREL.Windows.InteropService.GlobalEnv.Instance.ActiveMainWindow);
        }

        /// <summary>
        /// Always returns true, so the settings command is always available.
        /// </summary>
        public override bool CanInvoke(object stateUpdateParam)
        {
            return true;
        }
    }
}
