/*
 * Shows a dialog that asks for a name under which to save a report layout, listing the company's
 * report types and, for the chosen type, its existing non-system layouts. On Load, Init reads the
 * types from the RTYP table through the Company in CurrentCompany, fills the type list and
 * preselects the entry matching DefaultReportType. Selecting a type then fills the layout list
 * from the ReportLayoutsService. The Report radio switches to the fixed "RCRI" type and hides the
 * type picker. ReportName is set and OK returned only once the name is non-empty, not already
 * listed and free of "(system)".
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using SAPbobsCOM;

namespace talsaFen
{
    public class FormSaveAs : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only builds the controls; no data is read until Load, so CurrentCompany and
        /// DefaultReportType must be set between construction and showing the dialog.
        /// </summary>
        public FormSaveAs()
        {
            //
            // Required for the Windows Form Designer support
            //
            InitializeComponent();
         }


        #region Constants
        // separator of string composed by doc type code and doc type name, e.g. " (I)    A/R Invoice"
        public const string STR_SEPARATOR = "   -   ";

        // one space
        public const string STR_SPACE = " ";

        // document type - Report Information
        public const string STR_SYSTEM_REPORT_FLAG = "(system)";
        #endregion

        #region Properties
        // SDK Company object
        private Company company;
        /// <summary>
        /// Must be connected before the form loads, or FillDocTypeList throws; the same object
        /// supplies the layout service and the company name for the title.
        /// </summary>
        public Company CurrentCompany
        {
            get { return company; }
            set { company = value; }
        }

        // code of the report type the dialog opens with
        // indicates which type of report layout user want to save as (A/R Invoice, orders etc)
        private string defaultReportType;
        /// <summary>
        /// Read in Init and by the type list's DrawItem. "RCRI" marks report mode, and any other
        /// non-null code selects the type entry whose code equals it. Null selects nothing and
        /// leaves Layout checked as set in the designer.
        /// </summary>
        public string DefaultReportType {
            get { return defaultReportType; }
            set { defaultReportType = value; }
        }

        private string reportType;
        /// <summary>
        /// Holds the code whose layouts are listed and is rewritten by every RefreshDocNameListBox:
        /// "RCRI" in report mode, the selected type's code in layout mode, or "" when no type is
        /// selected. The filter box also clears it.
        /// </summary>
        public string ReportType
        {
            get { return reportType; }
            set { reportType = value; }
        }

        // return type string, arbitrary length
        // indicates the report layout name that user want to save as
        private string reportName;
        /// <summary>
        /// Set to the trimmed name on a valid OK, but also to any entry clicked in the layout list,
        /// so after Cancel it can still hold the last clicked name.
        /// </summary>
        public string ReportName
        {
            get { return reportName; }
            set { reportName = value; }
        }
        #endregion

        #region Document Type List


        // list contains all existing document types, format is "Type - Type Name"
        private System.Collections.ArrayList docTypeList = new System.Collections.ArrayList();
        #endregion

        #region Form Event Handler
        // form load
        private void FormSaveAs_Load(object sender, System.EventArgs e)
        {
            // initialize control data
            Init();

            // load global stings
            LoadControlStrings();


            // Init runs before LoadControlStrings, so the localized texts replace any label text
            // set while Init changed the radios. This last step scrolls the type list so the
            // preselected default type is the top visible row.
            listBoxDocType.TopIndex = listBoxDocType.SelectedIndex;
        }

        // OK button was clicked 
        // check input data
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // verify not empty layout name
            if (textBoxLayoutName.Text.Trim() == "")
            {
                // error message
                string errMsg = StringTable.GetInstance().LoadString(31);

                // error message box
                MessageBox.Show(this, errMsg, StringTable.SAPJalbeVio, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // focus current control
                textBoxLayoutName.Focus();

                // don't close me
                DialogResult = System.Windows.Forms.DialogResult.None;

                // The form stays open: buttonOK has no DialogResult of its own (Mono closes a modal
                // form as soon as a button sets one), and only a valid name sets OK below. Enter
                // takes the same path through AcceptButton.
                return;
            }


            // Compared case-insensitively with the layouts listed for the selected type, so
            // "Sales" and "sales" clash. Picking an existing layout, which copies its name into
            // the text box, and pressing OK unchanged is therefore refused.
            if (IsExistingLayoutName(textBoxLayoutName.Text.Trim()))
            {
                // error message
                string errMsg = StringTable.GetInstance().LoadString(30);

                // error message box
                MessageBox.Show(this, errMsg, StringTable.SAPJalbeVio, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // focus current control
                textBoxLayoutName.Focus();

                // don't close me
                DialogResult = System.Windows.Forms.DialogResult.None;

                return;
            }
            
            // verify layout name doesn't contain "(system)" string
            if (textBoxLayoutName.Text.ToLower().IndexOf(STR_SYSTEM_REPORT_FLAG) > -1)
            {
                // error message
                string errMsg = StringTable.GetInstance().LoadString(43);

                // error message box
                MessageBox.Show(this, errMsg, StringTable.SAPJalbeVio, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // focus current control
                textBoxLayoutName.Focus();

                // don't close me
                DialogResult = System.Windows.Forms.DialogResult.None;

                return;
            }

            // set return value           
            reportName = textBoxLayoutName.Text.Trim();
            // Reached only when all three checks pass: not blank, not a listed layout name, and no
            // "(system)" in any letter case, since the text is lowered first; "My (SYSTEM) copy"
            // is refused.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }


        private void listBoxDocType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Every change of the type selection reloads the layout list and resets ReportType,
            // including changes made in code by Init and by the filter box.
            RefreshDocNameListBox();
        }

        private void listBoxDocName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Clearing the list or losing the selection raises this event with no item, and this
            // guard skips it so the text box keeps its text.
            if (listBoxDocName.SelectedItem == null)
                return;

            // display the description
            reportName = listBoxDocName.SelectedItem.ToString();
            // Copies the clicked name into the name box so the user can start from an existing
            // name.
            textBoxLayoutName.Text = reportName;
        }

        private void listBoxDocType_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            // The background is painted first, so an event with Index -1 still clears the area
            // before the early return.
            e.DrawBackground();

            if (e.Index < 0)
                return;

            string item = listBoxDocType.Items[e.Index].ToString();

            // Starts with the list's own font; only the default type's entry gets a bold copy.
            Font font = e.Font;

            // exp. "[I] (System)     A/R Invoice", find item the report layouts for.
            if (defaultReportType != null && defaultReportType != "" && item.StartsWith(defaultReportType))
            {
                // This is a prefix test on the whole entry text: with DefaultReportType "ABC",
                // "ABC   -   Name" is drawn bold.
                font = new System.Drawing.Font(e.Font, FontStyle.Bold);
            }

            // Draw the text
            e.Graphics.DrawString(item.ToString(), font, new SolidBrush(e.ForeColor), e.Bounds);
        }

        // textBoxDocTypeFilter_TextChanged
        private void textBoxDocTypeFilter_TextChanged(object sender, System.EventArgs e)
        {
            // The list is rebuilt from docTypeList in memory, so filtering runs no query.
            RefreshDocTypeListBox(textBoxDocTypeFilter.Text);

            // clear layout part
            reportType = "";
            // Cleared before the selection below, so no stale layouts remain when the filter
            // leaves no types. When types remain, selecting index 0 raises SelectedIndexChanged
            // and refills this list.
            listBoxDocName.Items.Clear();

            // default select first item
            if (listBoxDocType.Items.Count > 0)
                listBoxDocType.SelectedIndex = 0;
        }

        private void radioReport_CheckedChanged(object sender, System.EventArgs e)
        {
            // A switch raises CheckedChanged on both radios, so RadioCheckedChanged runs twice per
            // switch. It reads only radioReport.Checked, so both runs give the same result.
            RadioCheckedChanged();
        }

        private void radioLayout_CheckedChanged(object sender, System.EventArgs e)
        {
            RadioCheckedChanged();
        }
        #endregion

        #region Others
        // initialize control data
        private void Init()
        {
            // get document type list data
            FillDocTypeList();

            // fill document type list box
            RefreshDocTypeListBox("");

            // "RCRI" is left out of the type query, so the default report type is marked on the
            // Report radio rather than on a list entry.
            if (defaultReportType == "RCRI")
            {
                Font font = new Font(radioReport.Font, FontStyle.Bold);
                radioReport.Font = font;
                radioReport.Select();
            }
            else if (defaultReportType != null)
            {
                Font font = new Font(radioLayout.Font, FontStyle.Bold);
                radioLayout.Font = font;
                // Matches on the code before the first space of each entry. Selecting it raises
                // SelectedIndexChanged, which loads that type's layouts. If no entry matches,
                // nothing is selected and the layout list stays empty.
                for (int i = 0; i < listBoxDocType.Items.Count; i++)
                {
                    string curString = CutDocTypeFromTypeNameString(listBoxDocType.Items[i].ToString() );
                    if (curString == defaultReportType)
                    {
                        listBoxDocType.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        // get document name of current data
        private string GetInputDocName()
        {
            return textBoxLayoutName.Text.Trim();
        }

        // get document type of current data
        // return an empty string when no value selected
        private string GetSelectedDocType()
        {
            // Report mode takes precedence over any list selection the hidden type list may still
            // hold.
            if ( radioReport.Checked )
            {
                return "RCRI";
            }

            // Returns "" when nothing is selected, which RefreshDocNameListBox treats as nothing
            // to load.
            if (listBoxDocType.SelectedIndex < 0)
            {
                return "";
            }
            string longString = listBoxDocType.Items[listBoxDocType.SelectedIndex].ToString();

            return CutDocTypeFromTypeNameString(longString);
        }

        private string CutDocTypeFromTypeNameString(string longString)
        {
            string docType = "";

            // get the type
            int firstIndex = longString.IndexOf(" ");
            // Takes everything before the first space: "ABC   -   Name" gives "ABC" (firstIndex
            // 3). A string with no space, or one starting with a space, gives "", and a code that
            // contains a space is cut at it.
            if (firstIndex > 0)
            {
                docType = longString.Substring(0, firstIndex);
            }

            return docType;
        }

        #endregion

        #region Refresh Data
        // Fill document type list box
        private void FillDocTypeList()
        {
            // Enforces the precondition that CurrentCompany is set and connected before Load.
            if (company == null || company.Connected == false)
                throw new Exception("Internal Error.");

            // get reported types
            Recordset rec = (Recordset)company.GetBusinessObject(BoObjectTypes.BoRecordset);
            // The report type is reached only through the Report radio, which GetSelectedDocType
            // maps back to "RCRI".
            string strReportedType = "SELECT \"CODE\", \"NAME\" from \"RTYP\" WHERE \"CODE\"!='RCRI'";

            // run the query
            rec.DoQuery(strReportedType);
            int count = rec.RecordCount;

            // This clears only the list box; it is refilled afterwards by RefreshDocTypeListBox
            // from docTypeList.
            listBoxDocType.Items.Clear();

            // traverse all records
            Field typeCodeField = rec.Fields.Item("CODE");
            // The two Field objects are taken once and read after each MoveNext, so the loop
            // relies on them following the recordset's current row.
            Field typeNameField = rec.Fields.Item("NAME");
            for (int i = 0; i < count; i++)
            {
                // document type - separator - document name
                string typeCode = typeCodeField.Value.ToString();
                string typeName = typeNameField.Value.ToString();
                // The code "ABC" and name "Name" give "ABC   -   Name". The separator starts with
                // a space, which lets CutDocTypeFromTypeNameString recover the code.
                string typeString = typeCode + STR_SEPARATOR + typeName;

                // add result to document type list
                docTypeList.Add(typeString);

                // go to next record
                rec.MoveNext();
            }
        }

        // refresh layout list box according to selected document type
        // if there's no selected doc type, do nothing
        private void RefreshDocNameListBox()
        {
            // clear listBoxDocName
            listBoxDocName.Items.Clear();

            // get selected document type
            string docType = this.GetSelectedDocType();

            // set save document type
            reportType = docType;

            // ReportType has already been overwritten, so with no selected type the caller sees ""
            // and the list stays empty.
            if (docType == null || docType == "")
            {
                // report type hasn't been chosen yet
                // reset listBoxDocName and exit
                return;
            }

            // An exception from the layout service is caught and ignored, leaving only the layouts
            // added before it.
            try
            {
                // document type ok
                // look for layout list
                CompanyService cs = company.GetCompanyService();
                ReportLayoutsService s = (ReportLayoutsService)cs.GetBusinessService(ServiceTypes.ReportLayoutsService);
                ReportParams q = (ReportParams)s.GetDataInterface(ReportLayoutsServiceDataInterfaces.rlsdiReportParams);
                // ReportType reads the same field just assigned from docType.
                q.ReportCode = ReportType;
                ReportLayoutsParams layoutObj = s.GetReportLayoutList(q);

                // add layout names to listBoxDocName
                int count = layoutObj.Count;
                // Only non-system layouts are listed, so IsExistingLayoutName checks new names
                // against these alone.
                for (int i = 0; i < count; i++)
                {
                    // skip system report layouts
                    // won't allow saving on system layouts!
                    if (layoutObj.Item(i).Category != ReportLayoutCategoryEnum.rlcSystem)
                        listBoxDocName.Items.Add(layoutObj.Item(i).LayoutName);
                }
            }
            catch (Exception)
            {
               
            }
        }

        // fill document type list box
        private void RefreshDocTypeListBox(string filter)
        {
            listBoxDocType.Items.Clear();

            // trim input filter
            if (filter != null && filter != "")
            {
                filter = filter.Trim();
                // A filter of spaces only trims to "" and shows every type. Otherwise the filter
                // is upper-cased here and each entry is upper-cased in the loop, giving a
                // case-insensitive match anywhere in the entry: " nam " matches "ABC   -   Name".
                if (filter.Length != 0)
                {
                    filter = filter.ToUpper();
                }
            }

            foreach (string type in docTypeList)
            {
                // look for filter
                if (filter != null && filter != "")
                {
                    int index = type.ToUpper().IndexOf(filter);
                    if (index < 0)
                        continue;
                }

                // add this type to list box
                listBoxDocType.Items.Add(type);
            }

            return;
        }
        #endregion

        private void RadioCheckedChanged()
        {
            bool isReport = radioReport.Checked;

            // Collapsing Panel1 gives the whole split container to the layout list; the designer
            // sets Panel1MinSize to 0.
            splitContainer1.Panel1Collapsed = isReport;
            if ( isReport )
            {
                textBoxDocTypeFilter.Hide();
                listBoxDocType.Hide();
                labelFind.Hide();
                labelSelectType.Hide();
                // String 42 labels the layouts in report mode, and 6, the same one
                // LoadControlStrings uses, labels them in layout mode.
                LoadString(labelLayouts, 42);
            }
            else
            {
                textBoxDocTypeFilter.Show();
                listBoxDocType.Show();
                labelFind.Show();
                labelSelectType.Show();
                LoadString(labelLayouts, 6);
            }

            // Reloads with "RCRI" in report mode or with the still-selected type in layout mode.
            RefreshDocNameListBox();
        }

        private bool IsExistingLayoutName(string layoutName)
        {
            // Scans only the layouts currently listed, using a current-culture, case-insensitive
            // comparison.
            foreach (Object item in listBoxDocName.Items)
            {
                if (item.ToString().Equals(layoutName, StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        #region LoadControlStrings
        // load localized string
        private void LoadControlStrings()
        {
            // Each offset picks a StringTable entry that replaces the designer's English text.
            LoadString(this, 3);

            LoadString(buttonOK, 4);
            LoadString(buttonCancel, 5);

            LoadString(radioLayout, 32);
            LoadString(radioReport, 33);

            LoadString(labelLayouts, 6);
            LoadString(labelLayoutName, 7);
            LoadString(labelDocType, 8);
            LoadString(labelFind, 34);
            LoadString(labelSelectType, 35);

            // Must follow LoadString(this, 3), because it appends to the title that call sets.
            AddCompanyNameToFormTitle();
        }

        // set control text from the string table
        private void LoadString(System.Windows.Forms.Control control, int stringOffset)
        {
            control.Text = StringTable.GetInstance().LoadString(stringOffset);
        }

        // add caller company name to Form title
        private void AddCompanyNameToFormTitle()
        {
            // add caller company
            string companyName = company.CompanyName;
            // A title "T" and company "C" give "T   -   C". company is non-null here because Init
            // has already thrown otherwise.
            this.Text += FormSaveAs.STR_SEPARATOR + companyName;
        }
        #endregion

        #region Designer generated code

        private System.Windows.Forms.Label labelLayoutName;
        private System.Windows.Forms.TextBox textBoxLayoutName;
        private System.Windows.Forms.Label labelLayouts;
        private System.Windows.Forms.ListBox listBoxDocName;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListBox listBoxDocType;
        private System.Windows.Forms.Label labelDocType;
        private System.Windows.Forms.TextBox textBoxDocTypeFilter;
        private System.Windows.Forms.RadioButton radioLayout;
        private System.Windows.Forms.Label labelFind;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioReport;
        private System.Windows.Forms.Label labelSelectType;
        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// This method is required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSaveAs));
            this.labelLayoutName = new System.Windows.Forms.Label();
            this.textBoxLayoutName = new System.Windows.Forms.TextBox();
            this.labelLayouts = new System.Windows.Forms.Label();
            this.listBoxDocName = new System.Windows.Forms.ListBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.labelSelectType = new System.Windows.Forms.Label();
            this.labelFind = new System.Windows.Forms.Label();
            this.textBoxDocTypeFilter = new System.Windows.Forms.TextBox();
            this.listBoxDocType = new System.Windows.Forms.ListBox();
            this.radioLayout = new System.Windows.Forms.RadioButton();
            this.labelDocType = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioReport = new System.Windows.Forms.RadioButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelLayoutName
            // 
            this.labelLayoutName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLayoutName.AutoSize = true;
            this.labelLayoutName.BackColor = System.Drawing.SystemColors.Control;
            this.labelLayoutName.Location = new System.Drawing.Point(2, 15);
            this.labelLayoutName.Name = "labelLayoutName";
            this.labelLayoutName.Size = new System.Drawing.Size(38, 13);
            this.labelLayoutName.TabIndex = 0;
            this.labelLayoutName.Text = "Name:";
            // 
            // textBoxLayoutName
            // 
            this.textBoxLayoutName.Location = new System.Drawing.Point(51, 12);
            this.textBoxLayoutName.Name = "textBoxLayoutName";
            this.textBoxLayoutName.Size = new System.Drawing.Size(247, 21);
            this.textBoxLayoutName.TabIndex = 30;
            // 
            // labelLayouts
            // 
            this.labelLayouts.AutoSize = true;
            this.labelLayouts.Location = new System.Drawing.Point(3, 12);
            this.labelLayouts.Name = "labelLayouts";
            this.labelLayouts.Size = new System.Drawing.Size(89, 13);
            this.labelLayouts.TabIndex = 2;
            this.labelLayouts.Text = "Existing Layouts:";
            // 
            // listBoxDocName
            // 
            this.listBoxDocName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxDocName.BackColor = System.Drawing.SystemColors.Window;
            this.listBoxDocName.FormattingEnabled = true;
            this.listBoxDocName.Location = new System.Drawing.Point(3, 38);
            this.listBoxDocName.Name = "listBoxDocName";
            this.listBoxDocName.ScrollAlwaysVisible = true;
            this.listBoxDocName.Size = new System.Drawing.Size(347, 381);
            this.listBoxDocName.TabIndex = 40;
            this.listBoxDocName.SelectedIndexChanged += new System.EventHandler(this.listBoxDocName_SelectedIndexChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(514, 511);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 50;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(595, 511);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 60;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(4, 86);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel1.Controls.Add(this.labelSelectType);
            this.splitContainer1.Panel1.Controls.Add(this.labelFind);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxDocTypeFilter);
            this.splitContainer1.Panel1.Controls.Add(this.listBoxDocType);
            this.splitContainer1.Panel1MinSize = 0;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel2.Controls.Add(this.listBoxDocName);
            this.splitContainer1.Panel2.Controls.Add(this.labelLayouts);
            this.splitContainer1.Size = new System.Drawing.Size(668, 419);
            this.splitContainer1.SplitterDistance = 312;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 6;
            // 
            // labelSelectType
            // 
            this.labelSelectType.AutoSize = true;
            this.labelSelectType.BackColor = System.Drawing.SystemColors.Control;
            this.labelSelectType.Location = new System.Drawing.Point(2, 15);
            this.labelSelectType.Name = "labelSelectType";
            this.labelSelectType.Size = new System.Drawing.Size(67, 13);
            this.labelSelectType.TabIndex = 4;
            this.labelSelectType.Text = "Select Type:";
            // 
            // labelFind
            // 
            this.labelFind.AutoSize = true;
            this.labelFind.BackColor = System.Drawing.SystemColors.Control;
            this.labelFind.Location = new System.Drawing.Point(108, 15);
            this.labelFind.Name = "labelFind";
            this.labelFind.Size = new System.Drawing.Size(31, 13);
            this.labelFind.TabIndex = 3;
            this.labelFind.Text = "Find:";
            // 
            // textBoxDocTypeFilter
            // 
            this.textBoxDocTypeFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDocTypeFilter.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDocTypeFilter.Location = new System.Drawing.Point(144, 12);
            this.textBoxDocTypeFilter.Name = "textBoxDocTypeFilter";
            this.textBoxDocTypeFilter.Size = new System.Drawing.Size(165, 21);
            this.textBoxDocTypeFilter.TabIndex = 1;
            this.textBoxDocTypeFilter.TextChanged += new System.EventHandler(this.textBoxDocTypeFilter_TextChanged);
            // 
            // listBoxDocType
            // 
            this.listBoxDocType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxDocType.BackColor = System.Drawing.SystemColors.Window;
            this.listBoxDocType.FormattingEnabled = true;
            this.listBoxDocType.Location = new System.Drawing.Point(5, 38);
            this.listBoxDocType.Name = "listBoxDocType";
            this.listBoxDocType.Size = new System.Drawing.Size(304, 381);
            this.listBoxDocType.TabIndex = 2;
            this.listBoxDocType.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxDocType_DrawItem);
            this.listBoxDocType.SelectedIndexChanged += new System.EventHandler(this.listBoxDocType_SelectedIndexChanged);
            // 
            // radioLayout
            // 
            this.radioLayout.AutoSize = true;
            this.radioLayout.BackColor = System.Drawing.SystemColors.Control;
            this.radioLayout.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioLayout.Checked = true;
            this.radioLayout.Location = new System.Drawing.Point(51, 38);
            this.radioLayout.Name = "radioLayout";
            this.radioLayout.Size = new System.Drawing.Size(58, 17);
            this.radioLayout.TabIndex = 3;
            this.radioLayout.TabStop = true;
            this.radioLayout.Text = "Layout";
            this.radioLayout.UseVisualStyleBackColor = false;
            this.radioLayout.CheckedChanged += new System.EventHandler(this.radioLayout_CheckedChanged);
            // 
            // labelDocType
            // 
            this.labelDocType.AutoSize = true;
            this.labelDocType.BackColor = System.Drawing.SystemColors.Control;
            this.labelDocType.Location = new System.Drawing.Point(2, 40);
            this.labelDocType.Name = "labelDocType";
            this.labelDocType.Size = new System.Drawing.Size(35, 13);
            this.labelDocType.TabIndex = 1;
            this.labelDocType.Text = "Type:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.radioLayout);
            this.panel1.Controls.Add(this.radioReport);
            this.panel1.Controls.Add(this.textBoxLayoutName);
            this.panel1.Controls.Add(this.labelLayoutName);
            this.panel1.Controls.Add(this.labelDocType);
            this.panel1.Location = new System.Drawing.Point(4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(668, 77);
            this.panel1.TabIndex = 61;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Location = new System.Drawing.Point(0, 72);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(667, 2);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            // 
            // radioReport
            // 
            this.radioReport.AutoSize = true;
            this.radioReport.BackColor = System.Drawing.SystemColors.Control;
            this.radioReport.Location = new System.Drawing.Point(128, 38);
            this.radioReport.Name = "radioReport";
            this.radioReport.Size = new System.Drawing.Size(58, 17);
            this.radioReport.TabIndex = 4;
            this.radioReport.TabStop = true;
            this.radioReport.Text = "Report";
            this.radioReport.UseVisualStyleBackColor = false;
            this.radioReport.CheckedChanged += new System.EventHandler(this.radioReport_CheckedChanged);
            // 
            // FormSaveAs
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(677, 547);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "FormSaveAs";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save As...";
            this.Load += new System.EventHandler(this.FormSaveAs_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The component container is released only when disposing is true, not from a finalizer;
        /// the base form then frees its controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
    }
}
