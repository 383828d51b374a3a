/*
 * Provides a drop-down editor that lists an empty entry plus the UniqueID of every data table in
 * the form's data-source collection, shows them in the shared mListBox and returns the picked ID.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DrataZo.Designer.FormPackage.Editors;
using DrataZo.Designer.FormPackage.Resource;
using DrataZo.Designer.FormPackage.Model;
using System.Collections.Generic;
namespace DrataZo.Designer.FormPackage.Model
{
    public class DataTableDropdownUIEditor : DataSourceDropdownUIEditor
    {
        public DataTableDropdownUIEditor()
        {
        }

        protected override void RefreshComboBox(object value)
        {
            DataSourceCollectionModel dataSourceCol = value as DataSourceCollectionModel;
            // mListBox.Clear keeps an empty first entry, so the choices are the empty ID followed
            // by each table's UniqueID in the collection's order.
            m_listBox.Clear();
            foreach (KeyValuePair<string, DataTableModel> pair in dataSourceCol.DataTables)
            {
                m_listBox.Items.Add(pair.Value.UniqueID);
            }
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (provider != null)
            {
                IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                DataSourceCollectionModel dsModel = GetDatasourceCollectionModel();
                if (editorService != null)
                {
                    if (m_listBox == null)
                    {
                        m_listBox = new mListBox();
                    }

                    // The list is rebuilt on each edit, so tables added since the last edit
                    // appear.
                    RefreshComboBox(dsModel);

                    m_listBox.setContainer(editorService);
                    editorService.DropDownControl(m_listBox);
                }

                // After a rebuild nothing is selected until the user clicks, so closing without a
                // click leaves value unchanged.
                if (m_listBox.SelectedItem != null)
                {
                    value = m_listBox.SelectedItem;
                }
            }

            return value;
        }
    }
}
