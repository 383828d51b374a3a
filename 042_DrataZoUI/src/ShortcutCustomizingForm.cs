/*
 * Implements a dialog that lists the manager's shortcuts in a read-only grid bound when the form
 * loads. The user selects a row and presses a modifier combination to assign it, or presses Delete
 * to clear it. Enter closes the form, and KeyPreview lets the form see keys before the grid.
 * Changes are written straight to the bound Shortcut objects through their Key setter, so a key
 * already held elsewhere is silently ignored.
 */
using System;
using System.Windows.Forms;
using DrataZo.Interface;

namespace DrataZo.UI
{
    /// <summary>
    /// 快捷键修改窗体
    /// </summary>
    public partial class ShortcutCustomizingForm : Form
    {
        /// <summary>
        /// 修改后尚未提交的Shortcut集合
        /// </summary>
       private readonly ShortcutCollection m_modifiedShortcuts = new ShortcutCollection();

        public ShortcutCustomizingForm()
        {
            InitializeComponent();
            ShortcutGrid.ColumnAdded += new DataGridViewColumnEventHandler(ShortcutGrid_ColumnAdded);
        }

       /// <summary>
       /// Every column becomes unsortable and gets the usage tooltip; only the first column added
       /// also gets a 100-pixel minimum width, fill weight 50 and AllCells sizing.
       /// </summary>
       void ShortcutGrid_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            e.Column.ToolTipText = "Select entry and input shortcut key";
            if (ShortcutGrid.ColumnCount == 1)
            {
                e.Column.MinimumWidth = 100;
                e.Column.FillWeight = 50;
                e.Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
        }

        #region Override methods

        protected override void OnLoad(EventArgs e)
        {
            BindingSource source = new BindingSource();
            source.DataSource = ShortcutManager.Instance.SubscribedShortcuts;
            this.ShortcutGrid.DataSource = source;
        }

        /// <summary>
        /// Requires at least one modifier plus a letter, digit or numpad digit. Example: Ctrl+K and
        /// Shift+5 pass, while K alone or Ctrl+F5 fail.
        /// </summary>
        private bool IsValidKey(KeyEventArgs e)
        {
            //修饰键不可单独出现
            if (e.Modifiers != Keys.None)
            {
                //Ctrl+字母组合 不区分大小写
                if (e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z)
                {
                    return true;
                }
                //Ctrl+数字组合
                if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
                {
                    return true;
                }
                //Ctrl+小键盘数字组合
                if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                {
                    return true;
                }

            }
            return false;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Enter closes the dialog before any key assignment is attempted.
            if (e.KeyCode == Keys.Return)
            {
                this.Close();
                return;
            }

            if (IsValidKey(e) || e.KeyCode == Keys.Delete)
            {
                // Acts only when exactly one row is selected; MultiSelect is off in the designer.
                if (ShortcutGrid.SelectedRows.Count == 1)
                {
                    // The bound item is the manager's own Shortcut, so any change here takes
                    // effect immediately.
                    Shortcut sc = ShortcutGrid.SelectedRows[0].DataBoundItem as Shortcut;

                    if (e.KeyCode == Keys.Delete)
                    {
                        //处理Delete键，取消快捷键
                        sc.Key = Keys.None;
                    }
                    else if (sc.Key != e.KeyData)
                    {
                        //e.KeyData按键数据中既包含了修饰键，也包含了真正按键            
                        sc.Key = e.KeyData;
                    }

                    // Repaints so the grid shows the new key value.
                    this.Refresh();
                }
            }

        }
        #endregion
    }
} 
