/*
 * Drives a two-tab dialog for translating report texts. The left list picks a report, the
 * Translation tab shows its text tree with one column per visible language, and the Generation tab
 * lists per-language report builds. Selecting a report exports it through _companyUtil, parses it
 * into _reportModel, merges stored translations and hands the model to the hosted
 * TreeWithDataGrid. Most handlers act only once _selReportName, _selReportCode and _reportModel
 * are all set, which IsSelectedReport checks. Edits set IsChanged, switching report or tab offers
 * to save them through UpdateTranslation, and import, export and language choice rewrite the model
 * and columns through UpdateViewContent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using B1CRAddIn.Controls;
using B1CRAddIn.Controls.Tree;
using talsaFen.CrystalReport;
using talsaFen.Resources;

namespace talsaFen
{
    public partial class FormTranslate : Form
    {        
        #region "Const"
        /// <summary>
        /// Tab captions are read once per type from the resource singleton and reused, so the
        /// Translation caption can be put back after the loading text is shown during a report
        /// switch.
        /// </summary>
        private static readonly string TABTRANSLATION_TITLE = TranslatorResource.Instance.GetString("UI_FrmTran_TabTranslation");
        private static readonly string TABGENERATION_TITLE = TranslatorResource.Instance.GetString("UI_FrmTran_TabGeneration");
        /// <summary>
        /// Lock object used only by UpdateLangReportsGrid; being static, it is shared by every
        /// instance of the form.
        /// </summary>
        private static readonly object obj = new object();       

        /// <summary>
        /// Message of the UnknownException thrown when writing the export file fails; unlike the
        /// other texts it is not read from the resources.
        /// </summary>
        private const string MSG_EXPORT_FAILED = "Export Failed!";

        /// <summary>
        /// Page indexes of tblDesigner; they must match the order in which the two pages are added
        /// to the tab control.
        /// </summary>
        private const int TABINDEX_TRANSLATION = 0;
        private const int TABINDEX_GENERATION = 1;
        #endregion

        #region "Data Members"
        
        /// <summary>
        /// Gateway for all report and translation storage calls; Init gives it the company before
        /// the report list is read.
        /// </summary>
        private ICompanyUtil _companyUtil = CompanyUtilImpl.Instance;
        private SAPbobsCOM.Company company;
        /// <summary>
        /// Text set by SetConnectionInfo and read only when btnEditLang_Click launches a process.
        /// </summary>
        private string _connectionInfo = string.Empty;

        /// <summary>
        /// Backing field of IsChanged; set it through the property so the update button caption
        /// follows it.
        /// </summary>
        private bool _bChanged;        
        /// <summary>
        /// One entry per stored report, in the same order as the lstReports items; each entry keeps
        /// its own language selection while another report is shown.
        /// </summary>
        private List<TranslationItem> _reportList = new List<TranslationItem>();                
        /// <summary>
        /// Parsed tree of the selected report; it is null until a report is selected or when
        /// parsing yields nothing, and IsSelectedReport is false in both cases.
        /// </summary>
        private ReportModel _reportModel;

        /// <summary>
        /// Name and code of the report on display; both stay empty until the first list selection.
        /// </summary>
        private string _selReportName = string.Empty;
        private string _selReportCode = string.Empty;

        /// <summary>
        /// Languages chosen for the selected report, each mapped to a flag that decides whether the
        /// language gets a column in the tree view and that is exported as the Visible attribute.
        /// It can be null until a report selection or an import sets it.
        /// </summary>
        private Dictionary<string, bool> _selLangList;

        /// <summary>
        /// Cell positions in dgvLanguageReports rows; they follow the cell order built in
        /// BuildLangReportGridViewRow.
        /// </summary>
        public const int INT_GENERATIONGRID_LANGINDEX = 0;
        public const int INT_GENERATIONGRID_STATUSINDEX = 1;           
        #endregion

        #region "Construction"
        public FormTranslate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this before the user edits a language report, because the stored text is read only
        /// when that process is launched.
        /// </summary>
        public void SetConnectionInfo(string value)
        {
            _connectionInfo = value;
        }

        /// <summary>
        /// Set this before the form loads: Init passes the company to _companyUtil, and
        /// btnEditLang_Click reads its connection fields.
        /// </summary>
        public SAPbobsCOM.Company CurrentCompany
        {
            get
            {
                return this.company;
            }
            set
            {
                this.company = value;
            }
        }
        #endregion

        /////////////////////////////////////////////////////////////////////////////
        #region "Private Methods"

        private bool IsChanged
        {
            get { return _bChanged; }
            // Setting the flag also swaps btnUpdate's caption. With unsaved changes the button
            // reads as update and saves; otherwise it reads as OK and closes the form, which
            // matches btnUpdate_Click.
            set
            {
                _bChanged = value;
                if (_bChanged)
                {
                    btnUpdate.Text = TranslatorResource.Instance.GetString("UI_BTNUPDATE_TITLE");
                }
                else
                {
                    btnUpdate.Text = TranslatorResource.Instance.GetString("UI_BTNOK_TITLE");
                }
            }
        }

        /// <summary>
        /// Runs once from the Load event. It localizes every caption, binds the company, fills
        /// lstReports from _reportList, then creates the tree view and docks it into pnlHost.
        /// Button states are set before the view exists, which works because no report is selected
        /// yet and SetButtonStatus then disables buttons without consulting the view.
        /// </summary>
        private void Init()
        {
            //Init Resource
            this.Text = TranslatorResource.Instance.GetString("UI_FRMTRAN_TITLE");
            grpReports.Text = TranslatorResource.Instance.GetString("UI_GRPREPORTS_TITLE");
            tabTranslation.Text = TABTRANSLATION_TITLE;
            tabGeneration.Text = TABGENERATION_TITLE;
            // The update and cancel captions come from StringTable by number rather than from
            // TranslatorResource.
            btnUpdate.Text = StringTable.GetInstance().LoadString(4);
            btnCancel.Text = StringTable.GetInstance().LoadString(5);
            btnLanguage.Text = TranslatorResource.Instance.GetString("UI_BTNLANG_TITLE");
            btnImport.Text = TranslatorResource.Instance.GetString("UI_FrmTran_ImportDlgTitle");
            btnExport.Text = TranslatorResource.Instance.GetString("UI_FrmTran_ExportDlgTitle");
            btnMark.Text = TranslatorResource.Instance.GetString("UI_BTNLOCK_TITLE");
            btnRefresh.Text = TranslatorResource.Instance.GetString("UI_BTNREFRESH_TITLE");

            btnEdit.Text = TranslatorResource.Instance.GetString("UI_BTNEDIT_TITLE");
            btnGenerate.Text = TranslatorResource.Instance.GetString("UI_BTNGENERATE_TITLE");
            btnGenerateAll.Text = TranslatorResource.Instance.GetString("UI_BTNGENERATEALL_TITLE");

            // The company has to be bound before UpdateReportList, because GetReportList reads
            // through _companyUtil.
            _companyUtil.SetCompany(this.company);
            UpdateReportList();
            foreach (TranslationItem item in _reportList)
            {
                lstReports.Items.Add(item.ReportName);
            }
            SetButtonStatus();
            TreeWithDataGrid view = new TreeWithDataGrid();
            this.elementHost1.Child = view;
            elementHost1.Dock = DockStyle.Fill;
            pnlHost.Controls.Add(elementHost1);
            // Whole-row selection lets SetButtonStatus and the generation handlers read
            // SelectedRows[0].
            dgvLanguageReports.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// Rebuilds _reportList from the store, wrapping each ReportInfo in a new TranslationItem;
        /// language selections held by the old items are lost.
        /// </summary>
        private void UpdateReportList()
        {
            if (_reportList != null && _reportList.Count > 0)
            {
                _reportList.Clear();
            }
            List<ReportInfo> reportList = _companyUtil.GetReportList();
            foreach (ReportInfo item in reportList)
            {
                _reportList.Add(new TranslationItem(item));
            }
        }

        /// <summary>
        /// Returns true when at least one selected tree node carries a ReportNode that is a leaf
        /// with non-empty text; group nodes and empty leaves are ignored.
        /// </summary>
        private bool GetMarkButtonStatus()
        {
            TreeWithDataGrid view = this.elementHost1.Child as TreeWithDataGrid;
            if (view != null)
            {
                foreach (B1CRAddIn.Controls.Tree.TreeNode node in view.SelectedNodes)
                {
                    ReportNode reportNode = node.Tag as ReportNode;
                    if (reportNode != null && reportNode.Leaf && !string.IsNullOrEmpty(reportNode.Text))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The first eligible selected node decides the caption: unlock when it is locked, lock
        /// otherwise. With no eligible node the lock caption is returned.
        /// </summary>
        private string GetMarkButtonString()
        {
            TreeWithDataGrid view = this.elementHost1.Child as TreeWithDataGrid;
            if (view != null)
            {
                foreach (B1CRAddIn.Controls.Tree.TreeNode node in view.SelectedNodes)
                {
                    ReportNode reportNode = node.Tag as ReportNode;
                    if (reportNode != null && reportNode.Leaf && !string.IsNullOrEmpty(reportNode.Text))
                    {
                        if (reportNode.IsLocked)
                        {
                            return TranslatorResource.Instance.GetString("UI_BTNUNLOCK_TITLE");
                        }                        
                        return TranslatorResource.Instance.GetString("UI_BTNLOCK_TITLE");
                    }
                }
            }            
            return TranslatorResource.Instance.GetString("UI_BTNLOCK_TITLE");
        }

        /// <summary>
        /// Button states depend on whether a report is selected, which tab is shown and whether any
        /// language is chosen. Without a report, the current tab's buttons and btnLanguage are
        /// disabled. Example: on the Generation tab with a report loaded, a selected row whose
        /// status is NotGenerated and two languages chosen, Generate, Generate All and Refresh are
        /// enabled and Edit is not.
        /// </summary>
        private void SetButtonStatus()
        {
            bool bSelLang = IsSelectedLanguages();
            if (!IsSelectedReport())
            {
                if (IsGenerationTab())
                {
                    btnGenerate.Enabled = false;
                    btnGenerateAll.Enabled = false;
                    btnEdit.Enabled = false;
                    btnRefresh.Enabled = false;
                }
                else
                {
                    btnExport.Enabled = false;
                    btnImport.Enabled = false;
                    btnMark.Enabled = false;
                }
                btnLanguage.Enabled = false;
                return;
            }
            if (IsGenerationTab())
            {
                // Without a selected row, neither Generate nor Edit can act, because both read
                // SelectedRows[0].
                if (dgvLanguageReports.SelectedRows.Count > 0)
                {
                    btnGenerate.Enabled = true;
                    // The status is recovered from the displayed, localized text of the status
                    // cell, so this relies on StringToReportStatus matching ReportStatusToString.
                    LangReportStatus status = StringToReportStatus(dgvLanguageReports.SelectedRows[0].Cells[FormTranslate.INT_GENERATIONGRID_STATUSINDEX].Value.ToString());
                    if (status == LangReportStatus.NotGenerated)
                    {
                        btnEdit.Enabled = false;
                    }
                    else
                    {
                        btnEdit.Enabled = true;
                    }
                }
                else
                {
                    btnGenerate.Enabled = false;
                    btnEdit.Enabled = false;
                }
                // Generate All and Refresh need at least one chosen language, because the grid
                // holds one row per chosen language.
                btnGenerateAll.Enabled = bSelLang;
                btnRefresh.Enabled = bSelLang;
            }
            else
            {
                btnExport.Enabled = bSelLang;
                // Import stays available with no languages chosen, because an import can add
                // languages; export needs at least one.
                btnImport.Enabled = true;
                btnMark.Enabled = GetMarkButtonStatus();
            }
            btnLanguage.Enabled = true;
        }

        /// <summary>
        /// Saves the model's translations for the report through _companyUtil; the flag passed
        /// along tells it whether any language is selected. Nothing is saved when no model is
        /// loaded, and the model argument is passed on rather than _reportModel.
        /// </summary>
        private void AddExtendedTranslation(string reportCode, ReportModel model)
        {
            if (_reportModel != null)
            {
                _companyUtil.AddExtendedTranslation(reportCode, model, _selLangList.Count > 0);
            }
        }

        /// <summary>
        /// Adds a language with an empty value; bUpdate is passed through to
        /// ReportModel.AddTranslation.
        /// </summary>
        private void AddTranslation(string language,bool bUpdate)
        {
            AddTranslation(language, string.Empty,bUpdate);
        }

        private void AddTranslation(string language, string value,bool bUpdate)
        {
            if (_reportModel != null)
            {
                _reportModel.AddTranslation(language, value,bUpdate);
            }
        }

        /// <summary>
        /// Drops a language and its values from the model; nothing happens when no model is loaded.
        /// </summary>
        private void RemoveTranslation(string language)
        {
            if (_reportModel != null)
            {
                _reportModel.RemoveTranslation(language);
            }
        }

        /// <summary>
        /// Writes one node as an element named by GetDescription, with Name, Path and Locked
        /// attributes, and recurses into the children of group nodes. A leaf adds a Value attribute
        /// when its text is non-empty and, only when unlocked, one Language child per translation.
        /// btnImport_Click reads these same Path and Locked attributes and Language children back.
        /// </summary>
        private void WriteElement(XmlWriter writer, ReportNode node)
        {
            writer.WriteStartElement(node.GetDescription());
            writer.WriteAttributeString("Name", node.Name);
            writer.WriteAttributeString("Path", node.FullPath);
            writer.WriteAttributeString("Locked", node.IsLocked.ToString());
            if (node.Leaf)
            {
                if (node.Text != string.Empty)
                {
                    writer.WriteAttributeString("Value", node.Text);
                }
                if (!node.IsLocked && node.Translation != null)
                {
                    foreach (string language in node.Translation.Keys)
                    {
                        writer.WriteStartElement("Language");
                        writer.WriteAttributeString("Name", language);
                        writer.WriteValue(node.GetTranslation(language));
                        writer.WriteEndElement();
                    }
                }
            }
            else
            {
                if (node.HasChild())
                {
                    foreach (ReportNode subnode in node.ChildNodes)
                    {
                        WriteElement(writer, subnode);
                    }
                }
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Counts the translatable leaves under the model root and those with a non-empty
        /// translation for the language, and returns a "translated/total" text used in the column
        /// header. Example: three unlocked leaves with text, two of them translated, give "2/3";
        /// with no model the result is "0/0".
        /// </summary>
        private string CalculateRate(string language)
        {
            int nCount = 0;
            int nTranslatedCount = 0;
            if (_reportModel != null && _reportModel.Root != null)
            {
                CalculateRate(_reportModel.Root, language, ref nCount, ref nTranslatedCount);
            }
            return string.Format("{0}/{1}", nTranslatedCount, nCount);
        }

        private void CalculateRate(ReportNode node, string language, ref int nCount, ref int nTranslatedCount)
        {
            // A node with children is not counted itself; only leaves that are unlocked and have
            // text count toward the total.
            if (node.HasChild())
            {
                foreach (ReportNode subnode in node.ChildNodes)
                {
                    CalculateRate(subnode, language, ref nCount, ref nTranslatedCount);
                }
            }
            else if (!node.IsLocked && node.Leaf && !string.IsNullOrEmpty(node.Text))
            {
                nCount++;
                if (!string.IsNullOrEmpty(node.GetTranslation(language)))
                {
                    nTranslatedCount++;
                }
            }
        }

        /// <summary>
        /// Reconciles the tree view's columns and the model with a new language selection. Every
        /// old column is removed first, and languages missing from the new set also lose their
        /// translations and their stored language report. Languages new to the set get an empty
        /// translation, and a column is added only when the language's flag is true. Example: old
        /// {de, fr} and new {fr: true, es: false} remove de from model and store, re-add the fr
        /// column with its rate, and add es to the model without a column.
        /// </summary>
        private void UpdateViewContentEx(Dictionary<string, bool> newSelLangList, Dictionary<string, bool> oldSelLangList, bool bUpdateDB)
        {
            // A null new selection leaves the view, the model and the store untouched, including
            // the save step.
            if (newSelLangList == null)
            {
                return;
            }
            TreeWithDataGrid view = this.elementHost1.Child as TreeWithDataGrid;
            if (view != null)
            {
                foreach (string language in oldSelLangList.Keys)
                {
                    view.RemoveColumn(language);
                    if (!newSelLangList.ContainsKey(language))
                    {
                        RemoveTranslation(language);
                        _companyUtil.RemoveLangReport(_selReportCode, language);
                    }
                }

                foreach (string language in newSelLangList.Keys)
                {
                    if (!oldSelLangList.ContainsKey(language))
                    {
                        AddTranslation(language,false);
                    }
                    if (newSelLangList[language] && !view.IsColumnCreated(language))
                    {
                        view.AddColumn(language, CalculateRate(language));
                    }
                }
            }
            // The save runs even when the view is missing, so the store follows the model whether
            // or not it is displayed.
            if (bUpdateDB)
            {
                AddExtendedTranslation(_selReportCode, _reportModel);
            }
        }

        /// <summary>
        /// The old selection is read from the view's current column headers, each marked visible. A
        /// hidden language has no column, so it is treated as new and passed to AddTranslation
        /// again.
        /// </summary>
        private void UpdateViewContent(Dictionary<string, bool> selLangList, bool bUpdateDB)
        {
            Dictionary<string, bool> oldSelLangList = new Dictionary<string, bool>();
            TreeWithDataGrid view = this.elementHost1.Child as TreeWithDataGrid;
            if (view != null)
            {
                foreach (string header in view.HeaderList)
                {
                    oldSelLangList.Add(header, true);
                }
            }
            UpdateViewContentEx(selLangList, oldSelLangList, bUpdateDB);
        }

        /// <summary>
        /// Refreshes the rate text in the header of each given language's column; no columns are
        /// added or removed.
        /// </summary>
        private void UpdateViewHeader(List<string> langList)
        {
            TreeWithDataGrid view = this.elementHost1.Child as TreeWithDataGrid;
            if (view == null)
            {
                return;
            }
            if (langList != null)
            {
                foreach (string language in langList)
                {
                    view.UpdateColumnHeader(language, CalculateRate(language));
                }
            }
        }

        /// <summary>
        /// A report counts as selected only when its name, its code and a parsed model are all
        /// present; most handlers return early otherwise.
        /// </summary>
        private bool IsSelectedReport()
        {
            if (string.IsNullOrEmpty(_selReportName) || string.IsNullOrEmpty(_selReportCode) || _reportModel == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps a status to its localized display text; a value outside the three known cases
        /// yields an empty string.
        /// </summary>
        private string ReportStatusToString(LangReportStatus status)
        {
            switch (status)
            {
                case LangReportStatus.NotGenerated:
                    {
                        return TranslatorResource.Instance.GetString("UI_ReportStatus_NotGenerated");
                    }
                case LangReportStatus.Generated:
                    {
                        return TranslatorResource.Instance.GetString("UI_ReportStatus_Generated");
                    }
                case LangReportStatus.Edited:
                    {
                        return TranslatorResource.Instance.GetString("UI_ReportStatus_Edited");
                    }
                default:
                    {
                        return string.Empty;
                    }
            }
        }

        /// <summary>
        /// Reverses ReportStatusToString by comparing with the same localized strings; text that
        /// matches none of them falls back to NotGenerated.
        /// </summary>
        private LangReportStatus StringToReportStatus(string strStatus)
        {
            if (strStatus == TranslatorResource.Instance.GetString("UI_ReportStatus_NotGenerated"))
            {
                return LangReportStatus.NotGenerated;
            }
            else if (strStatus == TranslatorResource.Instance.GetString("UI_ReportStatus_Generated"))
            {
                return LangReportStatus.Generated;
            }
            else if (strStatus == TranslatorResource.Instance.GetString("UI_ReportStatus_Edited"))
            {
                return LangReportStatus.Edited;
            }
            return LangReportStatus.NotGenerated;
        }

        /// <summary>
        /// Builds a detached row whose cells follow the grid's column order: language, status text,
        /// update time.
        /// </summary>
        private DataGridViewRow BuildLangReportGridViewRow(string langName, LangReportStatus status, string updateDate)
        {
            DataGridViewRow newRow = new DataGridViewRow();

            DataGridViewCell langCell = new DataGridViewTextBoxCell();
            langCell.Value = langName;
            newRow.Cells.Add(langCell);

            DataGridViewCell statusCell = new DataGridViewTextBoxCell();
            statusCell.Value = ReportStatusToString(status);
            newRow.Cells.Add(statusCell);

            DataGridViewCell updatedTimeCell = new DataGridViewTextBoxCell();
            updatedTimeCell.Value = updateDate;
            newRow.Cells.Add(updatedTimeCell);

            return newRow;
        }

        private bool IsSelectedLanguages()
        {
            if (_selLangList != null && _selLangList.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the entries of the given list that are in the current selection, in the list's
        /// order; with no selection the result is empty.
        /// </summary>
        private List<string> GetDiffSelectedLang(List<string> langList)
        {
            List<string> diffLangList = new List<string>();
            if (IsSelectedLanguages())
            {
                foreach (string language in langList)
                {
                    if (_selLangList.ContainsKey(language))
                    {
                        diffLangList.Add(language);
                    }
                }
            }
            return diffLangList;
        }

        /// <summary>
        /// Asks the model for the language's report content and stores it under the selected
        /// report's code and name; null or empty content stores nothing, so the grid status stays
        /// as it was.
        /// </summary>
        private void GenerateLangReport(string language)
        {
            string content = _reportModel.GenerateReport(language);
            if (!string.IsNullOrEmpty(content))
            {
                _companyUtil.UpdateLangReport(_selReportCode, language, content, true, _selReportName);
            }
        }

        private bool IsGenerationTab()
        {
            return (tblDesigner.SelectedIndex == TABINDEX_GENERATION);
        }

        /// <summary>
        /// With bUpdate true the model is saved to the store. With false the stored translations
        /// are read back into the model and the columns are rebuilt, dropping unsaved edits. Both
        /// paths clear IsChanged, but nothing at all happens when no report is selected.
        /// </summary>
        private void UpdateTranslation(bool bUpdate)
        {
            if (!IsSelectedReport())
            {
                return;
            }
            if (bUpdate)
            {
                AddExtendedTranslation(_selReportCode, _reportModel);
            }
            else
            {
                _companyUtil.GetExtendedTranslation(_selReportCode, _reportModel);
                TreeWithDataGrid view = this.elementHost1.Child as TreeWithDataGrid;
                if (view != null)
                {
                    UpdateViewContent(_selLangList, false);
                }
            }
            IsChanged = false;
        }

        /// <summary>
        /// Rebuilds the generation grid with one row per selected language, reading each status and
        /// update time from the store. The language of the previously selected row is noted before
        /// the rows are cleared and its new row is selected again, so the selection survives a
        /// refresh.
        /// </summary>
        private void UpdateLangReportsGrid()
        {
            lock (FormTranslate.obj)
            {
                string strCurLang = string.Empty;
                if (dgvLanguageReports.SelectedRows.Count > 0)
                {
                    strCurLang = dgvLanguageReports.SelectedRows[0].Cells[FormTranslate.INT_GENERATIONGRID_LANGINDEX].Value.ToString();
                }
                dgvLanguageReports.Rows.Clear();

                string updateDate;
                LangReportStatus status;
                DataGridViewRow newRow;
                foreach (string language in _selLangList.Keys)
                {
                    status = _companyUtil.GetLangReportStatus(_selReportCode, language, out updateDate);
                    newRow = BuildLangReportGridViewRow(language, status, updateDate);
                    dgvLanguageReports.Rows.Add(newRow);
                    if (language == strCurLang)
                    {
                        newRow.Selected = true;
                    }
                }
            }            
        }

        #endregion

        /////////////////////////////////////////////////////////////////////////////
        #region "Events"

        private void Translate_Changed(object sender, EventArgs e)
        {
            // The model raises this handler with the list of changed languages as sender; any
            // other sender is ignored.
            List<string> list = sender as List<string>;
            if (list == null)
            {
                return;
            }
            // Only languages that are currently selected get their header rates refreshed, and the
            // form is marked as changed only in that case.
            List<string> diffList = GetDiffSelectedLang(list);
            if (diffList.Count > 0)
            {
                UpdateViewHeader(diffList);
                IsChanged = true;
            }
        }

        /// <summary>
        /// The generation buttons depend on the selected row's status, so they are re-evaluated on
        /// each selection change.
        /// </summary>
        private void dgvLanguageReports_SelectionChanged(object sender, EventArgs e)
        {
            SetButtonStatus();
        }

        /// <summary>
        /// Raised when the tree selection changes; the caption is recomputed only while the button
        /// is enabled.
        /// </summary>
        private void _view_SelectedChanged(object sender, EventArgs e)
        {
            btnMark.Enabled = GetMarkButtonStatus();
            if (btnMark.Enabled)
            {
                btnMark.Text = GetMarkButtonString();
            }
        }

        private void FormTranslate_Load(object sender, EventArgs e)
        {
            Init();
        }

        /// <summary>
        /// Column widths in the hosted view are recalculated on each resize of the form.
        /// </summary>
        private void FormTranslate_Resize(object sender, EventArgs e)
        {
            TreeWithDataGrid view = this.elementHost1.Child as TreeWithDataGrid;
            if (view != null)
            {
                view.UpdateColumnWidth();
            }
        }

        /// <summary>
        /// Doubles as save and close: with unsaved changes a click saves through UpdateTranslation
        /// and leaves the form open, and a later click closes it.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {            
            if (IsChanged)
            {
                UpdateTranslation(true);                
            }
            else
            {
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Imports a file written by btnExport_Click into the selected report. The file must name
        /// the selected report. Its languages are merged into _selLangList, with a prompt for
        /// languages already selected, and then each item is matched to a model node by its Path
        /// attribute. Any exception while reading or applying the file is shown in a message box.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (!IsSelectedReport())
            {
                return;
            }           

            OpenFileDialog importDialog = new OpenFileDialog();
            importDialog.Title = TranslatorResource.Instance.GetString("UI_FrmTran_ImportDlgTitle");
            importDialog.Filter = TranslatorResource.Instance.GetString("UI_FrmTran_ImportExportFilter");
            importDialog.RestoreDirectory = true;
            importDialog.Multiselect = false;
            DialogResult result = importDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver, loading does not fetch external DTDs or entities that the
                    // file refers to.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(importDialog.FileName);
                    // The first element with a Name attribute matched by this query identifies the
                    // report the file was exported from.
                    XmlNode root = xmlDoc.SelectSingleNode("//CrystalReport[@Name]");

                    if (root.Attributes["Name"].Value != this._selReportName)
                    {
                        string strMessage = TranslatorResource.Instance.GetString("MSG_FrmTran_ImportNotMatch");
                        System.Windows.Forms.MessageBox.Show(strMessage, StringTable.SAPJalbeVio, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    //check langugae
                    if (_selLangList == null)
                    {
                        _selLangList = new Dictionary<string, bool>();
                    }
                    // Each language entry supplies a name and a Visible flag. Entries already
                    // selected go to intersectLangList and are joined into a semicolon-separated
                    // text for the prompt; the rest go to exceptLangList.
                    XmlNodeList langNodeList = xmlDoc.SelectNodes("//Languages/Language[@Name]");
                    Dictionary<string, bool> intersectLangList = new Dictionary<string, bool>();
                    Dictionary<string, bool> exceptLangList = new Dictionary<string, bool>();
                    string strIntersectLang = string.Empty;
                    string language;
                    bool bVisible;
                    foreach (XmlNode node in langNodeList)
                    {
                        language = node.Attributes["Name"].Value;
                        // A Visible value that is not a boolean text makes Convert.ToBoolean
                        // throw, and the catch below reports it.
                        bVisible = Convert.ToBoolean(node.Attributes["Visible"].Value);
                        if (_selLangList.ContainsKey(language))
                        {
                            if (strIntersectLang != string.Empty)
                            {
                                strIntersectLang += ";";
                            }
                            intersectLangList.Add(language, bVisible);
                            strIntersectLang += language;
                        }
                        else
                        {
                            exceptLangList.Add(language, bVisible);
                        }
                    }

                    bool bDeleteIntersect = false;
                    if (intersectLangList.Count > 0)
                    {
                        string strMessage = TranslatorResource.Instance.GetString("MSG_FrmTran_ImportOverwritten");
                        string msg = string.Format(strMessage, strIntersectLang);
                        // Cancel aborts the whole import. Yes and No both add the new languages;
                        // Yes also resets the overlapping ones so that the file's translations
                        // replace theirs, while No keeps their current translations and
                        // visibility.
                        DialogResult selection = System.Windows.Forms.MessageBox.Show(msg, StringTable.SAPJalbeVio, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (selection == DialogResult.Cancel)
                        {
                            return;
                        }
                        else
                        {                            
                            foreach (string lang in exceptLangList.Keys)
                            {
                                AddTranslation(lang,false);
                                _selLangList.Add(lang, exceptLangList[lang]);
                            }

                            if (selection == DialogResult.Yes)
                            {
                                bDeleteIntersect = true;
                                foreach (string lang in intersectLangList.Keys)
                                {
                                    // Removing and then re-adding gives the language an empty
                                    // translation before the file's values are applied, and its
                                    // visibility is taken from the file.
                                    RemoveTranslation(lang);
                                    AddTranslation(lang,false);
                                    _selLangList[lang] = intersectLangList[lang];
                                }
                            }                            
                        }
                    }
                    else
                    {
                        // With no overlap, every language in the file is added with its flag and
                        // no prompt is shown.
                        foreach (string lang in exceptLangList.Keys)
                        {
                            AddTranslation(lang,false);
                            _selLangList.Add(lang, exceptLangList[lang]);
                        }
                    }

                    // Only TextItem and ObjectItem elements with a Name are applied; elements with
                    // any other name are ignored.
                    XmlNodeList itemNodeList = xmlDoc.SelectNodes("//TextItem[@Name] | //ObjectItem[@Name]");
                    foreach (XmlNode itemNode in itemNodeList)
                    {
                        // Items whose Path no longer exists in the current model are skipped.
                        ReportNode reportNode = this._reportModel.GetNodeByFullPath(itemNode.Attributes["Path"].Value);
                        if (reportNode != null)
                        {
                            bool bLocked = Convert.ToBoolean(itemNode.Attributes["Locked"].Value);
                            bool bCurLocked = reportNode.IsLocked;
                            // An imported lock can only keep or clear an existing lock, never set
                            // a new one. A node locked both here and in the file stays locked. A
                            // node locked here but not in the file is unlocked, flagged through
                            // LockChanged and given the file's translations. A node unlocked here
                            // but locked in the file is skipped. A node unlocked in both simply
                            // takes the file's translations.
                            reportNode.IsLocked = bCurLocked ? bLocked : false;
                            if (reportNode.IsLocked)
                            {
                                reportNode.UpdateLockedTrans(_selLangList);
                            }
                            else
                            {
                                if (bLocked)
                                {
                                    continue;
                                }
                                if (bCurLocked)
                                {
                                    reportNode.LockChanged = true;
                                    reportNode.UpdateLockedTrans(_selLangList);
                                }
                                foreach (XmlNode itemTrans in itemNode.ChildNodes)
                                {
                                    language = itemTrans.Attributes["Name"].Value;
                                    // A language's value is applied when the user chose Yes, or
                                    // when the language was not selected before the import.
                                    if (bDeleteIntersect || !intersectLangList.ContainsKey(language))
                                    {
                                        reportNode.AddTranslation(language, itemTrans.InnerText, true);
                                    }
                                }
                            }
                        }
                    }
                    // Rebuilds the columns from the merged selection and saves the model, so the
                    // import is stored at once and IsChanged can be cleared.
                    UpdateViewContent(_selLangList, true);

                    IsChanged = false;
                    SetButtonStatus();
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, StringTable.SAPJalbeVio, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes the selected report's translations to the chosen file. The file has a Translation
        /// root with a Version attribute, then a Languages block listing each selected language
        /// with its Visible flag when any are selected, then the node tree through WriteElement. A
        /// failure is rethrown as UnknownException with MSG_EXPORT_FAILED.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (!IsSelectedReport())
            {
                return;
            }

            SaveFileDialog exportDialog = new SaveFileDialog();
            exportDialog.Title = TranslatorResource.Instance.GetString("UI_FrmTran_ExportDlgTitle");
            exportDialog.Filter = TranslatorResource.Instance.GetString("UI_FrmTran_ImportExportFilter");
            exportDialog.RestoreDirectory = true;
            exportDialog.OverwritePrompt = true;
            DialogResult result = exportDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    XmlWriterSettings xmlWriterSet = new XmlWriterSettings();
                    xmlWriterSet.Indent = true;
                    xmlWriterSet.NewLineOnAttributes = true;                    

                    XmlWriter writer = XmlWriter.Create(exportDialog.FileName, xmlWriterSet);
                    writer.WriteStartDocument();
                    writer.WriteStartElement("Translation");
                    writer.WriteAttributeString("Version", "1.0");

                    if (this.IsSelectedLanguages())
                    {
                        writer.WriteStartElement("Languages");
                        foreach (string key in _selLangList.Keys)
                        {
                            writer.WriteStartElement("Language");
                            writer.WriteAttributeString("Name", key);
                            writer.WriteAttributeString("Visible", _selLangList[key].ToString());                            
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }                    

                    if (_reportModel != null)
                    {
                        WriteElement(writer, _reportModel.Root);
                    }                    
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    writer.Flush();
                    writer.Close();
                }
                catch (System.Exception)
                {
                    throw new UnknownException(FormTranslate.MSG_EXPORT_FAILED);
                }
            }
        }
        
        /// <summary>
        /// Locks or unlocks every selected leaf that has text. The first such node decides the
        /// direction by inverting its own lock state, and every later node gets the same value, so
        /// a mixed selection becomes uniform. Locking asks for confirmation first; answering No
        /// changes no node, but the view is still refreshed and the form marked as changed.
        /// </summary>
        private void btnMark_Click(object sender, EventArgs e)
        {
            if (!IsSelectedReport())
            {
                return;
            }
            TreeWithDataGrid view = this.elementHost1.Child as TreeWithDataGrid;
            if (view != null)
            {
                int nCount = 0;
                bool bLock = false;
                foreach (B1CRAddIn.Controls.Tree.TreeNode node in view.SelectedNodes)
                {
                    ReportNode reportNode = node.Tag as ReportNode;
                    if (reportNode != null && reportNode.Leaf && !string.IsNullOrEmpty(reportNode.Text))
                    {
                        if (nCount == 0)
                        {
                            nCount++;
                            bLock = !node.IsLocked;
                            if (bLock)
                            {
                                string strMessage = TranslatorResource.Instance.GetString("MSG_FrmLang_MarkedField");
                                DialogResult result = System.Windows.Forms.MessageBox.Show(strMessage, StringTable.SAPJalbeVio, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                if (result == DialogResult.No)
                                {
                                    break;
                                }
                            }
                        }
                        node.IsLocked = bLock;
                        reportNode.LockChanged = true;
                        // Each changed node has its translations refreshed for the selected
                        // languages through UpdateLockedTrans after being flagged through
                        // LockChanged.
                        reportNode.UpdateLockedTrans(_selLangList);
                    }
                }
                // Columns are rebuilt so the header rates reflect the new lock states, because
                // CalculateRate does not count locked leaves.
                UpdateViewContent(_selLangList, false);
                IsChanged = true;
                btnMark.Text = GetMarkButtonString();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (!IsSelectedReport())
            {
                return;
            }
            if (IsGenerationTab())
            {
                UpdateLangReportsGrid();
            }
            SetButtonStatus();
        }

        /// <summary>
        /// Opens FormLanguage on the current selection. On OK it applies the returned set to the
        /// model, reconciles the columns against the earlier set and saves at once, which is why
        /// IsChanged ends false.
        /// </summary>
        private void btnLanguage_Click(object sender, EventArgs e)
        {
            if (!IsSelectedReport())
            {
                return;
            }

            FormLanguage  view = new FormLanguage();
            // A copy is kept because the dialog receives the live dictionary; the copy is the old
            // set that UpdateViewContentEx compares against.
            Dictionary<string, bool> oldSelLangList = new Dictionary<string, bool>();
            foreach (string key in _selLangList.Keys)
            {
                oldSelLangList.Add(key, _selLangList[key]);
            }
            view.SelectedLanguages = _selLangList;
            DialogResult result = view.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                _selLangList = view.SelectedLanguages;
                _reportModel.UpdateTranslation(_selLangList);
                UpdateViewContentEx(_selLangList, oldSelLangList, true);
                // The generation grid is rebuilt here only while it is on screen; otherwise the
                // next switch to that tab rebuilds it.
                if (IsGenerationTab())
                {
                    UpdateLangReportsGrid();
                }
                SetButtonStatus();

                IsChanged = false;
            }
        }

        /// <summary>
        /// Exports the selected language report to a folder and, when a folder path is returned,
        /// launches the running executable again with that folder as its argument.
        /// </summary>
        private void btnEditLang_Click(object sender, EventArgs e)
        {
            if (!IsSelectedReport() || !IsGenerationTab())
            {
                return;
            }
            if (dgvLanguageReports.SelectedRows.Count == 0)
            {
                return;
            }
            string selLanguage = dgvLanguageReports.SelectedRows[0].Cells[FormTranslate.INT_GENERATIONGRID_LANGINDEX].Value.ToString();
            string exportFolder = _companyUtil.ExportLangReport(_selReportCode, selLanguage);
            if (!string.IsNullOrEmpty(exportFolder))
            {
                // The report code is set in this process's environment before EnvironmentVariables
                // is first read, because that collection is filled from the current environment
                // when first accessed. The connection fields and the selected language are then
                // added to it.
                Environment.SetEnvironmentVariable("VALBETRO_TRANSLATOR_ReportCode", _selReportCode, EnvironmentVariableTarget.Process);

                System.Diagnostics.Process process = System.Diagnostics.Process.GetCurrentProcess();
                process.StartInfo.CreateNoWindow = false;
                process.StartInfo.FileName = process.MainModule.FileName;
                process.StartInfo.Arguments = exportFolder;
                process.StartInfo.UseShellExecute = false;
                //env
                process.StartInfo.EnvironmentVariables.Add("LicenseServer", this.company.LicenseServer);
                process.StartInfo.EnvironmentVariables.Add("ServerName", this.company.Server);
                process.StartInfo.EnvironmentVariables.Add("ServerType", (Convert.ToInt32(this.company.DbServerType)).ToString());
                process.StartInfo.EnvironmentVariables.Add("CompanyDB", this.company.CompanyDB);
                process.StartInfo.EnvironmentVariables.Add("CompanyUserName", this.company.UserName);
                process.StartInfo.EnvironmentVariables.Add("CompanyPassword", _connectionInfo);
                process.StartInfo.EnvironmentVariables.Add("ReportLanguage", selLanguage);
                process.Start();
            }
        }

        /// <summary>
        /// Regenerates the selected row's language report, asking first when its status is Edited,
        /// and then rebuilds the grid. The button is enabled only while a row is selected.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            if (!IsSelectedReport())
            {
                return;
            }
            DataGridViewRow row = dgvLanguageReports.SelectedRows[0];
            LangReportStatus status = StringToReportStatus(row.Cells[FormTranslate.INT_GENERATIONGRID_STATUSINDEX].Value.ToString());
            if (status == LangReportStatus.Edited)
            {
                string strMessage = TranslatorResource.Instance.GetString("MSG_FrmLang_GenerateEditWarning");
                DialogResult result = System.Windows.Forms.MessageBox.Show(strMessage, StringTable.SAPJalbeVio, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.No)
                {
                    return;
                }
            }
            string language = row.Cells[FormTranslate.INT_GENERATIONGRID_LANGINDEX].Value.ToString();
            GenerateLangReport(language);
            UpdateLangReportsGrid();
        }

        /// <summary>
        /// After confirmation, regenerates every listed language except those whose status is
        /// Edited; the grid is rebuilt only if at least one report was generated.
        /// </summary>
        private void btnGenerateAll_Click(object sender, EventArgs e)
        {
            if (!IsSelectedReport())
            {
                return;
            }
            string strMessage = TranslatorResource.Instance.GetString("MSG_FrmLang_GenerateAllWarning");
            DialogResult result = System.Windows.Forms.MessageBox.Show(strMessage, StringTable.SAPJalbeVio, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                bool bUpdated = false;
                foreach (DataGridViewRow row in dgvLanguageReports.Rows)
                {
                    LangReportStatus status = StringToReportStatus(row.Cells[FormTranslate.INT_GENERATIONGRID_STATUSINDEX].Value.ToString());
                    if (status != LangReportStatus.Edited)
                    {
                        string language = row.Cells[FormTranslate.INT_GENERATIONGRID_LANGINDEX].Value.ToString();
                        GenerateLangReport(language);
                        bUpdated = true;
                    }
                }
                if (bUpdated)
                {
                    UpdateLangReportsGrid();
                }
            }
        }
        
        /// <summary>
        /// Handles switching reports. Unsaved changes may be saved first, and the current language
        /// selection is stored back into the previous report's item. The new report is then
        /// exported, parsed, merged with its stored translations and given to the view. The
        /// Translation tab is selected before anything else, which runs
        /// tblDesigner_SelectedIndexChanged when the tab actually changes, even when the list
        /// selection was cleared.
        /// </summary>
        private void lstReports_SelectedIndexChanged(object sender, EventArgs e)
        {            
            if (IsChanged)
            {
                string strMessage = TranslatorResource.Instance.GetString("MSG_FrmLang_UnSavedlWarning");
                DialogResult result = System.Windows.Forms.MessageBox.Show(strMessage, StringTable.SAPJalbeVio, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    UpdateTranslation(true);   
                }
            }
            tblDesigner.SelectedIndex = TABINDEX_TRANSLATION;
            if (lstReports.SelectedIndex < 0)
            {
                return;
            }
            if (!string.IsNullOrEmpty(_selReportName))
            {
                foreach (TranslationItem item in _reportList)
                {
                    if (item.ReportName == _selReportName)
                    {
                        // The item keeps a reference to the dictionary, so the selection of the
                        // report being left comes back when that report is chosen again.
                        item.SelectedLanguages = _selLangList;
                        break;
                    }
                }
            }

            _selReportName = this.lstReports.Items[lstReports.SelectedIndex].ToString();
            // The tab shows a loading caption with the report name, and a wait cursor is shown,
            // until the load below finishes.
            tabTranslation.Text = string.Format("{0} \"{1}\"", TranslatorResource.Instance.GetString("UI_FrmTran_TabLoading"), _selReportName);
            this.Cursor = Cursors.WaitCursor;
            TranslationItem translationItem = null;
            foreach (TranslationItem item in _reportList)
            {
                if (item.ReportName == _selReportName)
                {
                    translationItem = item;
                    break;
                }
            }

            if (translationItem != null)
            {
                _selLangList = translationItem.SelectedLanguages;
                _selReportCode = translationItem.Report.code;
                if (_selReportCode != string.Empty)
                {
                    string rptContent = _companyUtil.ExportReport(_selReportCode);
                    _reportModel = ReportModel.Parse(rptContent);
                    if (_reportModel != null && _reportModel.Root != null)
                    {
                        _reportModel.Root.Name = _selReportName;
                        _reportModel.AddTranslationHandler(this.Translate_Changed);                        
                        // The languages of the stored translations define the new selection. A
                        // language already selected keeps its flag, others come in visible, and
                        // selected languages absent from the store are dropped. Example: selection
                        // {de: false} with stored [de, fr] becomes {de: false, fr: true}.
                        List<string> controlList = _companyUtil.GetExtendedTranslation(_selReportCode, _reportModel);
                        if (controlList.Count > 0)
                        {                            
                            Dictionary<string, bool> newSelLanguages = new Dictionary<string, bool>();
                            foreach (string language in controlList)
                            {
                                if (_selLangList.ContainsKey(language))
                                {
                                    newSelLanguages.Add(language, _selLangList[language]);
                                }
                                else
                                {
                                    newSelLanguages.Add(language, true);
                                }
                            }
                            // The merged set replaces both the form's selection and the item's,
                            // and is then pushed into the model.
                            _selLangList = translationItem.SelectedLanguages = newSelLanguages;
                            _reportModel.UpdateTranslation(_selLangList);
                        }
                    }
                    TreeWithDataGrid view = this.elementHost1.Child as TreeWithDataGrid;
                    if (view != null)
                    {
                        // The view shows the new model, and its columns are rebuilt from the
                        // selection without saving.
                        view.SetModel(_reportModel);
                        view.SelectedChanged += this._view_SelectedChanged;
                        UpdateViewContent(_selLangList, false);
                    }
                }
            }
            
            tabTranslation.Text = FormTranslate.TABTRANSLATION_TITLE;
            this.Cursor = Cursors.Default;
            // A freshly loaded report starts without unsaved changes.
            IsChanged = false;
            SetButtonStatus();
        }

        /// <summary>
        /// Leaving a tab with unsaved changes either saves them or reloads the stored translations,
        /// which discards them. Either way the flag is cleared before the buttons are updated. On
        /// the Generation tab, with a report selected, the grid is rebuilt from the store.
        /// </summary>
        private void tblDesigner_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsChanged)
            {
                string strMessage = TranslatorResource.Instance.GetString("MSG_FrmLang_UnSavedlWarning");
                DialogResult result = System.Windows.Forms.MessageBox.Show(strMessage, StringTable.SAPJalbeVio, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    UpdateTranslation(true);
                }
                else
                {
                    UpdateTranslation(false);
                }
                IsChanged = false;
            }
            SetButtonStatus();
            if (!IsSelectedReport())
            {
                return;
            }
            if (IsGenerationTab())
            {                
                UpdateLangReportsGrid();
            }
        }
        #endregion
    }
}
