using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using DrataZo.Designer.Workflow.Editors;
using System.Collections.ObjectModel;
using DrataZo.Designer.Workflow.Models;
using GALTEREL.Data.DI;
using System.Resources;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Workflow.Resources.Globalization;
using GALTEREL.Data.ComInvokes;
using GALTEREL.Data;
using GALTEREL.Data.Base;

namespace DrataZo.Designer.Workflow.Editors
{
    /// <summary>
    /// Interaction logic for ParticipantsControl.xaml
    /// </summary>
    public partial class ParticipantsControl : GALTEREL.Windows.Controls.UserControlBase, IEditorPart
    {
        /// <summary>
        /// Holds whatever was passed to the constructor; InitUserTaskList casts it to UserTaskModel
        /// or else ManualTaskModel, so any other non-null type fails there; null excludes no task.
        /// </summary>
        private object userTask;

        // Store all users, groups and teams from server.
        public static ObservableCollection<string> m_Users = new ObservableCollection<string>();

        // Selected users by the user.
        public ObservableCollection<string> select_Users = new ObservableCollection<string>();
        // Store all teams' name.
        public static readonly List<string> Team = new List<string>();
        // Store all dynamic call entries to realize the dynamic workflow.
        public static readonly List<string> DynamicCall = new List<string>();
        // Store every elements' information in a workflow.
        public static readonly List<WorkflowElements> ElementList = new List<WorkflowElements>();

        private bool isHidden = true;
        public ParticipantsControl() : this(null)
        {

        }

        /// <summary>
        /// Loads users and the element list right away through OnInit, so building the control may
        /// open the company login form.
        /// </summary>
        public ParticipantsControl(object userTaskInstance)
        {
            userTask = userTaskInstance;
            InitializeComponent();

            OnInit();
        }

        /// <summary>
        /// Get users info from server, including users, partitioned users and teams.
        /// </summary>
        /// <param name="conn">Connection to server</param>
        public static void getUsersFromCompany(DIConnection conn)
        {
            // Object type 300 is the record set used to run the queries below; the same record set
            // is reused for both queries.
            object pRset = conn.Company.Call("GetBusinessObject", "300");

            // Using the SQL to select the user_code from OUSR.
            if (DIConnection.DBType == SQLHana.No)
            {
                pRset.Call("DoQuery", "select user_code from OUSR");
            }
            else
            {
                pRset.Call("DoQuery", "select \"USER_CODE\" from \"OUSR\"");
            }

            // Store users' name in he list Muser.
            while (!Convert.ToBoolean(pRset.Get("EOF")))
            {
                object fields = pRset.Get("Fields");

                object Item = fields.Call("Item", 0);
                object value = Item.Get("Value");

                // Ignore the system user "workflow".
                if (!Convert.ToString(value).Equals("Workflow", StringComparison.OrdinalIgnoreCase))
                {
                    m_Users.Add(Convert.ToString(value));
                }
                pRset.Call("MoveNext");
            }

            //The query for MS SQl Server
            if (DIConnection.DBType == SQLHana.No)
            {
                // Only teams with at least one row in HTM1 are listed; the group by keeps one row
                // per team name.
                pRset.Call("DoQuery", "select OHTM.name from HTM1, OHTM where HTM1.teamID = OHTM.teamID group by OHTM.name");
            }
            else //The query for Sap HANA
            {
                pRset.Call("DoQuery", "select \"OHTM\".\"name\" from \"HTM1\", \"OHTM\" where \"HTM1\".\"teamID\" = \"OHTM\".\"teamID\" group by \"OHTM\".\"name\"");
            }

            //Store the team name, which has no other members in the list Muser.
            while (!Convert.ToBoolean(pRset.Get("EOF")))
            {
                object fields = pRset.Get("Fields");
                object Item = fields.Call("Item", 0);
                object value = Item.Get("Value");

                // Team names go into both lists, so m_Users mixes users and teams and Team marks
                // which entries are teams. A team sharing a user's name is listed twice.
                m_Users.Add(Convert.ToString(value));
                // Store the team name in the list Team.
                Team.Add(Convert.ToString(value));
                pRset.Call("MoveNext");
            }
        }

        /// <summary>
        /// User configure the users, groups and teams it selected.
        /// </summary>
        public Object SelectedValue
        {
            // Builds a comma-separated list of quoted tags, for example
            // 'alice','Team*Sales','Manager*42'. An empty selection gives an empty string.
            get
            {
                string strUserValue = string.Empty;
                string strResult;
                string[] strNames;
                string strElementName;
                string strID;

                foreach (string st in select_Users)
                {
                    strResult = st;
                    // If the object the user select is the team, add the tag for it.
                    if (Team.Contains(st))
                    {
                        strResult = "Team*" + st;
                    }

                    // If the object the user select need the dynamic call, find the detail info in the workflow.
                    if (DynamicCall.Contains(st))
                    {
                        // A dynamic entry is "<element name> <relation>", so the last word is the
                        // relation and the words before it are the element name, which may itself
                        // contain spaces.
                        strNames = st.Split(' ');
                        if (strNames.Length == 1)
                        {
                            // A one-word dynamic entry makes the whole value empty, not just this
                            // entry.
                            return string.Empty;
                        }

                        // Get the element's name.
                        strElementName = string.Empty;
                        for (int i = 0; i < strNames.Length - 1; i++)
                        {
                            strElementName += " " + strNames[i];
                        }

                        // Get the element's ID through element's name.
                        strID = WorkflowElements.getIDWithName(ElementList, strElementName.Trim());
                        // Entries whose element is no longer in ElementList are dropped silently.
                        if (string.IsNullOrWhiteSpace(strID))
                        {
                            continue;
                        }
                        // For example "Approve Order Manager" with a match becomes
                        // "Manager*Approve Order", because getIDWithName returns the restored
                        // name, not the WFID.
                        strResult = string.Format("{0}*{1}", strNames[strNames.Length - 1], strID);
                    }

                    // Make all tags together.
                    strUserValue += string.Format("'{0}',", strResult);
                }
                
                // Remove the ',' at the end of the string.
                if (strUserValue != string.Empty)
                {
                    strUserValue = strUserValue.Remove(strUserValue.Length - 1);
                }

                return strUserValue;
            }
            // Expects the getter's format inside the "[...]" that the task's Participants adds:
            // the brackets are stripped first, then each item's own quotes. A name containing a
            // comma splits into broken items, and a string shorter than two characters throws.
            set
            {
                // Parse the string to ObservableCollection, and then add it to Users.
                if (value != null && value.ToString() != string.Empty)
                {
                    string strValue = value.ToString();
                    string[] users = strValue.Substring(1, strValue.Length - 2).Split(',');
                    select_Users = new ObservableCollection<string>();

                    string content;
                    int i;
                    string tag;
                    string wfID;
                    string restoredName;

                    foreach (string str in users)
                    {
                        content = str.Substring(1, str.Length - 2);

                        // Remove the tag, which indicates the object is a team.
                        if (content.StartsWith("Team*"))
                        {
                            // Re-registers the team so that a later get adds the Team* tag again,
                            // even if the team was not loaded from the server.
                            content = content.Substring(5, content.Length - 5).Trim();
                            if (!Team.Contains(content))
                            {
                                Team.Add(content);
                            }
                        }
                        // Restore the real name from WFID.
                        if (content.StartsWith("Manager*") || content.StartsWith("Subordinates*"))
                        {
                            i = content.IndexOf('*');
                            tag = content.Substring(0, i);
                            wfID = content.Substring(i + 1);

                            // Resolves against the current ElementList, so this must run after
                            // InitUserTaskList has filled it; unknown IDs are skipped.
                            restoredName = WorkflowElements.getNameWithID(ElementList, wfID);
                            if (string.IsNullOrWhiteSpace(restoredName))
                            {
                                continue;
                            }
                            // Rebuilds the "<name> <relation>" form used by the list, and records
                            // it in DynamicCall so the getter will encode it again.
                            content = string.Format("{0} {1}", restoredName, tag);
                            if (!DynamicCall.Contains(content))
                            {
                                DynamicCall.Add(content);
                            }
                        }

                        select_Users.Add(content);
                    }

                    // The collection is replaced, not refilled, so the list box must be pointed at
                    // the new instance.
                    listBoxAddedUser.ItemsSource = select_Users;
                }
            }
        }

        /// <summary>
        /// Call the companyLoginForm to get connection.
        /// </summary>   
        private void CompanyLoginForm()
        {
            // Reloads users only when the list is empty or the login form has flagged a refresh;
            // the flag is cleared before reloading.
            if (m_Users.Count == 0 || GALTEREL.Data.DI.CompanyLoginForm.refresh)
            {
                if (GALTEREL.Data.DI.CompanyLoginForm.refresh)
                {
                    GALTEREL.Data.DI.CompanyLoginForm.refresh = false;
                    m_Users.Clear();
                }

                GALTEREL.Data.DI.CompanyLoginForm connection = new GALTEREL.Data.DI.CompanyLoginForm();
                if (connection.GetConnectionInfo().Status == ConnectionStatus.Success)
                {
                    getUsersFromCompany(connection.GetConnectionInfo());
                    return;
                }

                // The login dialog is shown only when WorkflowUDOForm.isChecked is true; otherwise
                // a failed connection leaves the user list empty.
                if (WorkflowUDOForm.isChecked == true)
                {
                    connection.ShowCompanyLoginForm();
                }

                if (connection.GetConnectionInfo().Status == ConnectionStatus.Success)
                {
                    getUsersFromCompany(connection.GetConnectionInfo());
                }
            }
        }

        /// <summary>
        /// Get elements in workflow to form the dynamic call.
        /// </summary>
        private void InitUserTaskList()
        {
            // Get all BaseElementModel in this process.
            ProcessModel processModel = (ProcessModel)DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(DesignerEnvironment.Instance.ActiveViewModelProxy.RootModelID);
            // Start events, user tasks and manual tasks are added in that order, and the current
            // task is left out by its WFID.
            List<BaseElementModel> elementModel = processModel.GetElementByType(typeof(UserTaskModel)).ToList();
            // Get the userTask's id.
            string curWFId = string.Empty;
            if (userTask != null && userTask.GetType() == typeof(UserTaskModel))
            {
                curWFId = ((UserTaskModel)userTask).WFID;
            }
            else if (userTask != null)
            {
                curWFId = ((ManualTaskModel)userTask).WFID;
            }

            // Analyse the BaseElementModel, if they are not the same as the current user task, add to list.
            ElementList.Clear();

            List<BaseElementModel> sElementModel = processModel.GetElementByType(typeof(StartEventModel)).ToList();
            foreach (BaseElementModel bm in sElementModel)
            {
                StartEventModel se = (StartEventModel)bm;
                if (!se.WFID.Equals(curWFId))
                {
                    ElementList.Add(new WorkflowElements(se));
                }
            }
            foreach (BaseElementModel bm in elementModel)
            {
                UserTaskModel utm = ((UserTaskModel)bm);
                if (!utm.WFID.Equals(curWFId))
                {
                    ElementList.Add(new WorkflowElements(utm));
                }
            }

            List<BaseElementModel> maElementModel = processModel.GetElementByType(typeof(ManualTaskModel)).ToList();
            foreach (BaseElementModel bm in maElementModel)
            {
                ManualTaskModel mtm = ((ManualTaskModel)bm);
                if (!mtm.WFID.Equals(curWFId))
                {
                    ElementList.Add(new WorkflowElements(mtm));
                }
            }

            // The shared static ElementList is cleared and refilled, so every open instance sees
            // the list of the last one initialised.
            listUserTasks.ItemsSource = ElementList;
        }

        public void OnInit()
        {
            // The static user list is cleared on every init, so each new control queries the
            // server again.
            m_Users.Clear();
            CompanyLoginForm();

            comboBoxUsers.ItemsSource = m_Users;
            listBoxAddedUser.ItemsSource = select_Users;

            InitUserTaskList();

            // Handlers are attached once here; calling OnInit again would attach them twice.
            DisableControl();
            buttonAdd.Click += new RoutedEventHandler(buttonAdd_Click);
            buttonDelete.Click += new RoutedEventHandler(buttonDelete_Click);
            listBoxAddedUser.SelectionChanged += new SelectionChangedEventHandler(listBoxAddedUser_SelectionChanged);
            buttonUp.Click += new RoutedEventHandler(buttonUp_Click);
            buttonDown.Click += new RoutedEventHandler(buttonDown_Click);
        }

        private void listBox_ConnectUser(object sender, EventArgs e)
        {

        }

        private void buttonUp_Click(object sender, RoutedEventArgs e)
        {
            // Relies on the selection handler to disable Up at index 0; at index 0 Insert would
            // throw.
            int selectIndex = listBoxAddedUser.SelectedIndex;
            string itemToMove = select_Users[selectIndex];
            select_Users.RemoveAt(selectIndex);
            select_Users.Insert(selectIndex - 1, itemToMove);
        }

        private void buttonDown_Click(object sender, RoutedEventArgs e)
        {
            // Relies on Down being disabled on the last item, where Insert would go out of range.
            int selectIndex = listBoxAddedUser.SelectedIndex;
            string itemToMove = select_Users[selectIndex];
            select_Users.RemoveAt(selectIndex);
            select_Users.Insert(selectIndex + 1, itemToMove);
        }

        private void DisableControl()
        {
            buttonUp.IsEnabled = false;
            buttonDown.IsEnabled = false;
            buttonDelete.IsEnabled = false;
        }

        private void listBoxAddedUser_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With one item, Up and Down both stay off and only Delete is enabled.
            if (listBoxAddedUser.SelectedIndex != -1)
            {
                buttonDelete.IsEnabled = true;
                if (select_Users.Count > 1)
                {
                    if (listBoxAddedUser.SelectedIndex == 0)
                    {
                        buttonUp.IsEnabled = false;
                    }
                    else
                    {
                        buttonUp.IsEnabled = true;
                    }

                    if (listBoxAddedUser.SelectedIndex == select_Users.Count - 1)
                    {
                        buttonDown.IsEnabled = false;
                    }
                    else
                    {
                        buttonDown.IsEnabled = true;
                    }
                }
                else
                {
                    buttonUp.IsEnabled = false;
                    buttonDown.IsEnabled = false;
                }
            }
            else
            {
                DisableControl();
            }
        }

        private void buttonDelete_Click(object sender, RoutedEventArgs e)
        {
            if (listBoxAddedUser.SelectedIndex != -1)
            {
                select_Users.RemoveAt(listBoxAddedUser.SelectedIndex);
            }
        }

        private void buttonAdd_Click(object sender, RoutedEventArgs e)
        {
            string newUser = comboBoxUsers.Text;
            // Uses the combo box text, so free text that is not a known user can be added;
            // duplicates are ignored.
            if (!string.IsNullOrEmpty(newUser) && !select_Users.Contains(newUser))
            {
                select_Users.Add(newUser);
            }
        }

        /// <summary>
        /// Set visibility of the advect setting, include Grid controls and labels.
        /// </summary>
        /// <param name="vis">Visibility</param>
        private void SetVisibility(Visibility vis)
        {
            advancedSetting.Visibility = vis;
            l1.Visibility = vis;
            l2.Visibility = vis;
            listUserTasks.Visibility = vis;
            listManager.Visibility = vis;
            userTaksAdd.Visibility = vis;
        }

        /// <summary>
        /// Hidden & expand the advanced setting.
        /// </summary>
        private void HiddenStaple(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (isHidden)
            {
                Uri uri = new Uri(@"pack://application:,,,/DrataZo.Designer.WFPackage.Models;component/Editors/UserControls/Images/arrowDown.png");
                BitmapImage bitmap = new BitmapImage(uri);
                arrowImage.Source = bitmap;
                advancedSetting.Visibility = Visibility.Visible;
            }
            else
            {
                Uri uri = new Uri(@"pack://application:,,,/DrataZo.Designer.WFPackage.Models;component/Editors/UserControls/Images/arrow.png");
                BitmapImage bitmap = new BitmapImage(uri);
                arrowImage.Source = bitmap;
                advancedSetting.Visibility = Visibility.Collapsed;
            }
            isHidden = !isHidden;
        }

        private void userTaksAdd_Click(object sender, RoutedEventArgs e)
        {
            string strElementName = listUserTasks.Text;
            string strName = listManager.Text;
            if (strElementName == null)
            {
                return;
            }
            if (strElementName == string.Empty)
            {
                return;
            }
            if (strName == null)
            {
                return;
            }
            if (strName == string.Empty)
            {
                return;
            }

            // The relation is appended after the element name, which is the form the SelectedValue
            // getter splits on the last space.
            string strResult = strElementName + " " + strName;
            if (!select_Users.Contains(strResult))
            {
                select_Users.Add(strResult);
            }
            // Added to DynamicCall even when already present, so duplicates can build up.
            DynamicCall.Add(strResult);
        }
    }
}
