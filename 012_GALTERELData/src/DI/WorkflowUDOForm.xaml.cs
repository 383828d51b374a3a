/*
 * A settings panel for a DI connection that keeps its choices in an XML file in the user's profile
 * folder. The constructor creates or repairs that file and fills the checkbox, server, license
 * server, user and server type from it. Toggling the checkbox writes its flag back. Opening the
 * company list builds a DIConnectionInfo from the current fields and shows the company names
 * DIConnection returns.
 */
using DrataZo.Designer.Workflow.Resources.Globalization;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Xml;

namespace GALTEREL.Data.DI
{
    /// <summary>
    /// Interaction logic for WorkflowUDOForm.xaml
    /// </summary>
    public partial class WorkflowUDOForm : UserControl
    {
        /// <summary>
        /// Shared by all instances. It mirrors the checkbox and the file's AlwaysPopsUp flag, and
        /// stays false when the file had to be created.
        /// </summary>
        public static bool? isChecked = false;

        public WorkflowUDOForm()
        {
            InitializeComponent();
            textBlock8.Text = GeneralResources.MESSAGE_STR_5;
            string vPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile);
            string vFilePath = "WorkflowDesignerSettings.xml";
            string vFilePathPro = Path.Combine(vPath, vFilePath);
            if (!File.Exists(vFilePathPro))
            {
                // A new file holds only defaults, so the return skips the reading below and the
                // fields keep their initial values.
                WriteFile(vFilePathPro);
                return;
            }
            XmlDocument vDoc = new XmlDocument();
            // Keeps Load from fetching external DTDs or entities.
            vDoc.XmlResolver = null;
            try
            {
                vDoc.Load(vFilePathPro);
            }
            catch (Exception)
            {
                // A file that fails to load is replaced by the default one. Clearing attributes
                // such as read-only first lets the delete go through.
                File.SetAttributes(vFilePathPro, FileAttributes.Normal);
                File.Delete(vFilePathPro);
                this.WriteFile(vFilePathPro);
                vDoc.Load(vFilePathPro);
            }
            isChecked = checkBox1.IsChecked = (vDoc.SelectSingleNode("//AlwaysPopsUp").InnerText.Equals("Y") ? true : false);
            Server.Text = vDoc.SelectSingleNode("//Server").InnerText;
            LicenseServer.Text = vDoc.SelectSingleNode("//LicenseServer").InnerText;
            UserID.Text = vDoc.SelectSingleNode("//UserName").InnerText;
            if (!string.IsNullOrEmpty(vDoc.SelectSingleNode("//DBType").InnerText))
            {
                // DBType holds the combo box index as a number; an empty value leaves the
                // selection untouched.
                this.ServerType.SelectedIndex = Convert.ToInt32(vDoc.SelectSingleNode("//DBType").InnerText);
            }
        }
        private void WriteFile(string path)
        {
            XmlDocument tDoc = new XmlDocument();
            tDoc.InnerXml = "<Root><AlwaysPopsUp>Y</AlwaysPopsUp><CompanyInfo><Server></Server><UserName></UserName><DBType></DBType><LicenseServer></LicenseServer></CompanyInfo></Root>";
            tDoc.Save(path);
        }
        private void checkBox1_Checked(object sender, RoutedEventArgs e)
        {
            isChecked = checkBox1.IsChecked;
            string vPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile);
            string vFilePath = "WorkflowDesignerSettings.xml";
            string vFilePathPro = Path.Combine(vPath, vFilePath);
            if (File.Exists(vFilePathPro))
            {
                XmlDocument vDoc = new XmlDocument();
                vDoc.XmlResolver = null;
                vDoc.Load(vFilePathPro);
                // ?? binds tighter than ?:, so a null IsChecked counts as false and is stored as
                // "N".
                vDoc.SelectSingleNode("//AlwaysPopsUp").InnerText = isChecked ?? false ? "Y" : "N";
                vDoc.Save(vFilePathPro);
            }
        }

        /// <summary>
        /// Turns the server type label into the type code a DIConnectionInfo carries. For example
        /// "SQL 2008" gives "6", and an unknown label gives an empty string.
        /// </summary>
        private string ConvertSQLType(string words)
        {
            switch (words)
            {
                case "SQL 2000": return "1";
                case "SQL 2005": return "4";
                case "SQL 2008": return "6";
                case "SQL 2012": return "7";
                case "SQL 2014": return "8";
                case "HANA":     return "9";
                default: return string.Empty;
            }
        }

        private void CompanyName_DropDownOpened(object sender, EventArgs e)
        {
            DIConnectionInfo connection = new DIConnectionInfo();
            connection.DBServer = this.Server.Text;
            connection.LicenseServer = LicenseServer.Text;
            ComboBoxItem serverTypeItem = this.ServerType.SelectedValue as ComboBoxItem;
            // With no selected item, Convert.ToString of null yields an empty string, which
            // ConvertSQLType maps to an empty type.
            connection.DBType = ConvertSQLType(Convert.ToString(serverTypeItem != null ? serverTypeItem.Content : null));
            // Runs on every opening, so the list follows the current fields; no database name or
            // credentials are set for the lookup.
            DIConnection diConnection = new DIConnection(connection);
            List<string> vList = diConnection.GetCompanyList();
            this.Chk_CompanyName.ItemsSource = vList;
        }

    }
}
