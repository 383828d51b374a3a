/*
 * A dialog body that lists system forms from two sources: a cached type/title list from
 * AddSystemFormCommand and the forms reported active by a live Connector. lstViewRows is the
 * master map of every known row keyed by form type. cachedViewRows marks the cached rows, which
 * stay in the list when a form closes. Connector open and close notifications are marshalled to
 * the UI thread and add or remove rows. The Find box filters by adding and removing items from the
 * ListView. Choosing a row saves it through AddSystemFormCommand.SaveSysForm and sets the host's
 * DialogResult, and closing the host unsubscribes from the connector.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using GALTEREL.Windows.Controls;
using DrataZo.Common.B1Connection;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Threading;
using Message = DrataZo.Localization.LocalizationResource;

namespace DrataZo.Designer.UI.ViewPresenter.SolutionViewMenu
{
    /// <summary>
    /// One list row: Type holds the form type ID and Name holds the form title.
    /// </summary>
    public class SystemDataItem
    {
        private string m_name; 

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
        private string m_type;

        public string Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public SystemDataItem()
        {
        }
    }
    /// <summary>
    /// Interaction logic for AddSystemFormWpf.xaml
    /// </summary>
    public partial class AddSystemFormWpf : UserControl
    {
        Connector conn = null;
        private Dictionary<string, string> sysFormlist;
        private string m_SystemFormID = null;
        private string m_sysFormTitle = null;
        DialogWindow m_hostWindow = null;
        /// <summary>
        /// Every known row, keyed by form type. Filtering removes rows from the ListView but never
        /// from this map.
        /// </summary>
        Dictionary<string, SystemDataItem> lstViewRows = new Dictionary<string, SystemDataItem>();
        /// <summary>
        /// The subset of rows that came from the cache. These survive form-closed notifications.
        /// </summary>
        Dictionary<string, SystemDataItem> cachedViewRows = new Dictionary<string, SystemDataItem>();
        public AddSystemFormWpf(DialogWindow host)
        {
            m_hostWindow = host;
            // The host's Closing event and its OK and Cancel buttons are wired before the content
            // loads, so the dialog reacts to them as soon as it is shown.
            m_hostWindow.Closing += new CancelEventHandler(AddSystemForm_FormClosing);
            m_hostWindow.OKButton.Click += new RoutedEventHandler(buttonSelect_Click);
            m_hostWindow.CancelButton.Click +=new RoutedEventHandler(buttonCancel_Click);
            InitializeComponent();
            textBlock2.Text = Message.AddSystemFormDlg_Find;
            ((m_SysFormListView.View as GridView).Columns[0] as GridViewColumn).Header = Message.AddSystemFormDlg_FormType;
            ((m_SysFormListView.View as GridView).Columns[1] as GridViewColumn).Header = Message.AddSystemFormDlg_FormName;
            InitSysFormContents();
        }

        void AddSystemForm_FormClosing(object sender, CancelEventArgs e)
        {
             // This removal mirrors the subscription at the end of InitSysFormContents, which is
             // made only when connected.
             if (!conn.IsConnected) return;
            conn.OnSysFormOpenClosed -= new SysFormOpenClosedHandler(conn_OnSysFormOpenOrClosed);
        }
        private void InitSysFormContents()
        {
            // Cached rows are loaded first, so a live form whose type is already cached is skipped
            // and keeps its cached title and cached status.
            FillInCachedSysForms();

            try
            {
                conn = new Connector();
                conn.Connect(-1);
                sysFormlist = conn.GetActiveFormList();

                
                foreach (KeyValuePair<string, string> pair in sysFormlist)
                {
                    // Duplicate type keys are skipped, so each form type appears at most once.
                    if(!lstViewRows.Keys.Contains(pair.Key))
                    {
                        SystemDataItem dataItem = new SystemDataItem();
                        dataItem.Type = pair.Key;
                        dataItem.Name = pair.Value;
                        m_SysFormListView.Items.Add(dataItem);
                        lstViewRows.Add(pair.Key, dataItem);
                    }
                }
            }
            catch (Exception Exception)
            {
                // A failure while connecting or reading the list is shown as an error box, and the
                // dialog keeps whatever cached rows were already loaded.
                GALTEREL.Windows.Controls.MessageBox.Show(Exception.Message, Message.MessageBox_Title,
                    MessageBoxButton.OK, MessageBoxImage.Error);
            }

            // The first row is selected and OK is enabled only when the list has at least one row.
            if (m_SysFormListView.Items.Count > 0)
            {
                m_SysFormListView.SelectedIndex = 0;
                m_hostWindow.OKButton.IsEnabled = true;
            }
            else
            {
                m_hostWindow.OKButton.IsEnabled = false;
            }

            m_SysFormListView.MouseUp += new System.Windows.Input.MouseButtonEventHandler(m_SysFormListView_MouseUp);
            m_SysFormListView.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(listViewTypes_DoubleClick);
            if (conn.IsConnected)
            {
                conn.OnSysFormOpenClosed += new SysFormOpenClosedHandler(conn_OnSysFormOpenOrClosed);
            }
        }

        void m_SysFormListView_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // A mouse-up on the list re-enables OK whenever an item is selected.
            if (m_SysFormListView.SelectedItem != null)
            {
                m_hostWindow.OKButton.IsEnabled = true;
            }
        }

        private void FillInCachedSysForms()
        {
            List<AddSystemFormCommand.SysFormTypeTitle> list;
            AddSystemFormCommand.GetCachedSysFormTypeTitlesList(out list);
            foreach (AddSystemFormCommand.SysFormTypeTitle sysFormInfo in list)
            {
                // When the cached list repeats a type ID, only its first entry is kept.
                if (!lstViewRows.ContainsKey(sysFormInfo.TypeID))
                {
                    SystemDataItem dataItem = new SystemDataItem();
                    dataItem.Name = sysFormInfo.Title;
                    dataItem.Type = sysFormInfo.TypeID;
                    m_SysFormListView.Items.Add(dataItem);
                    lstViewRows.Add(sysFormInfo.TypeID, dataItem);
                    cachedViewRows.Add(sysFormInfo.TypeID, dataItem);
                }
            }
        }
        private void listViewTypes_DoubleClick(object sender, EventArgs e)
        {
            buttonSelect_Click(sender, e);
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // With no selection this does nothing and the dialog stays open.
            if (m_SysFormListView.SelectedItems.Count > 0)
            {
                SystemDataItem dataItem = m_SysFormListView.SelectedItems[0] as SystemDataItem;
                m_SystemFormID = dataItem.Type;
                // A row with an empty or null type ID is ignored, and the dialog stays open.
                if (m_SystemFormID == null || m_SystemFormID.Length == 0)
                    return;

                m_sysFormTitle = dataItem.Name;
                
                AddSystemFormCommand.SaveSysForm(m_SystemFormID, conn);

                m_hostWindow.DialogResult = true;
            }
        }

        private void conn_OnSysFormOpenOrClosed(string strFormType, string strFormTitle, bool bIsOpened)
        {
            try
            {
                // Notifications may arrive off the UI thread. Dispatcher.Invoke runs the update
                // synchronously on the window's thread, and any exception from it is swallowed.
                m_hostWindow.Dispatcher.Invoke(new SysFormOpenClosedHandler(OnSysFormListViewItemsChanged),
                    new object[] { strFormType, strFormTitle, bIsOpened });
            }
            catch (System.Exception exception)
            {
            }
        }
        
        private void OnSysFormListViewItemsChanged(string strFormType, string strFormTitle, bool bIsOpened)
        {

            if(bIsOpened)
            {
                // A known type whose row is not currently in the ListView is added back.
                if(lstViewRows.ContainsKey(strFormType))
                {
                    if (!m_SysFormListView.Items.Contains(lstViewRows[strFormType]))
                    {
                        m_SysFormListView.Items.Add(lstViewRows[strFormType]);
                    }
                }
                else
                {
                    // A new type is added to both the list and the master map. The current Find
                    // text is then reapplied, so a row that does not match is removed again, and
                    // the first remaining row is selected.
                    SystemDataItem dataItem = new SystemDataItem();
                    dataItem.Type = strFormType;
                    dataItem.Name = strFormTitle;
                    m_SysFormListView.Items.Add(dataItem);
                    lstViewRows.Add(strFormType, dataItem);
                    SearchInListView(Find.Text);
                    if (m_SysFormListView.Items.Count > 0)
                    {
                        m_SysFormListView.SelectedIndex = 0;
                        m_hostWindow.OKButton.IsEnabled = true;
                    }
                    else
                    {
                        m_hostWindow.OKButton.IsEnabled = false;
                    }
                        
                }
            }
            else
            {
                // Closed forms that came from the cache stay listed. Live-only rows are removed
                // from both the ListView and the master map.
                if (!cachedViewRows.ContainsKey(strFormType))
                {
                    m_SysFormListView.Items.Remove(lstViewRows[strFormType]);
                    lstViewRows.Remove(strFormType);

                    if (m_SysFormListView.Items.Count <= 0)
                    {
                        m_hostWindow.OKButton.IsEnabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// This is set only when a row is accepted, so it stays null if the dialog is cancelled.
        /// </summary>
        public string SystemFormID
        {
            get
            {
                return m_SystemFormID;
            }
        }

        public string SystemFormTitle
        {
            get
            {
                return m_sysFormTitle;
            }
        }



        private void buttonCancel_Click(object sender, EventArgs e)
        {
            m_hostWindow.Close();
        }

        private void Find_TextChanged(object sender, TextChangedEventArgs e)
        {
            // After filtering, the first remaining row is selected, or OK is disabled when nothing
            // matches.
            TextBox textBox = sender as TextBox;
            SearchInListView(textBox.Text);
            if (m_SysFormListView.Items.Count == 0)
            {
                m_hostWindow.OKButton.IsEnabled = false;
            }
            else
            {
                m_SysFormListView.SelectedIndex = 0;
                m_hostWindow.OKButton.IsEnabled = true;
            }
        }

        /// <summary>
        /// The ListView is rebuilt from the master map: matching rows are added if missing and
        /// non-matching rows are removed. Rows that reappear go to the end, so the order can
        /// change. The key test is case-sensitive and the title test is not; for example, "order"
        /// matches a title "Sales Order" but not a key "ORDER".
        /// </summary>
        private void SearchInListView(string patten)
        {
            List<SystemDataItem> forShow = new List<SystemDataItem>();
            List<SystemDataItem> forCollapsed = new List<SystemDataItem>();
            // An empty or null pattern shows every known row.
            if (string.IsNullOrEmpty(patten))
            {
                forShow = lstViewRows.Values.ToList<SystemDataItem>();
            }
            else
            {
                foreach (KeyValuePair<string, SystemDataItem> item in lstViewRows)
                {
                    if (item.Key.Contains(patten) || 
                        item.Value.Name.IndexOf(patten, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        forShow.Add(item.Value);
                    }
                    else
                    {
                        forCollapsed.Add(item.Value);
                    }
                }
            }

            foreach (var item in forShow)
            {
                if (!m_SysFormListView.Items.Contains(item))
                {
                    m_SysFormListView.Items.Add(item);
                }
            }

            foreach (var item in forCollapsed)
            {
                if (m_SysFormListView.Items.Contains(item))
                {
                    m_SysFormListView.Items.Remove(item);
                }
            }
        }
    }
}
