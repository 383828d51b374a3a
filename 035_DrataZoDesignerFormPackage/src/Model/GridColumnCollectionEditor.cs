/*
 * Adds a property-grid collection editor for a grid model's Columns in which columns cannot be
 * added, removed or reordered; only their properties, including their column type, can be edited.
 * EditValue snapshots the current columns into an undoable property-change command and releases
 * each column's resources. It then shows the dialog, and on OK notifies the model and runs the
 * command; otherwise it restores each column's resources. The nested dialog swaps a column for a
 * new instance of another column class when its Type property changes.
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
    /// 窗体编辑器GRID的集合编辑器
    /// </summary>
    internal class GridColumnCollectionEditor : B1CollectionEditor
    {
        /// <summary>
        /// 创建对话框
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        protected override EditorDialog CreateDialog(ITypeDescriptorContext context)
        {
            // The minimum size of 450 by 300 keeps the list and property grid usable when the
            // dialog is resized.
            return new GridColumnCollectionForm(this) { MinimumSize = new Size(450, 300) };
        }

        /// <summary>        
        /// 编辑Grid列        
        /// </summary>        
        /// <param name="context"></param>        
        /// <param name="provider"></param>        
        /// <param name="value"></param>        
        /// <returns></returns>        
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            var model = context.Instance as GridModel;
            ChangeModelPropertyCommand command = new ChangeModelPropertyCommand();
            List<GridColumn> columns = new List<GridColumn>();
            // A copy of the list is stored as OldValue, so edits made to the model's own list in
            // the dialog do not alter the state the command can return to.
            columns.AddRange(model.Columns);
            command.OldValue = columns;
            command.Model = model;
            command.PropertyName = "Columns";

            var dialog = CreateDialog(context) as GridColumnCollectionForm;
            if (dialog != null)
            {
                dialog.SelectedValue = value;
                // Each column that implements IResourceDispose releases its resources before
                // editing; the cancel path below calls Restore on the same items.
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
                    // On OK the model is told the Columns changed, and the command carries the
                    // dialog's list as NewValue so the change goes through CommandManager.
                    model.NotifyStatusChangedService.NotifyStatusChanged("Columns", null, dialog.SelectedValue as List<GridColumn>);
                    command.NewValue = dialog.SelectedValue;
                    CommandManager.Instance.InvokeCommand(command);
                }
                else
                {
                    // On cancel or close, each column implementing IResourceRestore gets back what
                    // was disposed before the dialog opened.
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
            // The same object that was passed in is returned whether the dialog was accepted or
            // not.
            return value;
        }

        /// <summary>        
        /// 创建可添加到Grid.Columns集合的项       
        /// </summary>        
        /// <returns></returns>        
        protected override Type[] CreateNewItemTypes()
        {
            // The same four column classes are the values of m_typeDictionary.
            return new Type[] { typeof(GridEditTextColumn), typeof(GridCheckBoxColumn), typeof(GridComboBoxColumn), typeof(GridImageColumn) };
        }

        /// <summary>
        /// 窗体编辑器GRID的集合编辑器构造函数
        /// </summary>
        /// <param name="type"></param>
        public GridColumnCollectionEditor(Type type) : base(type) { }

        /// <summary>
        /// MODEL类型映射
        /// </summary>
        private static Dictionary<BoColumnType, Type> m_typeDictionary = new Dictionary<BoColumnType, Type>()
            {
                {BoColumnType.it_EDIT,typeof(GridEditTextColumn)},
                {BoColumnType.it_COMBO_BOX,typeof(GridComboBoxColumn)},
                {BoColumnType.it_PICTURE,typeof(GridImageColumn)},
                {BoColumnType.it_CHECK_BOX,typeof(GridCheckBoxColumn)}
            };

        /// <summary>
        /// 内部类 GridColumn集合编辑器的对话框
        /// </summary>
        private class GridColumnCollectionForm : CollectionEditorForm
        {
            /// <summary>
            /// 内部类 GridColumn集合编辑器的对话框
            /// </summary>
            /// <param name="editor"></param>
            public GridColumnCollectionForm(B1CollectionEditor editor) : base(editor)
            {
                // Hiding these four buttons keeps the column count and order fixed while the
                // dialog is open.
                m_addButton.Visible = false;
                m_removeButton.Visible = false;
                m_upButton.Visible = false;
                m_downButton.Visible = false;
            }

            /// <summary>
            /// After any property change, writes the selected column back into the list at its
            /// index and reselects the grid row that was being edited, so the property grid stays
            /// on the same property.
            /// </summary>
            protected override void m_propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
            {
                var column = m_listbox.SelectedItem as GridColumn;
                var index = m_listbox.Items.IndexOf(column);
                var propertyGrid = s as PropertyGrid;
                var item = propertyGrid.SelectedGridItem;
              
                switch (e.ChangedItem.Label)
                {
                    case "Type":
                        var type = e.ChangedItem.Value.ToString();
                        var newColumn = column.Clone() as GridColumn;
                        // The new Type value is parsed as a BoColumnType and looked up among the
                        // four grid column classes; a value outside those four keys throws
                        // KeyNotFoundException. The copied state of the old column is moved onto
                        // the new instance, which replaces it.
                        var newCollection = this.Editor.CreateInstance(m_typeDictionary[(BoColumnType)System.Enum.Parse(typeof(BoColumnType), type)]) as GridColumn;
                        newColumn.CopyTo(newCollection);
                        column = newCollection;
                        break;
                    default:
                        break;
                }
                // Reassigning the item at its index also refreshes the list entry, and for a Type
                // change it swaps in the new object.
                m_listbox.Items[index] = column;
                propertyGrid.SelectedGridItem = item;
            }
        }
    }
}
