/*
 * Lists user-defined objects read from the company database so the user can pick one, filter them
 * by code, and report the choice through two events. The constructor hooks the host dialog's OK
 * and Cancel buttons, localizes the column headers and then calls InitializeUDOListForm. That
 * method connects, runs the query that matches the server type, fills the list through
 * InitUDOListViewContents and disconnects. Picking a row by double-click or OK raises
 * OnListDoubleClick with the code and form SRF, then OnButtonClick with the close flag set. Cancel
 * raises only OnButtonClick.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Linq;
using SAPbobsCOM;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using GALTEREL.Windows.Controls;
using DrataZo.Localization;
using MessageBox = GALTEREL.Windows.Controls.MessageBox;

namespace DrataZo.Designer.UDOPackage
{
    /// <summary>
    /// UDOListControl.xaml 的交互逻辑
    /// </summary>
    public partial class UDOListControl : UserControlBase
    {
        /// <summary>
        /// Raised with IsCloseButton true whenever the dialog should end: after a choice made by OK
        /// or double-click, and on Cancel.
        /// </summary>
        public delegate void UDOListFormEventHandler(Object sender, UDOListFormEventArgs args);
        public event UDOListFormEventHandler OnButtonClick;

        /// <summary>
        /// Despite its name, also raised by the OK button, carrying the selected row's code and
        /// NewFormSrf.
        /// </summary>
        public delegate void UDOListViewEventHandler(Object sender, UDOListViewEventArgs args);
        public event UDOListViewEventHandler OnListDoubleClick;

        /// <summary>
        /// Built once per successful load; m_view is its default collection view, which
        /// Find_TextChanged filters in place.
        /// </summary>
        private ObservableCollection<UDODataItem> m_udoDataSource;
        private ICollectionView m_view;
        /// <summary>
        /// Both queries keep the column order Code, Name, TYPE, NewFormSrf, because
        /// InitUDOListViewContents reads fields by index 0 to 3.
        /// </summary>
        private String SQLString = "select Code, Name, TYPE, NewFormSrf from OUDO where CanNewForm = 'Y' and CanDefForm = 'Y' and NewFormSrf is NOT NULL";
        /// <summary>
        /// Same query for HANA, where identifiers are wrapped in double quotes; GetSQLString picks
        /// between the two.
        /// </summary>
        private String HANASQLString = "select \"Code\", \"Name\", \"TYPE\", \"NewFormSrf\" from \"OUDO\" where \"CanNewForm\" = 'Y' and \"CanDefForm\" = 'Y' and \"NewFormSrf\" is NOT NULL";
        private System.IntPtr m_WinOwnerHandle;
        private DialogWindow m_hostWindow;
        private Recordset m_udoRecordset;
        private B1DIConnection m_udoListFormB1DIConnection;

        public UDOListControl(DialogWindow host)
            : base()
        {
            m_hostWindow = host;
            // Must run before the header localization below, which indexes the GridView columns it
            // creates.
            InitializeComponent();

            // 连接账套
            m_udoListFormB1DIConnection = new B1DIConnection();

            if (m_hostWindow != null)
            {
                m_hostWindow.OKButton.Click += new RoutedEventHandler(UDOListFormOKButton_Click);
                m_hostWindow.CancelButton.Click += new RoutedEventHandler(CancelButton_Click);
            }

            // 资源化
            textBlock2.Text = LocalizationResource.UDOListDlg_Find;
            (UDOListView.View as GridView).Columns[0].Header = LocalizationResource.UDOListDlg_UDOCode;
            (UDOListView.View as GridView).Columns[1].Header = LocalizationResource.UDOListDlg_UDOName;
            (UDOListView.View as GridView).Columns[2].Header = LocalizationResource.UDOListDlg_UDOType;

            // Runs last so the connection object and the button handlers already exist when
            // loading starts.
            InitializeUDOListForm();
        }

        /// <summary>
        /// Re-enables OK after a click selects a row, undoing the disable done by filtering or a
        /// failed load.
        /// </summary>
        private void UDOListView_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (UDOListView.SelectedItem != null)
            {
                m_hostWindow.OKButton.IsEnabled = true;
            }
        }

        /// <summary>
        /// Attached only after a successful load, so the collection and view exist here.
        /// </summary>
        private void Find_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (m_udoDataSource.Count > 0)
            {
                // Replaces the filter on each keystroke with a case-sensitive substring test on
                // Code: typing "AB" keeps "XABC" but hides "xabc", and an empty box shows every
                // row.
                m_view.Filter = c =>
                {
                    return ((UDODataItem)c).Code.Contains(Find.Text);
                };

                UDOListView.ItemsSource = m_view;

                // Clears the selection and disables OK, so the user must pick again from the
                // filtered rows; a click re-enables OK.
                UDOListView.SelectedItem = null;
                m_hostWindow.OKButton.IsEnabled = false;
            }
        }

        private void UDOListView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Ignores double-clicks on the header or the empty area below the rows.
            if (IsListBoxItem(e.OriginalSource))
            {
                var curUDOItem = UDOListView.SelectedItem as UDODataItem;
                if(null != curUDOItem)
                {
                    var srf = curUDOItem.NewFormSRF;
                    var udoCode = curUDOItem.Code;
                    UDOListViewEventArgs args = new UDOListViewEventArgs(udoCode, srf);
                    OnListDoubleClick(sender, args);

                    UDOListFormEventArgs buttonPressedargs = new UDOListFormEventArgs(false, true);
                    OnButtonClick(sender, buttonPressedargs);
                }
            }
        }

        /// <summary>
        /// Walks up the visual tree from the hit element and stops at UDOListView itself. It
        /// returns true only if an element of exactly type ListViewItem lies on that path, so
        /// subclasses don't match.
        /// </summary>
        private bool IsListBoxItem(object source)
        {
            bool result = false;
            for (System.Windows.DependencyObject obj = source as System.Windows.DependencyObject; obj != null && obj != UDOListView; obj = System.Windows.Media.VisualTreeHelper.GetParent(obj))
            {
                if (obj.GetType() == typeof(System.Windows.Controls.ListViewItem))
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        private string GetSQLString()
        {
            if (m_udoListFormB1DIConnection.ServerTypeConfig == BoDataServerTypes.dst_HANADB)
                return HANASQLString;

            return SQLString;
        }

        /// <summary>
        /// On a nonzero connect code it shows an error and returns early. A null or empty result
        /// shows an error, disables OK and leaves the list handlers unattached. On an exception the
        /// cursor is reset and the message shown, and Disconnect is not reached.
        /// </summary>
        public void InitializeUDOListForm()
        {
            try
            {
                // Wait cursor covers only the connection attempt.
                Cursor = Cursors.Wait;

                int lRetCode = m_udoListFormB1DIConnection.ConnectDIUsingCacheConfig();
                Cursor = Cursors.Arrow;

                if (0 != lRetCode)
                {
                    MessageBox.Show(LocalizationResource.UDOListDlg_ErrorString1, LocalizationResource.MessageBox_Title,
                           MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                // The recordset is kept in m_udoRecordset and exposed through UDORecordset.
                m_udoRecordset = m_udoListFormB1DIConnection.DoQuery(GetSQLString());
                if (null != m_udoRecordset && m_udoRecordset.RecordCount != 0)
                {
                    InitUDOListViewContents(m_udoRecordset);
                }
                else
                {
                    MessageBox.Show(LocalizationResource.UDOListDlg_ErrorString2, LocalizationResource.MessageBox_Title,
                       MessageBoxButton.OK, MessageBoxImage.Error);
                    m_hostWindow.OKButton.IsEnabled = false;
                }

                // 断开账套链接
                m_udoListFormB1DIConnection.Disconnect();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message, LocalizationResource.MessageBox_Title,
                        MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Reads RecordCount rows. The Fields object is fetched once and read again after each
        /// MoveNext, taking values by column index.
        /// </summary>
        private void InitUDOListViewContents(Recordset recordset)
        {
            m_udoDataSource = new ObservableCollection<UDODataItem>();

            int nRecordsCount = recordset.RecordCount;
            SAPbobsCOM.Fields fields = recordset.Fields;
            for (int i = 0; i < nRecordsCount; ++i)
            {
                UDODataItem item = new UDODataItem();
                item.Code = (string)fields.Item(0).Value;
                item.Name = (string)fields.Item(1).Value;
                // TYPE "1" becomes "Master Data" and "3" becomes "Document"; any other value
                // leaves Type null.
                if ((string)fields.Item(2).Value == "1")
                    item.Type = "Master Data";
                else if ((string)fields.Item(2).Value == "3")
                    item.Type = "Document";
                item.NewFormSRF = (string)fields.Item(3).Value;
                
                m_udoDataSource.Add(item);
                recordset.MoveNext();
            }

            m_view = CollectionViewSource.GetDefaultView(m_udoDataSource);
            UDOListView.ItemsSource = m_view;

            // Preselects the first row so OK works without a click.
            UDOListView.SelectedIndex = 0;

            // Handlers are attached only here, after rows exist.
            UDOListView.MouseDoubleClick += UDOListView_MouseDoubleClick;
            UDOListView.MouseUp += UDOListView_MouseUp;
            Find.TextChanged += Find_TextChanged;
        }

        /// <summary>
        /// Follows the same path as a row double-click. With no selection it shows an error and the
        /// dialog stays open.
        /// </summary>
        private void UDOListFormOKButton_Click(object sender, RoutedEventArgs e)
        {
            var curUDOItem = UDOListView.SelectedItem as UDODataItem;
            if (null != curUDOItem)
            {
                var srf = curUDOItem.NewFormSRF;
                var udoCode = curUDOItem.Code;
                UDOListViewEventArgs args = new UDOListViewEventArgs(udoCode, srf);
                OnListDoubleClick(sender, args);

                UDOListFormEventArgs buttonPressedargs = new UDOListFormEventArgs(false, true);
                OnButtonClick(sender, buttonPressedargs);
            }
            else
            {
                MessageBox.Show(LocalizationResource.UDOListDlg_ErrorString3, LocalizationResource.MessageBox_Title,
                       MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Sends only the close notice; no selection event is raised.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            UDOListFormEventArgs args = new UDOListFormEventArgs(false, true);
            OnButtonClick(sender, args);
        }

        public void SetWinOwnerHandle(System.IntPtr handle)
        {
            m_WinOwnerHandle = handle;
        }

        public Recordset UDORecordset
        {
            get { return m_udoRecordset; }
            set { m_udoRecordset = value; }
        }

        internal B1DIConnection UDOListFormB1DIConnection
        {
            get { return m_udoListFormB1DIConnection; }
            set { m_udoListFormB1DIConnection = value; }
        }
    }

    /// <summary>
    /// Carries the chosen UDO code and its NewFormSrf value to OnListDoubleClick subscribers.
    /// </summary>
    public class UDOListViewEventArgs : EventArgs
    {
        private string m_formSRF;
        private string m_udoCode;

        public UDOListViewEventArgs(string UDOCode, string SRF)
        {
            m_udoCode = UDOCode;
            m_formSRF = SRF;
        }
        public string UDOCode
        {
            get { return m_udoCode; }
            set { m_udoCode = value; }
        }

        public string FormSRF
        {
            get { return m_formSRF; }
            set { m_formSRF = value; }
        }
    }
    /// <summary>
    /// Every construction in these files passes open false and close true.
    /// </summary>
    public class UDOListFormEventArgs : EventArgs
    {
        private bool m_isCloseButton;
        private bool m_isOpenButton;

        public UDOListFormEventArgs(bool openbuttonresult, bool closebuttonresult)
        {
            m_isOpenButton = openbuttonresult;
            m_isCloseButton = closebuttonresult;
        }
        public bool IsOpenButton
        {
            get { return m_isOpenButton; }
            set { m_isOpenButton = value; }
        }

        public bool IsCloseButton
        {
            get { return m_isCloseButton; }
            set { m_isCloseButton = value; }
        }

    }
    /// <summary>
    /// One list row; Type holds the display text, not the raw TYPE code.
    /// </summary>
    public class UDODataItem
    {
        private string m_code;
        private string m_name;
        private string m_type;
        private string m_newFormSRF;

        public string Code
        {
            get { return m_code; }
            set
            {  m_code = value; }
        }

        public string Name
        {
            get { return m_name; }
            set
            {m_name = value;}
        }

        public string Type
        {
            get { return m_type; }
            set
            { m_type = value; }
        }

        public string NewFormSRF
        {
            get { return m_newFormSRF; }
            set
            { m_newFormSRF = value; }
        }
    }
}
