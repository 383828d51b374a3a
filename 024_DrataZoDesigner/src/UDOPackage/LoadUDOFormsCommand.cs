/*
 * Menu command that lets the user pick a UDO from a list and then either opens its form as a new
 * project item or only records the pick. Invoke takes the owner window and the load flag from a
 * LoadUDOFormsCommandParam. InvokeInternal then shows the login dialog when no company settings
 * are cached, opening the UDO list only after a login click, or otherwise opens the list directly.
 * A double-click in the list decides the outcome: with loading on, a UDOProjectItemContent is
 * created, opened and added to the active project; with loading off, the code and SRF are stored
 * for UDOFormIDContent.
 */
using System;
using System.Windows;
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.InteropService;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.UI;
using DrataZo.Localization;
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Factory;
using DrataZo.Designer.Framework.Interface;
using MessageBox = GALTEREL.Windows.Controls.MessageBox;

namespace DrataZo.Designer.UDOPackage
{
    /// <summary>
    /// Command for load udo forms content.
    /// </summary>
    public class LoadUDOFormsCommand : MenuItemCommand
    {
        /// <summary>
        /// Zero means no owner was given; the forms then fall back to the active main window.
        /// </summary>
        private IntPtr m_ownerWindowHandle = IntPtr.Zero;

        private CompanyLoginForm m_companyLoginForm;

        private UDOListForm m_udoListForm;

        private UDOFormIDAndContent m_UDOFormIDContent;

        /// <summary>
        /// Starts true and keeps the value from the previous Invoke when a later call passes no
        /// usable parameter.
        /// </summary>
        private bool m_IsToLoadUDOForm = true;

        private void InvokeInternal()
        {
            try
            {
                // Each call creates new forms and subscribes to them; errors raised while building
                // or showing them end in the message box below.
                if (!B1DIConnection.IsSetCompanyConfig())
                {
                    m_companyLoginForm = new CompanyLoginForm();
                    m_companyLoginForm.SetCompanyLoginFormParent(m_ownerWindowHandle);

                    m_companyLoginForm.OnLoginButtonClick += m_companyLoginForm_OnLoginButtonClick;

                    m_companyLoginForm.ShowCompanyLoginForm(m_ownerWindowHandle);
                }
                else
                {

                    m_udoListForm = new UDOListForm();
                    m_udoListForm.SetCompanyLoginFormParent(m_ownerWindowHandle);

                    m_udoListForm.UDOListControl.OnListDoubleClick += UDOListControl_OnListDoubleClick;

                    //load
                    m_udoListForm.ShowCompanyLoginForm(m_ownerWindowHandle);
                }
            }
            catch (Exception e)
            {
                /// Hint message.
                MessageBox.Show(e.Message, LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Login button click event treatment.
        /// </summary>
        private void m_companyLoginForm_OnLoginButtonClick(object sender, LoginButtonClickEventArgs args)
        {
            // success connect to server.

            m_udoListForm = new UDOListForm();
            // The login args are not inspected, because CompanyLoginForm raises this event only
            // for the login button.
            m_udoListForm.SetCompanyLoginFormParent(m_ownerWindowHandle);
            m_udoListForm.UDOListControl.OnListDoubleClick += UDOListControl_OnListDoubleClick;

            //load
            m_udoListForm.ShowCompanyLoginForm(m_ownerWindowHandle);
        }

        public override void Invoke(object parameter)
        {
            LoadUDOFormsCommandParam param;
            // A null parameter or one of another type leaves the owner handle and load flag as
            // they were.
            if (parameter != null)
            {
                param = parameter as LoadUDOFormsCommandParam;
                if (param != null)
                {
                    m_IsToLoadUDOForm = param.IsToLoadForm;
                    m_ownerWindowHandle = param.WinHandle;
                }
            }

            InvokeInternal();
        }

        /// <summary>
        /// Listcontrol double click event treatment.
        /// </summary>
        private void UDOListControl_OnListDoubleClick(object sender, UDOListViewEventArgs args)
        {
            // With loading off, only the latest double-click is kept, and each one replaces the
            // previous pick.
            if (!m_IsToLoadUDOForm)
            {
                m_UDOFormIDContent = new UDOFormIDAndContent(args.UDOCode, args.FormSRF);
                return;
            }

            // Looks up the item template by category and name; if none is found, the double-click
            // does nothing.
            ProjectItemTemplateTag projectitem = ProjectTemplateManager.Instance.SelectProjectItemTemplate("Add-on", "UDOForm");
            if (projectitem != null)
            {
                IProjectItemContent content = null;

                //get new projectitemcontent 
                string contentImpAssembly = projectitem.ContentImpAssembly;
                string contentClass = projectitem.ContentClass;

                // Builds the content object from the template's assembly and class names; a null
                // result also does nothing.
                content = CreationFactory<IProjectItemContent>.Create(contentImpAssembly, contentClass, projectitem);
                if (content != null)
                {
                    // The item name is the UDO code with a prefix: code "ABC" gives "UDO_ABC.b1f".
                    // If an item of that name is already in the project, an error is shown instead
                    // of adding a second copy.
                    string udoCodeID = "UDO_" + args.UDOCode;

                    if (!ProjectManager.Instance.ContainsItem(udoCodeID+".b1f"))
                    {
                        // The casts below assume the template's class is UDOProjectItemContent;
                        // any other type makes the cast null and the assignment throw. This
                        // handler runs from the list's event, outside InvokeInternal's try block.
                        content.OwnerProjectContent = ProjectManager.Instance.CandidateProjectContent;
                        (content as UDOProjectItemContent).UDOCode = args.UDOCode;
                        (content as UDOProjectItemContent).Data = args.FormSRF;

                        // The candidate project becomes the active one, and the new item becomes
                        // both active and candidate before it is opened; OnCreate then runs and
                        // the item is added to that project.
                        ProjectManager.Instance.ActiveProjectContent = ProjectManager.Instance.CandidateProjectContent;
                        ProjectManager.Instance.ActiveProjectItemContent = content;
                        ProjectManager.Instance.CandidateProjectItemContent = content;

                        ProjectManager.Instance.OpenProjectItem(content);                        

                        content.OnCreate();

                        ProjectManager.Instance.ActiveProjectContent.AddProjectItem(content);
                        
                    }
                    else
                    {
                        MessageBox.Show(LocalizationResource.LoadUDOCmd_ErrorString1, LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
            }
        }

        public UDOFormIDAndContent UDOFormIDContent 
        {
            get 
            {
                return m_UDOFormIDContent;
            }
        }

    }
}
