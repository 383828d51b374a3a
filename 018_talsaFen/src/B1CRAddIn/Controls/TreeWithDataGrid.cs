/*
 * Shows a tree model as a flat grid and writes edits back into its nodes. SetModel walks the model
 * depth-first into _nodes, making one TreeNode per node with its depth. It then adds one row per
 * node, tagged with that TreeNode. AddColumn then adds a language column and fills it from each
 * node's Translation. SetModel drops every language column, so columns are added after it. Edits
 * in a language cell reach Grid_CellValueChanged, which gives the node a one-entry Translation.
 * _filling is raised while this code writes cells itself, so those writes are not taken as edits.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using B1CRAddIn.Controls.Tree;
using TreeNode = B1CRAddIn.Controls.Tree.TreeNode;

namespace B1CRAddIn.Controls
{
    /// <summary>
    /// A tree shown as grid rows: the node's name, indented by depth, its source text, and one
    /// column per language holding the node's translation. A leaf that is not locked takes the text typed into its language cell.
    /// </summary>
    public class TreeWithDataGrid : UserControl
    {
        private const string COLUMN_NAME = "Name";
        private const string COLUMN_TEXT = "Text";

        private readonly DataGridView _grid = new DataGridView();
        /// <summary>
        /// Nodes in display order, one per row; rebuilt by each SetModel.
        /// </summary>
        private readonly List<TreeNode> _nodes = new List<TreeNode>();
        /// <summary>
        /// Language column names, which are also the keys of Translation; a column's Name equals
        /// its header, so _grid.Columns[header] finds it.
        /// </summary>
        private readonly List<string> _headers = new List<string>();
        /// <summary>
        /// True only while this control writes cell values itself, so Grid_CellValueChanged ignores
        /// those writes.
        /// </summary>
        private bool _filling;

        /// <summary>
        /// Raised when the selected rows change.
        /// </summary>
        public event EventHandler SelectedChanged;

        public TreeWithDataGrid()
        {
            _grid.Dock = DockStyle.Fill;
            // Rows come only from SetModel, and each row's Tag must stay a TreeNode, since
            // SelectedNodes and the handlers cast it.
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.RowHeadersVisible = false;
            _grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _grid.Columns.Add(COLUMN_NAME, COLUMN_NAME);
            _grid.Columns.Add(COLUMN_TEXT, COLUMN_TEXT);
            // Name and Text are never editable; only language columns can be.
            _grid.Columns[COLUMN_NAME].ReadOnly = true;
            _grid.Columns[COLUMN_TEXT].ReadOnly = true;
            // Re-raises the grid's selection change with this control as sender.
            _grid.SelectionChanged += delegate(object sender, EventArgs e)
            {
                if (SelectedChanged != null)
                {
                    SelectedChanged(this, EventArgs.Empty);
                }
            };
            _grid.CellValueChanged += Grid_CellValueChanged;
            Controls.Add(_grid);
        }

        public IEnumerable<TreeNode> SelectedNodes
        {
            get
            {
                List<TreeNode> selected = new List<TreeNode>();
                // Every row added by SetModel carries a TreeNode, so the cast holds for any
                // selected row.
                foreach (DataGridViewRow row in _grid.SelectedRows)
                {
                    selected.Add((TreeNode)row.Tag);
                }
                return selected;
            }
        }

        /// <summary>
        /// The languages that have a column, in the order they were added.
        /// </summary>
        public List<string> HeaderList
        {
            // A copy, so a caller can loop over it while RemoveColumn changes _headers, as
            // SetModel does.
            get { return new List<string>(_headers); }
        }

        /// <summary>
        /// Shows the model's nodes from its top, dropping the language columns.
        /// </summary>
        public void SetModel(ITreeModel model)
        {
            foreach (string header in HeaderList)
            {
                RemoveColumn(header);
            }
            _nodes.Clear();
            _grid.Rows.Clear();
            if (model != null)
            {
                // A null model leaves the grid with no rows.
                AddNodes(model, null, 0);
            }
            _filling = true;
            foreach (TreeNode node in _nodes)
            {
                ITagNode tag = node.Tag as ITagNode;
                // The Name cell is indented by depth; a tag that is no ITagNode gets an empty Text
                // cell.
                int index = _grid.Rows.Add(NameCellText(node), tag == null ? string.Empty : tag.Text);
                _grid.Rows[index].Tag = node;
            }
            _filling = false;
        }

        public bool IsColumnCreated(string header)
        {
            return _headers.Contains(header);
        }

        /// <summary>
        /// Adds the language's column, titled with its rate, and fills it from the nodes.
        /// </summary>
        public void AddColumn(string header, string rate)
        {
            // An existing column keeps its title and values; UpdateColumnHeader changes the rate.
            if (IsColumnCreated(header))
            {
                return;
            }
            _headers.Add(header);
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = header;
            column.HeaderText = HeaderText(header, rate);
            _grid.Columns.Add(column);
            _filling = true;
            foreach (DataGridViewRow row in _grid.Rows)
            {
                ITagNode tag = ((TreeNode)row.Tag).Tag as ITagNode;
                DataGridViewCell cell = row.Cells[column.Index];
                // Only an unlocked leaf is editable; a locked leaf still shows its translation but
                // stays read-only, and a non-leaf shows nothing.
                bool editable = tag != null && tag.Leaf && !tag.IsLocked;
                string value;
                // A leaf with no Translation, or none for this language, shows an empty string.
                cell.Value = tag != null && tag.Leaf && tag.Translation != null && tag.Translation.TryGetValue(header, out value) ? value : string.Empty;
                cell.ReadOnly = !editable;
            }
            _filling = false;
            // The column count changed, so widths are shared out again.
            UpdateColumnWidth();
        }

        public void RemoveColumn(string header)
        {
            if (IsColumnCreated(header))
            {
                _headers.Remove(header);
                _grid.Columns.Remove(header);
            }
        }

        public void UpdateColumnHeader(string header, string rate)
        {
            if (IsColumnCreated(header))
            {
                _grid.Columns[header].HeaderText = HeaderText(header, rate);
            }
        }

        /// <summary>
        /// Shares the control's width equally among the columns.
        /// </summary>
        public void UpdateColumnWidth()
        {
            // For example, a client width of 600 with 4 columns gives 150 each; the Max calls
            // avoid division by zero with no columns, and no column goes below 20.
            int width = Math.Max(_grid.ClientSize.Width, 1) / Math.Max(_grid.Columns.Count, 1);
            foreach (DataGridViewColumn column in _grid.Columns)
            {
                column.Width = Math.Max(width, 20);
            }
        }

        private static string HeaderText(string header, string rate)
        {
            // For example, "fr" and "75" give "fr (75)".
            return string.Format("{0} ({1})", header, rate);
        }

        /// <summary>
        /// Preorder depth-first: each child is added before its own children, so a parent's row
        /// comes directly before its subtree; a null child list ends that branch.
        /// </summary>
        private void AddNodes(ITreeModel model, object parent, int level)
        {
            IEnumerable children = model.GetChildren(parent);
            if (children == null)
            {
                return;
            }
            foreach (object child in children)
            {
                _nodes.Add(new TreeNode(child, level));
                if (model.HasChildren(child))
                {
                    AddNodes(model, child, level + 1);
                }
            }
        }

        private static string NameCellText(TreeNode node)
        {
            ITagNode tag = node.Tag as ITagNode;
            // Four spaces per level, so level 2 gets eight spaces; a tag that is no ITagNode shows
            // its Convert.ToString text.
            return new string(' ', node.Level * 4) + (tag == null ? Convert.ToString(node.Tag) : tag.Name);
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips writes made by this control, header cells with negative indexes, and the Name
            // and Text columns, which are not in _headers.
            if (_filling || e.RowIndex < 0 || e.ColumnIndex < 0 || !IsColumnCreated(_grid.Columns[e.ColumnIndex].Name))
            {
                return;
            }
            ITagNode tag = ((TreeNode)_grid.Rows[e.RowIndex].Tag).Tag as ITagNode;
            if (tag != null)
            {
                // Only the edited language is passed; by ITagNode's rule, setting Translation
                // merges it into the node's own languages.
                Dictionary<string, string> translation = new Dictionary<string, string>();
                // Convert.ToString turns a cleared (null) cell into an empty string.
                translation.Add(_grid.Columns[e.ColumnIndex].Name, Convert.ToString(_grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
                tag.Translation = translation;
            }
        }
    }
}
