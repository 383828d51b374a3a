/*
 * Provides a drop-down editor for an alias property. It reads the edited object's DataSource
 * property by reflection and looks that binding up in the data-source collection. It fills a
 * reusable mListBox with names that depend on the kind of source, then returns the string picked.
 * mListBox is the drop-down content, closing the editor service's drop-down on any mouse click.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DrataZo.Designer.FormPackage.Editors;
using DrataZo.Designer.FormPackage.Resource;
using System.Reflection;
using System.Collections.Generic;

namespace DrataZo.Designer.FormPackage.Model
{
    public class AliasDropdownUIEditor : DataSourceDropdownUIEditor
    {
        public AliasDropdownUIEditor()
        {
        }

        protected override void RefreshComboBox(object value)
        {
            // Items.Clear is used rather than mListBox.Clear, so no empty entry is kept and only
            // the given strings appear.
            m_listBox.Items.Clear();
            List<string> aliasList = value as List<string>;

            foreach (string str in aliasList)
            {
                m_listBox.Items.Add(str);
            }
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (provider != null)
            {
                IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                DataSourceCollectionModel dsModel = GetDatasourceCollectionModel();
                // The list box is created once and reused by later edits through the same editor
                // instance.
                if (editorService != null && m_listBox == null)
                {
                    m_listBox = new mListBox();
                }
                List<string> aliasList = new List<string>();

                // The choices come from the edited object's DataSource property; an object without
                // one gets its value back unchanged and no drop-down opens.
                PropertyInfo propertyInfo = context.Instance.GetType().GetProperty("DataSource");
                if (propertyInfo == null)
                {
                    return value;
                }
                BindingDataSourceTag dsTag = propertyInfo.GetValue(context.Instance, null) as BindingDataSourceTag;
                BaseDataSourceModel dsDesginModel = dsModel.GetDataSourceByUID(dsTag);
               
                // User data source: its tag text is the one choice. Data table: one entry per
                // column name. DB data source: an empty list. Anything else, including a lookup
                // that found nothing: a single empty entry.
                if (dsDesginModel is UserDataSourceModel)
                {
                    aliasList.Add(dsTag.ToString());
                    // Setting value to the tag means closing the drop-down without a pick returns
                    // the tag itself.
                    value = dsTag;
                }
                else if (dsDesginModel is DataTableModel)
                {
                    foreach (DataTableColumn dc in (dsDesginModel as DataTableModel).Columns)
                    {
                        aliasList.Add(dc.Name);
                    }
                }
                else if (!(dsDesginModel is DBDataSourceModel))
                {
                    aliasList.Add("");
                }

                RefreshComboBox(aliasList);
                m_listBox.setContainer(editorService);

                // DropDownControl blocks until the drop-down closes, which mListBox triggers on
                // click; the string then selected becomes the new value.
                editorService.DropDownControl(m_listBox);
                if (m_listBox.SelectedItem != null)
                {
                    value = m_listBox.SelectedItem;
                }
            }

            return value;
        }
    }
    /// <summary>
    /// ListBox that starts with one empty item; setContainer must hand it the editor service before
    /// the first click, since the click handler closes that service's drop-down.
    /// </summary>
    public class mListBox : ListBox
    {
        IWindowsFormsEditorService windowsFormsEditorService;
        public mListBox()
            : base()
        {
            this.Items.Add(string.Empty);
            MouseClick += new MouseEventHandler(mListBox_MouseClick);
        }
        /// <summary>
        /// Unlike Items.Clear, this leaves the single empty item in place.
        /// </summary>
        public void Clear()
        {
            this.Items.Clear();
            this.Items.Add(string.Empty);
        }
        public void setContainer(IWindowsFormsEditorService IwindowsFormsEditorService)
        {
            this.windowsFormsEditorService = IwindowsFormsEditorService;
        }

        void mListBox_MouseClick(object sender, MouseEventArgs e)
        {
            windowsFormsEditorService.CloseDropDown();
        }
    }
}
