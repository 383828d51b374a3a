/*
 * Models a data table in the designer that is either Manual, with a user-edited column list, or
 * another type such as Query, with a query string. Changing Type swaps the two and keeps the side
 * it leaves in lastQuery or lastColumns, so switching back restores it. GetProperties flips
 * ReadOnly attributes through reflection so the property grid opens only the side that fits the
 * type. ColumnCollectionEditor edits the columns in a modal dialog for Manual tables, keeps names
 * unique and records the result as a ChangeModelPropertyCommand. Setters, delete and restore
 * report through Notify, each column's PropertyChanged delegate and the status service.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using GALTEREL.Windows.Controls.B1.Windows.ToolTip;
using GALTEREL.Windows.Controls.B1.Windows.ToolTip.Content;
using GALTEREL.Windows.Controls.B1.Windows.ToolTip.Events;
using static DrataZo.Common.Log;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Global;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Editors;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.FormPackage.Enum;
using DrataZo.Designer.FormPackage.Resource;
using Enum = DrataZo.Designer.FormPackage.Enum;
using LocalizationResource = DrataZo.Localization.LocalizationResource;


namespace DrataZo.Designer.FormPackage.Model {
    /// <summary>
    /// 表示数据表的结构
    /// </summary>
    [ModelCustomize("DataTable")]
    public class DataTableModel : BaseDataSourceModel {
        /// <summary>
        /// Column definitions that a Manual table edits; a non-Manual table holds an empty list
        /// here instead.
        /// </summary>
        [ModelCustomize("Column", IsCollection = true)]
        private List<DataTableColumn> m_columns;

        [ModelCustomize("Query")] private string m_query;

        /// <summary>
        /// Hold the query and column list set aside by the last Type switch, so switching back
        /// restores them.
        /// </summary>
        private string lastQuery;
        private List<DataTableColumn> lastColumns;

        [ModelCustomize("Uid")] private string m_uniqueID;

        [ModelCustomize("Type")]
        private Enum.BoDataTableType m_dataTableType;

        /// <summary>
        /// DataTable默认构造函数
        /// </summary>
        public DataTableModel() : base(ModelIDGenerator.Instance.GetUniqueID()) {
            // New tables start as Manual with no columns.
            m_columns = new List<DataTableColumn>();
            m_dataTableType = Enum.BoDataTableType.Manual;
        }

        [Editor(typeof(ColumnCollectionEditor), typeof(UITypeEditor))]
        [ReadOnly(false)]
        [Category("Specific")]
        public List<DataTableColumn> Columns {
            get { return m_columns; }
            // The value must not be null, because the loop below walks it. Listeners get the old
            // and new lists, and then each column re-announces its name as its alias.
            set {
                var temp = m_columns;
                // lastColumns points to this same list, so a later switch to Query and back to
                // Manual brings it back.
                lastColumns = value;
                m_columns = value;
                if (Notify != null)
                {
                    Notify(this, new DataSourceEventArgs("Columns", temp, value));
                }

                foreach (var item in value)
                {
                    if (item.PropertyChanged != null)
                    {
                        item.PropertyChanged(
                            item, new DataSourceEventArgs("Alias", null, item.Name));
                    }
                }
            }
        }

        [Category("Specific")]
        [ReadOnly(true)]
        public string Query {
            get { return m_query; }
            set {
                var temp = m_query;
                // lastQuery records the value even when it is not stored, so a later switch to
                // Query shows it.
                lastQuery = value;
                // The query is stored only for Query tables. Any other type stores an empty
                // string.
                if (Type == Enum.BoDataTableType.Query)
                {
                    m_query = value;
                }
                else
                {
                    m_query = string.Empty;
                }
                // The event carries the requested value even when an empty string was stored.
                NotifyStatusChangedService.NotifyStatusChanged("Query", temp, value);
            }
        }

        [ModelCustomizeRender("UniqueID", IsNeedRefresh = true, RenderServiceName = "DataSourceUID")]
        [Category("Specific")]
        public override string UniqueID {
            get { return m_uniqueID; }
            set {
                // Duplicate check as for other data sources: a UID already used by a DataTable is
                // ignored, and without a DataSourceCollectionModel the value is stored unchecked.
                var command = new QueryModelCommand();
                CommandManager.Instance.SilentInvokeCommand(command);
                var manager = command.DataSourceCollection as DataSourceCollectionModel;
                if (manager != null)
                {
                    var model = manager.GetDataTableByUID(value);

                    if (model == null)
                    {
                        m_uniqueID = value;
                        if (Notify != null)
                        {
                            var tag = new BindingDataSourceTag();
                            tag.Type = GetType();
                            tag.UniqueID = value;
                            Notify(this, new DataSourceEventArgs("UniqueID", null, tag));
                        }
                    }
                }
                else
                {
                    m_uniqueID = value;
                }
                // Runs on every path and reports the stored UID, so after an ignored duplicate the
                // old UID is shown again.
                NotifyStatusChangedService.NotifyStatusChanged("UniqueID", null, m_uniqueID);
            }
        }

        [Category("Specific")]
        public Enum.BoDataTableType Type {
            get { return m_dataTableType; }
            set {
                // Returning early keeps a same-value assignment from overwriting the saved query
                // and columns.
                if (m_dataTableType == value)
                {
                    return;
                }

                var temp = m_dataTableType;
                m_dataTableType = value;
                // Example: a Manual table with columns A and B is set to Query, so lastColumns
                // holds A and B, the columns become empty and the query becomes lastQuery, which
                // may still be null. Setting Manual again stores that query in lastQuery, empties
                // m_query and brings back A and B.
                if (Enum.BoDataTableType.Manual == value)
                {
                    lastQuery = m_query;
                    m_query = string.Empty;
                    m_columns = lastColumns ?? new List<DataTableColumn>();
                }
                else
                {              
                    lastColumns = m_columns;
                    m_columns = new List<DataTableColumn>();
                    m_query   = lastQuery;
                }
                NotifyStatusChangedService.NotifyStatusChanged("Type",temp,value);
            }
        }

        /// <summary>
        /// Flips the private isReadOnly field of the ReadOnly attributes on Columns and Query. The
        /// attributes come from the type's property descriptors, so the flags are shared by every
        /// DataTableModel and reflect whichever instance called this last.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties() {
            Type type = GetType();
            var  columnsProperty = TypeDescriptor.GetProperties(type)["Columns"];
            var  queryProperty = TypeDescriptor.GetProperties(type)["Query"];
            var  columnsReadOnly = (ReadOnlyAttribute) columnsProperty.Attributes[typeof (ReadOnlyAttribute)];
            var  queryReadOnly = (ReadOnlyAttribute) queryProperty.Attributes[typeof (ReadOnlyAttribute)];
            var  columnsField = columnsReadOnly.GetType().GetField("isReadOnly", BindingFlags.NonPublic | BindingFlags.Instance);
            var  queryField = queryReadOnly.GetType().GetField("isReadOnly", BindingFlags.NonPublic | BindingFlags.Instance);
            // Manual: Columns editable and Query read-only; any other type gets the reverse.
            if (Enum.BoDataTableType.Manual == m_dataTableType)
            {
                columnsField.SetValue(columnsReadOnly, false);
                queryField.SetValue(queryReadOnly, true);
            }
            else
            {
                columnsField.SetValue(columnsReadOnly, true);
                queryField.SetValue(queryReadOnly, false);
            }

            return base.GetProperties();
        }

        #region override methods

        public override void InitializeDefaultProperty() {
            base.InitializeDefaultProperty();
            NotifyStatusChangedService.NotifyStatusChanged("UniqueID",null, m_uniqueID);
            NotifyStatusChangedService.NotifyStatusChanged("DataSourceType", null, "DataTable");
        }

        public override void OnDelete() {
            // After the base deletion, listeners hear of it with an empty UID, and then every
            // column raises AliasDelete with None.
            base.OnDelete();
            if (Notify != null)
            {
                var tag = new BindingDataSourceTag();
                tag.Type = GetType();
                tag.UniqueID = string.Empty;
                Notify(this, new DataSourceEventArgs("Delete", null, tag));
            }

            foreach (var item in m_columns)
            {
                 if (item.PropertyChanged != null)
                 {
                    item.PropertyChanged(
                            item, new DataSourceEventArgs("AliasDelete", null, "None"));
                 }
            }
        }

        public override void OnRestore() {
            // Mirrors OnDelete: the tag carries the current UniqueID and each column raises
            // AliasRestore with its own name.
            base.OnRestore();
            if (Notify != null)
            {
                var tag = new BindingDataSourceTag();
                tag.Type = GetType();
                tag.UniqueID = UniqueID;
                Notify(this, new DataSourceEventArgs("Restore", null, tag));
            }

            foreach (var item in m_columns)
            {
                if (item.PropertyChanged != null)
                {
                    item.PropertyChanged(
                           item, new DataSourceEventArgs("AliasRestore", null, item.Name));
                }
            }
        }

        public override IVisualModel CopyToViewModel(BaseViewModel viewModel) {
            var model = new DataTableModel();

            // Type and query are written straight to the fields, which skips the setters'
            // notifications and the rule that empties the query for non-Query types.
            model.m_dataTableType = Type;
            model.m_query = Query;
            foreach (var item in m_columns)
            {
                // Each column is copied by CopyTo, which carries name, max length and type but not
                // Number or the PropertyChanged delegate.
                var column = new DataTableColumn();
                model.m_columns.Add(item.CopyTo(column));
            }
            model.AddToViewModel(viewModel);
           
            // UniqueID is not copied, so this reports whatever the new instance holds.
            model.NotifyStatusChangedService.NotifyStatusChanged("UniqueID", null, model.UniqueID);
            model.NotifyStatusChangedService.NotifyStatusChanged("DataSourceType", null, "DataTable");
            return model;
        }

        #endregion
    }

    /// <summary>
    /// Property-grid editor for Columns. It shows a modal list of cloned columns, is offered only
    /// for Manual tables, and records each accepted edit as a ChangeModelPropertyCommand.
    /// </summary>
    public class ColumnCollectionEditor : B1CollectionEditor {

        private class ColumnCollectionForm : CollectionEditorForm {
            /// <summary>
            /// m_number hands out the next Number to each column the form loads or adds; m_original
            /// holds the clones loaded at start.
            /// </summary>
            private int m_number;
            List<DataTableColumn> m_original;

            public ColumnCollectionForm(B1CollectionEditor editor) : base(editor)
            {
                m_number = 0;
                m_original = new List<DataTableColumn>();
            }

            public override void OnInit() {
                try
                {
                    object clone;
                    // Each incoming column is cloned and numbered from 0. The same clone goes into
                    // both the list box and m_original, so Original sees edits made to those
                    // items.
                    foreach (var item in SelectedValue as IList)
                    {
                        clone = ((ICloneable) item).Clone();
                        (clone as DataTableColumn).Number = m_number++;
                        m_listbox.Items.Add(clone);
                        m_original.Add((DataTableColumn)clone);
                    }
                    // Selects the last column; with no columns the index is -1 and nothing is
                    // selected.
                    m_listbox.SelectedIndex = m_listbox.Items.Count - 1;
                    Buttonable();
                }
                catch (Exception ex) {
                    // Any failure in the loading above, including a null SelectedValue, is
                    // rethrown as one exception about ICloneable, and the caught exception is
                    // dropped.
                    ex = new Exception("This class should implement ICloneable");
                    throw ex;
                }      
               
            }

            public List<DataTableColumn> Original {
                get { return m_original; }
            }

            protected override void m_addButton_Click(object sender, EventArgs e) {
                // Picks the first free name Col_i for i from 0 up to the item count. With n items
                // there are n+1 candidates, so one is always free. Example: items Col_0 and Col_2
                // give a count of 2; Col_0 is taken, so Col_1 is used.
                int number = m_listbox.Items.Count;
                var column = new DataTableColumn();
                for (int i = 0; i <= number; i++)
                {      
                    column.Name = "Col_" + i;
                    foreach (DataTableColumn item in m_listbox.Items)
                    {
                        if (column.Name == item.Name)
                        {
                            column.Name = null;
                            break;
                        }
                    }
                    if (column.Name != null) {
                        break;
                    }
                }

                // Numbers only rise across adds and are not reused after a column is removed.
                column.Number = m_number++;
                m_listbox.Items.Add(column);
                m_listbox.SelectedIndex = m_listbox.Items.IndexOf(column);
            }


            protected override void m_removeButton_Click(object sender, EventArgs e)
            {
                // An item must be selected, because the cast result is dereferenced. The column
                // announces an empty alias before the base class removes it, and the sender passed
                // is the form rather than the column.
                if ((m_listbox.SelectedItem as DataTableColumn).PropertyChanged != null)
                {
                    (m_listbox.SelectedItem as DataTableColumn).PropertyChanged(this,
                                                                                new DataSourceEventArgs("Alias",
                                                                                                        null, ""));
                }
                base.m_removeButton_Click(sender, e);
            }

            protected override void m_propertyGrid_PropertyValueChanged(object s,PropertyValueChangedEventArgs e)
            {
                var item = m_listbox.SelectedItem as DataTableColumn;
                var index = m_listbox.Items.IndexOf(item);
                var targer = s as PropertyGrid;
                // Only Name changes are checked: a name used by another column brings up a warning
                // and is put back to its old value.
                switch (e.ChangedItem.Label)
                {
                    case "Name": {                      
                            bool result = true;
                            foreach (DataTableColumn column in m_listbox.Items)
                            {
                                if (column.Name == e.ChangedItem.Value.ToString()&&!item.Equals(column))
                                {
                                    result = false;
                                    break;
                                }
                            }
                            if (!result)
                            {
                                GALTEREL.Windows.Controls.MessageBox.Show(DrataZo.Localization.LocalizationResource.DataTableModel_WarningString1, DrataZo.Localization.LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                                item.Name = e.OldValue.ToString();
                            }
                    }
                        break;
                }
                // Reassigning the item at its own index makes the list box redraw its text from
                // ToString, and the grid refresh shows a reverted name.
                m_listbox.Items[index] = item;
                targer.Refresh();
            }
        }

        private object m_instance;

        /// <summary>
        /// Stores the edited instance and offers the modal editor only for Manual tables. For other
        /// types None leaves the grid with no edit button, in line with Columns being read-only
        /// there.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
            m_instance = context.Instance;
            var model = m_instance as DataTableModel;
            if (model.Type == BoDataTableType.Manual)
            {
                return UITypeEditorEditStyle.Modal;
            }
            else
            {
                return UITypeEditorEditStyle.None;
            }
        }

        public ColumnCollectionEditor(Type type) : base(type) {
        }

        protected override EditorDialog CreateDialog(ITypeDescriptorContext context) {
            return new ColumnCollectionForm(this) {
                MinimumSize = new System.Drawing.Size(450, 300)
            };
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
            var notify = provider.GetService(typeof (IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            m_instance = context.Instance;
            var model = m_instance as DataTableModel;
            // Snapshots clones of the current columns as the command's old value before the dialog
            // opens.
            var command = new ChangeModelPropertyCommand();
            List<DataTableColumn> oldValue = new List<DataTableColumn>();
            foreach (var column in model.Columns)
            {
                oldValue.Add(column.Clone() as DataTableColumn); 
            }
            command.OldValue = oldValue;

            command.Model = model;
            command.PropertyName = "Columns";
            using (var dialog = CreateDialog(context) as ColumnCollectionForm) {
                if (dialog != null)
                {
                    dialog.SelectedValue = value;
                    dialog.OnInit();
                    // On OK, listeners get the loaded clones as the old list and the dialog's
                    // value as the new one, and each column re-announces its alias. The command is
                    // then run with the new value. Cancel changes nothing.
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        if (model.Notify != null)
                        {
                            model.Notify(this,
                                         new DataSourceEventArgs("Columns", dialog.Original, dialog.SelectedValue));

                            foreach (DataTableColumn item in dialog.SelectedValue as IList)
                            {
                                if (item.PropertyChanged != null)
                                {
                                    item.PropertyChanged(
                                        item, new DataSourceEventArgs("Alias", null, item.Name));
                                }
                            }
                        }
                        command.NewValue = dialog.SelectedValue;
                        CommandManager.Instance.InvokeCommand(command);
                    }
                }

                // The incoming value is returned either way; an accepted list reaches the model
                // through the command.
                return value;
            }
        }

    }

    /// <summary>
    /// One column of a data table, with a name, field type and maximum length. It also carries a
    /// Number used by the editor dialog and a PropertyChanged delegate that owners invoke to report
    /// alias changes. It supplies its own property descriptors so that MaxLength turns read-only
    /// for non-alphanumeric types.
    /// </summary>
    public class DataTableColumn : ICloneable, ICustomTypeDescriptor,IDisposable {

        #region user methods

        public DataSourceEventHandler PropertyChanged;
        
        /// <summary>
        /// Keeps the last alphanumeric length while the type is something else, so it can be
        /// restored.
        /// </summary>
        private byte m_oldMaxLength;
        private int m_number;

        [ModelCustomize("Type")]
        private BoFieldsType m_type;

        [ModelCustomize("MaxLength")]
        private byte m_maxLength;

        [ModelCustomize("Uid")]
        private string m_name;

        public DataTableColumn() {
            // New columns default to alphanumeric with length 254.
            m_type = BoFieldsType.ft_AlphaNumeric;
            m_maxLength = 254;
        }

        [Browsable(false)]
        public int Number {
            get { return m_number; }
            set { m_number = value; }
        }
        
        public BoFieldsType Type {
            get { return m_type; }
            set {
                // Leaving or re-setting alphanumeric saves the current length, any other type
                // forces 0, and coming back restores the saved value. Example: an alphanumeric
                // column of length 100 is set to a numeric type, so 100 is saved and the length
                // becomes 0; setting alphanumeric again gives 100.
                if (m_type == BoFieldsType.ft_AlphaNumeric)
                {
                    m_oldMaxLength = m_maxLength;
                }
                m_type = value;
                if (m_type != BoFieldsType.ft_AlphaNumeric)
                {
                    m_maxLength = 0;
                }
                else
                {
                    m_maxLength = m_oldMaxLength;
                }
            }
        }

        [ReadOnly(false)]
        public byte MaxLength {
            get { return m_maxLength; }
            set { m_maxLength = value; }
        }

        public string Name {
            get { return m_name; }
            set { m_name = value; }
        }

        public override string ToString() {
            // A null or empty name is replaced by the type name, which is also stored in m_name,
            // so calling ToString can change Name.
            string name = m_name;
            if (name != null && name.Length > 0)
            {
                return name;
            }

            if (name == null || name.Length == 0) {
                name = GetType().Name;
                m_name = name;
            }

            return name;
        }

        /// <summary>
        /// 拷贝
        /// </summary>
        /// <param name="obj">目标</param>
        /// <returns></returns>
        public DataTableColumn CopyTo(DataTableColumn obj) {
            // MaxLength is set before Type, so the target's Type setter saves that length and
            // keeps it for an alphanumeric column or zeroes it otherwise.
            obj.Name = Name;
            obj.MaxLength = MaxLength;
            obj.Type = Type;
            return obj;
        }

        /// <summary>
        /// ICloneable中的Clone方法
        /// </summary>
        public object Clone() {
            var obj = new DataTableColumn();
            CopyTo(obj);
            // Unlike CopyTo, the clone keeps Number and shares the same PropertyChanged delegate,
            // so events it raises reach the original's listeners.
            obj.Number = Number;
            obj.PropertyChanged = PropertyChanged;
            return obj;
        }

        /// <summary>
        /// ICustomTypeDescriptor中的GetAttributes方法
        /// </summary>
        public AttributeCollection GetAttributes() {
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// ICustomTypeDescriptor中的GetClassName方法
        /// </summary>
        public string GetClassName() {
            return TypeDescriptor.GetClassName(this, true);
        }

        /// <summary>
        /// ICustomTypeDescriptor中的GetComponentName方法
        /// </summary>
        public string GetComponentName() {
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// ICustomTypeDescriptor中的GetConverter方法
        /// </summary>
        public TypeConverter GetConverter() {
            return TypeDescriptor.GetConverter(this, true);
        }

        /// <summary>
        /// ICustomTypeDescriptor中的GetDefaultEvent方法
        /// </summary>
        public EventDescriptor GetDefaultEvent() {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        /// <summary>
        /// ICustomTypeDescriptor中的GetDefaultProperty方法
        /// </summary>
        public PropertyDescriptor GetDefaultProperty() {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        /// <summary>
        /// ICustomTypeDescriptor中的GetEditor方法
        /// </summary>
        public object GetEditor(Type editorBaseType) {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        /// <summary>
        /// ICustomTypeDescriptor中的GetEvents方法
        /// </summary>
        public EventDescriptorCollection GetEvents(Attribute[] attributes) {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        /// <summary>
        /// ICustomTypeDescriptor中的GetEvents方法
        /// </summary>
        public EventDescriptorCollection GetEvents() {
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// ICustomTypeDescriptor中的GetProperties方法
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes) {
            // The attribute filter is ignored and the full set is returned.
            return GetProperties();
        }

        /// <summary>
        /// ICustomTypeDescriptor中的GetProperties方法
        /// </summary>
        public virtual PropertyDescriptorCollection GetProperties() {
            // Toggles the private isReadOnly flag on MaxLength's ReadOnly attribute, making it
            // read-only for every type but alphanumeric. The attribute comes from the type's
            // descriptors, so the flag is shared by all columns.
            Type type = GetType();
            var maxLengthProperty = TypeDescriptor.GetProperties(type)["MaxLength"];
            var readOnly = (ReadOnlyAttribute) maxLengthProperty.Attributes[typeof(ReadOnlyAttribute)];
            var readOnlyField = readOnly.GetType().GetField("isReadOnly", BindingFlags.NonPublic | BindingFlags.Instance);
            if (Type != BoFieldsType.ft_AlphaNumeric)
            {
                readOnlyField.SetValue(readOnly, true);
            }
            else
            {
                readOnlyField.SetValue(readOnly,false);
            }
            // Passing true makes TypeDescriptor skip this class's ICustomTypeDescriptor members,
            // so the call does not come back into this method.
            return TypeDescriptor.GetProperties(this, true);
        }

        /// <summary>
        /// ICustomTypeDescriptor中的GetPropertyOwner方法
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd) {
            return this;
        }

        public virtual void Dispose()
        {
            // Dropping the delegate detaches every listener from this column.
            PropertyChanged = null;
        }

        #endregion
    }

    /// <summary>
    /// An editor with no edit style, so a property that uses it shows no editor button in the grid.
    /// </summary>
    internal class NoneTypeEditor : UITypeEditor {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
            return UITypeEditorEditStyle.None;
        }
    }
}
