/*
 * Runs the body of the new-project dialog, which is hosted in a DialogWindow. It collects a
 * project name, a folder and a package name, and keeps the host's OK button enabled only while
 * these look usable. On OK or Cancel it raises OnButtonClick with a NewProjectlEventArgs. The
 * class subscribes its own content_OnButtonClick to that event, which creates the solution through
 * ProjectManager and then starts ProjectAsyncActionInvoker. m_asyncActionParam is filled before
 * BeginInvoke and read back in the invoker's AsyncActionEvent handler, which creates the project
 * and adds it to the recent list.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.Core.Config;
using DrataZo.Localization;
using DrataZo.Common;

namespace DrataZo.Designer.UI
{
    /// <summary>
    /// Carries the dialog outcome from Button_Click to OnButtonClick subscribers: the entered
    /// texts, the empty-project choice and IsOK, which is false only when Cancel was the sender.
    /// </summary>
    public class NewProjectlEventArgs : EventArgs
    {
        private string m_name;
        private string m_folder;
        private string m_packageName;
        private bool m_isOK;
        private bool m_isEmptyProject;


        public NewProjectlEventArgs(bool result, string name, string folder, string package, bool IsEmptyProject)
        {
            m_isOK = result;
            m_name = name;
            m_folder = folder;
            m_packageName = package;
            m_isEmptyProject = IsEmptyProject;
        }

        public bool IsEmptyProject
        {
            get { return m_isEmptyProject; }
            set { m_isEmptyProject = value; }
        }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public string Folder
        {
            get { return m_folder; }
            set { m_folder = value; }
        }

        public string PackageName
        {
            get { return m_packageName; }
            set { m_packageName = value; }
        }

        public bool IsOK
        {
            get { return m_isOK; }
            set { m_isOK = value; }
        }
    }

    public partial class NewProject : UserControlBase
    {
        // 定义回调的包
        public delegate void NewProjectEventHandler(object sender, NewProjectlEventArgs args);

        // 定义回调的事件
        public event NewProjectEventHandler OnButtonClick;

        #region Private member

        private ProjectAsyncActionInvoker m_asyncActionInvoker;
        private DialogWindow m_hostWindow;
        /// <summary>
        /// Filled from Path.GetInvalidFileNameChars and scanned by CheckInvalidName against both
        /// the name and the package name.
        /// </summary>
        private char[] m_invalidChars;
        private string m_pathExamine;
        /// <summary>
        /// Built from m_pathExamine. IsMatch passes only when the folder text starts with one
        /// character from the class of '[' and ASCII letters followed by ':\', so "C:\Work" passes
        /// while "Work" or an empty box fails.
        /// </summary>
        private Regex m_regularExpre;
        /// <summary>
        /// Compared with the whole lowercased text, so "COM1" or "Con" is rejected.
        /// </summary>
        private string[] m_systemReservedNames = new string[] { "con", "aux", "prn", ".", "..", "com1", "com2", "com3", "com4", "com5", "com6", "com7", "com8", "com9", "lpt1", "lpt2", "lpt3", "lpt4", "lpt5", "lpt6", "lpt7", "lpt8", "lpt9" };
        /// <summary>
        /// Shared between content_OnButtonClick, which fills it before starting the invoker, and
        /// the AsyncActionEvent handler, which reads it.
        /// </summary>
        private CreateProjectParam m_asyncActionParam;

        #endregion

        #region Constacot & Initialize

        /// <summary>
        /// The host must expose OKButton and CancelButton: their captions are localized here and
        /// their clicks are routed to Button_Click by HookEvents.
        /// </summary>
        public NewProject(DialogWindow host)
        {
            m_hostWindow = host;
            this.InitializeComponent();
            this.textBlock2.Text = LocalizationResource.NewPjtDlg_Name;
            this.textBlock3.Text = LocalizationResource.NewPjtDlg_Folder;
            this.folderButton.Content = LocalizationResource.NewPjtDlg_Browse;
            this.textBlock4.Text = LocalizationResource.NewPjtDlg_PackageName;
            this.EmptyProjectCheckBox.Content = LocalizationResource.NewPjtDlg_CreateEmptyPjt;
            this.m_hostWindow.OKButton.Content = LocalizationResource.NewPjtDlg_OKButton;
            this.m_hostWindow.CancelButton.Content = LocalizationResource.NewPjtDlg_CancelButton;
            HookEvents();

            // Starts the folder box at ProjectManager's default project path.
            Folder.Text = ProjectManager.DefaultProjectPath;
            PackageName.GotFocus += new RoutedEventHandler(PackageName_GotFocus);
            folderButton.Click += new RoutedEventHandler(folderButton_Click);
            m_invalidChars = Path.GetInvalidFileNameChars();
            m_pathExamine = @"^[[a-zA-Z]:\\]*";
            m_regularExpre = new Regex(m_pathExamine);
            m_asyncActionParam = new CreateProjectParam();
            m_asyncActionInvoker = new ProjectAsyncActionInvoker();
            // The handler attached here does the actual project creation once BeginInvoke is
            // called.
            m_asyncActionInvoker.AsyncActionEvent += new ProjectAsyncActionEventHandler(m_asyncActionInvoker_AsyncActionEvent);
        }

        #endregion

        /// <summary>
        /// All three text boxes share one key handler and one text-changed handler, so Enter and
        /// Escape behave the same in each, and any edit re-evaluates the OK button.
        /// </summary>
        private void HookEvents()
        {
            m_hostWindow.OKButton.Click += new RoutedEventHandler(this.Button_Click);
            m_hostWindow.CancelButton.Click += new RoutedEventHandler(this.Button_Click);
            OnButtonClick += new NewProjectEventHandler(content_OnButtonClick);
            this.Name.PreviewKeyDown += new KeyEventHandler(Name_PreviewKeyDown);
            this.Folder.PreviewKeyDown += new KeyEventHandler(Name_PreviewKeyDown);
            this.PackageName.PreviewKeyDown += new KeyEventHandler(Name_PreviewKeyDown);
            this.Name.TextChanged += new TextChangedEventHandler(this.TextChanged);
            this.PackageName.TextChanged += new TextChangedEventHandler(this.TextChanged);
            this.Folder.TextChanged += new TextChangedEventHandler(this.TextChanged);
        }

        private void TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            OKButtonUpdate();
        }

        private void Name_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter counts as OK only while the OK button is enabled, so keyboard use cannot
            // bypass OKButtonUpdate's checks. Button_Click is passed a null RoutedEventArgs
            // because it only looks at the sender.
            if (e.Key == Key.Return && m_hostWindow.OKButton.IsEnabled)
            {
                Button_Click(this.m_hostWindow.OKButton, null);
                e.Handled = true;
            }

            // Escape goes through the same Cancel path as the Cancel button, which ends with the
            // host window being closed.
            if (e.Key == Key.Escape)
            {
                Button_Click(this.m_hostWindow.CancelButton, null);
            }
        }

        /// <summary>
        /// Enables OK only when the name and package name are non-empty and the folder passes
        /// m_regularExpre. Name and package content is checked later, on click.
        /// </summary>
        private void OKButtonUpdate()
        {
            if (Name.Text.Length != 0 &&
                PackageName.Text.Length != 0 &&
                m_regularExpre.IsMatch(Folder.Text))
            {
                this.m_hostWindow.OKButton.IsEnabled = true;
            }
            else
            {
                this.m_hostWindow.OKButton.IsEnabled = false;
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The check runs for both buttons, but its result is used only on the OK path.
            bool IsNameLegal = CheckInvalidName();
            NewProjectlEventArgs par = new NewProjectlEventArgs(true, Name.Text, Folder.Text, PackageName.Text, EmptyProjectCheckBox.IsChecked.Value);
            // For OK, the order of checks is: invalid or reserved names first, then length, then
            // normalizing the folder. Each failure shows a warning and returns without raising
            // OnButtonClick, so the dialog stays open.
            if (sender == this.m_hostWindow.OKButton)
            {
                if (!IsNameLegal)
                {
                    GALTEREL.Windows.Controls.MessageBox.Show(LocalizationResource.NewPjtDlg_ErrorNameString1,
                        LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                else if (Name.Text.Length > 40 || PackageName.Text.Length > 40)
                {
                    GALTEREL.Windows.Controls.MessageBox.Show(LocalizationResource.NewPjtDlg_ErrorNameString2,
                       LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                else if (!par.Folder.Substring(par.Folder.Length - 1, 1).Equals(@"\"))
                {
                    par.Folder = par.Folder + @"\";
                }
            }
            else if (sender == this.m_hostWindow.CancelButton)
            {
                par.IsOK = false;
            }
            // content_OnButtonClick is always subscribed by HookEvents; any other subscriber
            // receives the same args.
            if (OnButtonClick != null)
            {
                OnButtonClick(this, par);
            }
        }

        /// <summary>
        /// Returns false if either text contains any invalid file-name character, or equals a
        /// reserved name after lowercasing; otherwise true. Empty text passes here.
        /// </summary>
        private bool CheckInvalidName()
        {
            foreach (char c in m_invalidChars)
            {
                if (PackageName.Text.Contains(c.ToString()) || Name.Text.Contains(c.ToString()))
                {
                    return false;
                }
            }
            foreach (string s in m_systemReservedNames)
            {
                if (Name.Text.ToLower() == s || PackageName.Text.ToLower() == s)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Handles both outcomes. For Cancel, or when SolutionSaveChecker returns Cancel, it skips
        /// creation and just closes the host window.
        /// </summary>
        private void content_OnButtonClick(object sender, NewProjectlEventArgs args)
        {
            if (args.IsOK)
            {

                // The solution file path is folder + package + ".b1s", e.g. "C:\Work\" + "Pkg"
                // gives "C:\Work\Pkg.b1s". If that file already exists, an information box is
                // shown and the dialog stays open.
                if (File.Exists(args.Folder + args.PackageName + ".b1s"))
                {
                    GALTEREL.Windows.Controls.MessageBox.Show(LocalizationResource.NewPjtDlg_ErrorNameString3,
                           LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;

                }


                // Gives the user the chance to deal with the currently open solution. Any answer
                // other than Cancel is passed to ExcludeSolution before the new solution is
                // prepared.
                CloseState csf = SolutionSaveChecker.CheckBeforeClose();
                if (csf != CloseState.Cancel)
                {
                    ProjectManager.Instance.ExcludeSolution(csf);
                    try
                    {
                        // The order matters: prepare the solution file, switch to the default
                        // template's project type if needed, and complete the solution before the
                        // async step creates the project inside it.
                        ProjectManager.Instance.PrepareCreateSolution(args.Folder + args.PackageName + ".b1s");
                        ProjectTemplateTag projectTemplateTag = ProjectTemplateManager.Instance.DefaultProjectTemplate.CurrentProjectTemplateTag;
                        ProjectManager.Instance.SwitchProjectIfNeed(projectTemplateTag);
                        ProjectManager.Instance.CompleteCreateSolution(args.PackageName);
                        this.m_asyncActionParam.FilePath = args.Folder + args.PackageName + ".b1s";
                        this.m_asyncActionParam.Name = args.Name;
                        this.m_asyncActionParam.PackageName = args.PackageName;
                        this.m_asyncActionParam.ProjTemplateTag = projectTemplateTag;
                        this.m_asyncActionParam.IsEmptyProject = args.IsEmptyProject;
                        // m_asyncActionParam must be fully set before this call, because the
                        // AsyncActionEvent handler reads it.
                        this.m_asyncActionInvoker.BeginInvoke();
                    }
                    catch (Exception exp)
                    {
                        // Any failure during preparation shows the exception message and returns
                        // before Close, leaving the dialog open for another attempt.
                        GALTEREL.Windows.Controls.MessageBox.Show(exp.Message,
                            LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                }
            }
            this.m_hostWindow.Close();
        }

        private void m_asyncActionInvoker_AsyncActionEvent(ProjectAsyncActioEventArgs eventArgs)
        {
            // Creates the project from the values stored in content_OnButtonClick, then records
            // the solution file path as a recently opened project.
            if (this.m_asyncActionParam != null)
            {
                ProjectManager.Instance.CreateProject(m_asyncActionParam.Name,
                    m_asyncActionParam.ProjTemplateTag,
                    m_asyncActionParam.IsEmptyProject);
                RecentOpen.Instance.Add(m_asyncActionParam.FilePath, RecentItemOpenType.Project);
            }
        }

        /// <summary>
        /// If the package name's Text is data bound, the binding is removed while the current value
        /// is kept. From then on the box holds a plain local value that the user edits, instead of
        /// following the binding source.
        /// </summary>
        private void PackageName_GotFocus(object sender, RoutedEventArgs e)
        {
            string packageName = PackageName.Text;
            DependencyProperty TextProperty = TextBox.TextProperty;
            if (BindingOperations.IsDataBound(PackageName, TextProperty))
            {
                BindingOperations.ClearBinding(PackageName, TextProperty);
            }
            PackageName.Text = packageName;
        }

        /// <summary>
        /// Uses the Windows Forms folder browser, starting at the current folder text. Only an OK
        /// result replaces the text, and that replacement then runs OKButtonUpdate through
        /// TextChanged.
        /// </summary>
        private void folderButton_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog m = new System.Windows.Forms.FolderBrowserDialog();
            m.SelectedPath = Folder.Text;
            if (m.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Folder.Text = m.SelectedPath;
            }
        }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            // Gives the name box keyboard focus once the layout has loaded.
            this.Name.Focus();
        }
    }
}
