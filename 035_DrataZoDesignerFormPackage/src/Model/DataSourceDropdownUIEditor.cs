/*
 * Property-grid drop-down editors that let the user pick a data source for a property. The base
 * editor asks the command manager for the data-source collection and fills one reusable list box
 * with an empty entry. It then adds a header string before each of three groups (database sources,
 * user sources, data tables), with a BindingDataSourceTag for each entry. It shows the list
 * through the Windows Forms editor service and returns the selected tag only when it is a tag that
 * differs from the current value. The derived editor reuses this flow but lists only
 * ChooseFromList unique IDs as strings and returns any selected item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace DrataZo.Designer.FormPackage.Model
{
    using DrataZo.Designer.Core.Model;
    using DrataZo.Designer.Framework.Controller;
    using System.Windows.Forms.Design;

    /// <summary>数据库数据源：下拉编辑器
    /// 
    /// </summary>
    public class DataSourceDropdownUIEditor : UITypeEditor
    {
        /// <summary>
        /// Created on the first EditValue call and reused by every later drop-down of the same
        /// editor instance, so RefreshComboBox relies on EditValue having created it first.
        /// </summary>
        protected mListBox m_listBox;


        public DataSourceDropdownUIEditor()
        {
        }


        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }


        /// <summary>
        /// Rebuilds the list from scratch in a fixed order: empty tag, "[DBDataSource:]", database
        /// tags, "[UserDataSource:]", user tags, "[DataTables:]", table tags. The header entries
        /// are plain strings, so EditValue ignores them when they are selected; value is expected
        /// to be a DataSourceCollectionModel.
        /// </summary>
        protected virtual void RefreshComboBox(object value)
        {

            DataSourceCollectionModel model = value as DataSourceCollectionModel;
            this.m_listBox.Items.Clear();

            //先添加一个空值
            BindingDataSourceTag tag = new BindingDataSourceTag();
            m_listBox.Items.Add(tag);

            //将分组标志加入下拉列表框
            m_listBox.Items.Add("[DBDataSource:]");

            //添加DBDataSource，并使用BindingDataSourceTag包裹住
            foreach (System.Collections.Generic.KeyValuePair<string, DBDataSourceModel> n in model.DBDataSource)
            {
                // Each entry gets a fresh tag holding only the model's UniqueID and runtime type;
                // the dictionary key itself is not stored.
                tag = new BindingDataSourceTag();
                tag.UniqueID = n.Value.UniqueID;
                tag.Type = n.Value.GetType();
                this.m_listBox.Items.Add(tag);
            }

            //将分组标志加入下拉列表框
            m_listBox.Items.Add("[UserDataSource:]");

            //添加UserDataSource，并使用BindingDataSourceTag包裹住
            foreach (System.Collections.Generic.KeyValuePair<string, UserDataSourceModel> n in model.UserDataSource)
            {
                tag = new BindingDataSourceTag();
                tag.UniqueID = n.Value.UniqueID;
                tag.Type = n.Value.GetType();
                this.m_listBox.Items.Add(tag);
            }

            //将分组标志加入下拉列表框
            m_listBox.Items.Add("[DataTables:]");

            //添加DataTables，并使用BindingDataSourceTag包裹住
            foreach (System.Collections.Generic.KeyValuePair<string, DataTableModel> n in model.DataTables)
            {
                tag = new BindingDataSourceTag();
                tag.UniqueID = n.Value.UniqueID;
                tag.Type = n.Value.GetType();
                this.m_listBox.Items.Add(tag);
            }
        }

        /// <summary>获得DataSourceCollectionModel对象
        /// 
        /// </summary>
        protected DataSourceCollectionModel GetDatasourceCollectionModel()
        {
            QueryModelCommand query = new QueryModelCommand();
            CommandManager.Instance.SilentInvokeCommand(query);
            DataSourceCollectionModel model = (query.DataSourceCollection) as DataSourceCollectionModel;
            return model;
        }


        /// <summary>
        /// Fetches the collection, refreshes and shows the list (DropDownControl blocks until the
        /// drop-down closes), then reads the selection.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService service = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

            DataSourceCollectionModel model = this.GetDatasourceCollectionModel();
            if (provider != null)
            {
                if (service != null)
                {
                    if (m_listBox == null)
                    {
                        m_listBox = new mListBox();
                    }

                    this.RefreshComboBox(model);

                    m_listBox.setContainer(service);
                    service.DropDownControl(m_listBox);
                }
                // Only a BindingDataSourceTag is accepted, so a null selection or a group header
                // string leaves the current value unchanged.
                if (m_listBox.SelectedItem != null && m_listBox.SelectedItem is BindingDataSourceTag)
                {
                    if (!m_listBox.SelectedItem.Equals(value))
                    {
                        value = m_listBox.SelectedItem;
                    }
                }
            }
            return value;
        }

    }

    /// <summary>服务备选值数据源：下拉编辑器
    /// 
    /// </summary>
    class ChooseFromListDropdownUIEditor : DataSourceDropdownUIEditor
    {
        public ChooseFromListDropdownUIEditor()
        {
        }


        /// <summary>
        /// Fills the list with the UniqueID string of each ChooseFromList entry, with no empty
        /// entry and no headers.
        /// </summary>
        protected override void RefreshComboBox(object value)
        {

            DataSourceCollectionModel model = value as DataSourceCollectionModel;
            this.m_listBox.Clear();

            //添加ChooseFromList的UniqueID
            foreach (System.Collections.Generic.KeyValuePair<string, ChooseFromListModel> n in model.ChooseFromList)
            {
                m_listBox.Items.Add(n.Value.UniqueID);
            }
        }
        /// <summary>
        /// Same flow as the base editor, but any non-null selection is returned, which here is a
        /// UniqueID string.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (provider != null)
            {
                IWindowsFormsEditorService service = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

                DataSourceCollectionModel model = this.GetDatasourceCollectionModel();

                if (service != null)
                {
                    if (m_listBox == null)
                    {
                        m_listBox = new mListBox();
                    }
                    this.RefreshComboBox(model);

                    m_listBox.setContainer(service);
                    service.DropDownControl(m_listBox);
                }
                if (m_listBox.SelectedItem != null)
                {
                    value = m_listBox.SelectedItem;
                }
            }
            return value;
        }
    }
}
