/*
 * Dialog for choosing languages and whether each one is visible. On load, the left grid is filled
 * with available languages from the company utility. The right grid holds the selection as a
 * language name plus a visible checkbox. The SelectedLanguages setter copies a dictionary into the
 * right grid, and OK copies the grid back into that same dictionary, so callers read
 * SelectedLanguages after the dialog closes. Both directions go through UpdateSelectedLanguages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using talsaFen.Resources;

namespace talsaFen
{
    public partial class FormLanguage : Form
    {
        /// <summary>
        /// Column positions in the selected grid; they must match the cell order in
        /// BuildSelLangGridViewRow and the designer's column order.
        /// </summary>
        public const int INT_SELGRID_LANGINDEX = 0;
        public const int INT_SELGRID_VISIBLEINDEX = 1;

        /// <summary>
        /// Maps each language name to its visible flag. The setter keeps the caller's dictionary
        /// itself, so OK clears and refills that same object.
        /// </summary>
        Dictionary<string, bool> _selectedLanguageDic = new Dictionary<string, bool>();
        ICompanyUtil _companyUtil = CompanyUtilImpl.Instance;

        public FormLanguage()
        {
            InitializeComponent();

            Init();
        }

        public Dictionary<string, bool> SelectedLanguages
        {
            set
            {
                // A null value is replaced by an empty dictionary, so the getter never returns
                // null.
                if (value == null)
                {
                    _selectedLanguageDic = new Dictionary<string, bool>();
                }
                else
                {
                    _selectedLanguageDic = value;
                }
                // Rebuilds the right grid from the dictionary just assigned.
                UpdateSelectedLanguages(false);
            }
            get
            {
                return _selectedLanguageDic;
            }
        }

        private void Init()
        {
            this.Text = TranslatorResource.Instance.GetString("UI_BTNLANG_TITLE");
            lblAvailLang.Text = TranslatorResource.Instance.GetString("UI_FrmLang_ALGridTitle");
            lblSelectLang.Text = TranslatorResource.Instance.GetString("UI_FrmLang_SLGridTitle");
            // OK and Cancel labels come from the numeric string table, not from the named
            // resources used above.
            btnOK.Text = StringTable.GetInstance().LoadString(4);
            btnCancel.Text = StringTable.GetInstance().LoadString(5);

            this.colSelLang.HeaderText = TranslatorResource.Instance.GetString("UI_FrmLang_LangGrid");
            this.colSelVisible.HeaderText = TranslatorResource.Instance.GetString("UI_FrmLang_VisibleGrid");
            this.colAvailLang.HeaderText = TranslatorResource.Instance.GetString("UI_FrmLang_LangGrid");
        }

        /// <summary>
        /// Each move button is enabled only while its source grid has a selection.
        /// </summary>
        private void SetButtonStatus()
        {
            if (this.dgvAvailLang.SelectedCells.Count == 0)
            {
                this.btnToRight.Enabled = false;
            }
            else
            {
                this.btnToRight.Enabled = true;
            }

            if (this.dgvSelectedLang.SelectedCells.Count == 0)
            {
                this.btnToLeft.Enabled = false;
            }
            else
            {
                this.btnToLeft.Enabled = true;
            }
        }

        /// <summary>
        /// The cell order here defines the column positions: language text at 0 and the visible
        /// checkbox at 1.
        /// </summary>
        private DataGridViewRow BuildSelLangGridViewRow(string langName, bool bVisible)
        {
            DataGridViewRow row = new DataGridViewRow();

            DataGridViewCell cell = new DataGridViewTextBoxCell();
            cell.Value = langName;
            row.Cells.Add(cell);

            cell = new DataGridViewCheckBoxCell();
            cell.Style = dgvSelectedLang.DefaultCellStyle;
            cell.Value = bVisible;
            row.Cells.Add(cell);

            return row;
        }

        /// <summary>
        /// When bFromUI is true, the grid is read into the dictionary; when false, the dictionary
        /// is written into the grid.
        /// </summary>
        private void UpdateSelectedLanguages(bool bFromUI)
        {
            DataGridViewRow row;

            if (bFromUI)
            {
                // The dictionary is cleared before refilling, so languages removed from the grid
                // drop out of it.
                _selectedLanguageDic.Clear();
                foreach (DataGridViewRow dgvrow in dgvSelectedLang.Rows)
                {
                    // The visible cell is cast to bool; rows built by BuildSelLangGridViewRow
                    // always hold a bool there.
                    _selectedLanguageDic.Add(dgvrow.Cells[INT_SELGRID_LANGINDEX].Value.ToString(), (bool)dgvrow.Cells[INT_SELGRID_VISIBLEINDEX].Value);
                }
            }
            else
            {
                if (_selectedLanguageDic != null)
                {
                    dgvSelectedLang.Rows.Clear();
                    // Rows follow the dictionary's enumeration order.
                    foreach (string langName in _selectedLanguageDic.Keys)
                    {
                        row = BuildSelLangGridViewRow(langName, _selectedLanguageDic[langName]);
                        dgvSelectedLang.Rows.Add(row);
                    }
                }
            }
        }

        private void FormLanguage_Load(object sender, EventArgs e)
        {
            // Only the left grid is filled here; the right grid is filled by the SelectedLanguages
            // setter.
            List<string> languageList = _companyUtil.GetLanguageList();

            DataGridViewRow row;
            DataGridViewCell cell;
            foreach (string language in languageList)
            {
                row = new DataGridViewRow();

                cell = new DataGridViewTextBoxCell();
                cell.Value = language;
                row.Cells.Add(cell);

                dgvAvailLang.Rows.Add(row);
            }

            // Full-row selection is what lets btnToLeft work from SelectedRows.
            dgvSelectedLang.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        private void dgvAvailLang_SelectionChanged(object sender, EventArgs e)
        {
            SetButtonStatus();
        }

        private void dgvSelectedLang_SelectionChanged(object sender, EventArgs e)
        {
            SetButtonStatus();
        }

        private void dgvSelectedLang_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The visible column is ReadOnly, so clicks on it are toggled by hand here. RowIndex
            // -1 is the header row and is ignored.
            if (e.ColumnIndex == INT_SELGRID_VISIBLEINDEX && e.RowIndex >= 0)
            {
                DataGridViewRow row = dgvSelectedLang.Rows[e.RowIndex];
                bool bOldValue = (bool)row.Cells[INT_SELGRID_VISIBLEINDEX].Value;
                row.Cells[INT_SELGRID_VISIBLEINDEX].Value = !bOldValue;
            }
        }

        private void btnToRight_Click(object sender, EventArgs e)
        {
            // The left grid has one column, so each selected cell stands for one language.
            int iSelected = dgvAvailLang.SelectedCells.Count;
            if (iSelected == 0)
                return;

            string sLang;
            bool bExist;

            foreach (DataGridViewCell cell in dgvAvailLang.SelectedCells)
            {
                sLang = cell.Value.ToString();
                bExist = false;
                // A name already in the right grid is skipped. This keeps names unique, so the
                // dictionary Add on OK never meets a duplicate key.
                foreach (DataGridViewRow row in dgvSelectedLang.Rows)
                {
                    if (sLang == row.Cells[INT_SELGRID_LANGINDEX].Value.ToString())
                    {
                        bExist = true;
                        break;
                    }
                }

                if (!bExist)
                {
                    // New selections start out visible.
                    DataGridViewRow selRow = BuildSelLangGridViewRow(sLang, true);
                    dgvSelectedLang.Rows.Add(selRow);
                }
            }
        }

        private void btnToLeft_Click(object sender, EventArgs e)
        {
            int iSelected = dgvSelectedLang.SelectedRows.Count;
            if (iSelected == 0)
                return;

            // Rows are removed only after the user answers Yes.
            string msg = TranslatorResource.Instance.GetString("MSG_FrmLang_RemoveLanguags");
            DialogResult result = MessageBox.Show(msg, StringTable.SAPJalbeVio,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                foreach (DataGridViewRow row in dgvSelectedLang.SelectedRows)
                {
                    dgvSelectedLang.Rows.Remove(row);
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The button's DialogResult closes the form; this handler only saves the grid into the
            // dictionary first.
            UpdateSelectedLanguages(true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves the dictionary unchanged.
            this.Close();
        }
    }
}
