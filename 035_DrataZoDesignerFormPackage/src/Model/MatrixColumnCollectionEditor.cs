/*
 * Adds a property-grid collection editor for a matrix model's Columns, with adding, removing and
 * reordering left enabled. EditValue snapshots the current columns into an undoable
 * property-change command and releases each column's resources. It then shows the dialog, and on
 * OK notifies the model and runs the command; otherwise it restores each column's resources. The
 * nested dialog replaces a column with another column class when its Type changes and rejects a
 * UniqueID that another column already has. Its add button creates an edit-text column whose ID
 * and title are the first free Col_n name.
 */
using DrataZo.Common;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Utility;
using DrataZo.Designer.Editors;
using DrataZo.Designer.Framework.Controller;
using DrataZo.User.Localization;
using DrataZo.Userpreference;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DrataZo.Designer.FormPackage.Enum;

namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// 窗体设计器表格Matrix集合编辑器
    /// </summary>
    internal class MatrixColumnCollectionEditor : B1CollectionEditor
    {
        /// <summary>
        /// 创建集合编辑器的对话框
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        protected override EditorDialog CreateDialog(ITypeDescriptorContext context)
        {
            // Gives the matrix dialog the same minimum size of 450 by 300 used for grid columns.
            return new MatrixColumnCollectionForm(this) { MinimumSize = new Size(450, 300) };
        }

        /// <summary>
        /// 编辑表格Matrix的集合
        /// </summary>
        /// <param name="context"></param>
        /// <param name="provider"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            var model = context.Instance as MatrixModel;

            ChangeModelPropertyCommand command = new ChangeModelPropertyCommand();
            List<MatrixColumn> columns = new List<MatrixColumn>();
            // The copied list becomes OldValue, so later changes to model.Columns do not affect
            // what the command can return to.
            columns.AddRange(model.Columns);
            command.OldValue = columns;
            command.Model = model;
            command.PropertyName = "Columns";

            var dialog = CreateDialog(context) as MatrixColumnCollectionForm;
            if (dialog != null)
            {
                dialog.SelectedValue = value;               
                // Columns implementing IResourceDispose release resources before editing; the
                // cancel branch restores them.
                foreach (var item in dialog.SelectedValue as IList)
                {
                    var resource = item as IResourceDispose;
                    if (resource != null)
                    {
                        resource.Dispose();                        
                    }
                }
                dialog.OnInit();
               
                var result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // On OK, observers are notified of the new Columns list and the change is run
                    // through CommandManager so it can be undone as one step.
                    model.NotifyStatusChangedService.NotifyStatusChanged("Columns", null, dialog.SelectedValue as List<MatrixColumn>);
                    command.NewValue = dialog.SelectedValue;
                    CommandManager.Instance.InvokeCommand(command);
                }
                else
                {
                    foreach (var item in dialog.SelectedValue as IList)
                    {
                        IResourceRestore resource = item as IResourceRestore;
                        if (resource != null)
                        {
                            resource.Restore();
                        }
                    }
                }
            }
            // The incoming value is returned unchanged in every case.
            return value;
        }

        /// <summary>
        /// 创建新集合默认对象类型
        /// </summary>
        /// <returns></returns>
        protected override Type[] CreateNewItemTypes()
        {
            // These five classes are the ones the editor can create, and they match the values of
            // m_typeDictionary.
            return new Type[] { typeof(MatrixEditTextColumn), typeof(MatrixCheckBoxColumn), typeof(MatrixComboBoxColumn), typeof(LinkButtonColumn), typeof(MatrixImageColumn) };
        }

        /// <summary>
        /// 会传入窗体编辑器集合编辑器构造方法传来的集合类型，但一般对基类构造无影响
        /// </summary>
        /// <param name="type"></param>
        public MatrixColumnCollectionEditor(Type type) : base(type) { }

        /// <summary>
        /// MODEL类型映射
        /// </summary>
        private static Dictionary<BoColumnType, Type> m_typeDictionary = new Dictionary<BoColumnType, Type>()
            {
                {BoColumnType.it_EDIT,typeof(MatrixEditTextColumn)},
                {BoColumnType.it_COMBO_BOX,typeof(MatrixComboBoxColumn)},
                {BoColumnType.it_PICTURE,typeof(MatrixImageColumn)},
                {BoColumnType.it_CHECK_BOX,typeof(MatrixCheckBoxColumn)},
                {BoColumnType.it_LINKED_BUTTON,typeof(LinkButtonColumn)}
            };

        /// <summary>
        /// 基于对话框基类的表格编辑器对话框类
        /// </summary>
        private class MatrixColumnCollectionForm : CollectionEditorForm
        {
            /// <summary>
            /// Unlike the grid dialog, this constructor leaves the add, remove and reorder buttons
            /// visible.
            /// </summary>
            public MatrixColumnCollectionForm(B1CollectionEditor editor) : base(editor) { }

            /// <summary>
            /// Handles Type and UniqueID changes for the selected column, then writes it back at
            /// its index and reselects the edited grid row.
            /// </summary>
            protected override void m_propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
            {
                var column = m_listbox.SelectedItem as MatrixColumn;
                var index = m_listbox.Items.IndexOf(column);
                var propertyGrid = s as PropertyGrid;
                var item = propertyGrid.SelectedGridItem;

                switch (e.ChangedItem.Label)
                {
                    case "Type":
                        var type = e.ChangedItem.Value.ToString();
                        // The new Type text is parsed as a BoColumnType and mapped to one of five
                        // matrix column classes; a value outside those five keys throws
                        // KeyNotFoundException.
                        var newColumn = this.Editor.CreateInstance(m_typeDictionary[(BoColumnType)System.Enum.Parse(typeof(BoColumnType), type)]) as MatrixColumn;                                             
                        // The existing column copies itself onto the new instance, which then
                        // replaces it in the list.
                        column.CopyTo(newColumn);
                        column = newColumn;
                        break;
                    case "UniqueID":                        
                        var value = e.ChangedItem.Value.ToString();
                        // If any other column already has the new UniqueID, the edited column goes
                        // back to its old ID; for example, with Col_0 and Col_1, renaming Col_1 to
                        // Col_0 leaves it as Col_1.
                        foreach (var tmpColumn in m_listbox.Items)
                        {
                            if (!(column == tmpColumn) && (tmpColumn as MatrixColumn).UniqueID == value)
                            {
                                column.UniqueID = e.OldValue.ToString();
                                break;
                            }                          
                        }                        
                        break;
                    default:
                        break;
                }
                m_listbox.Items[index] = column;
                propertyGrid.SelectedGridItem = item;
            }

            /// <summary>
            /// 对matrixColumn的Title和UniqueID时行特殊处理
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            protected override void m_addButton_Click(object sender, EventArgs e)
            {
                // Builds a new edit-text column whose UniqueID and Title are the first name from
                // Col_0 upward that no existing column uses.
                var num = m_listbox.Items.Count;             
                var column = new MatrixEditTextColumn();
                // Trying count plus one candidates always finds a free name, because the existing
                // columns can hold at most count of them; with Col_0 and Col_2 present, count is 2
                // and the result is Col_1.
                for (var i = 0; i <= num; i++)
                {
                    column.UniqueID = "Col_" + i;
                    column.Title = column.UniqueID;
                    // A clash clears the candidate to null, which tells the check below to keep
                    // searching.
                    foreach (MatrixColumn tmpColumn in m_listbox.Items)
                    {
                        if (column.UniqueID == tmpColumn.UniqueID)
                        {
                            column.UniqueID = null;
                            break;
                        }
                    }
                    if (column.UniqueID != null)
                    {
                        break;
                    }
                }
                // The new column is appended at the end and selected, so the property grid shows
                // it at once.
                m_listbox.Items.Add(column);
                m_listbox.SelectedIndex = m_listbox.Items.IndexOf(column);
            }          
        }
    }
}
