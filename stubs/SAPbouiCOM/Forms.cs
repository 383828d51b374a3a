// Stand-in for the client's forms (SAPbouiCOM.Forms, Form and FormSettings of the interop). A form
// is built from the XML of LoadBatchActions. Its first database data source is the header table of
// its business object, the others hold its lines; pressing the OK button ("1") does what the client
// does in the form's mode: add the record, find one, or update it, in the company database.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml;
using MySqlConnector;

namespace SAPbouiCOM
{
    public partial class FormsClass : Forms
    {
        private readonly List<FormClass> m_Forms = new List<FormClass>();

        internal void Add(FormClass form)
        {
            m_Forms.Add(form);
        }

        internal void Remove(FormClass form)
        {
            m_Forms.Remove(form);
        }

        public Form Item(object Index)
        {
            FormClass form = Index is string
                ? m_Forms.Find(f => f.UniqueID == (string)Index)
                : (Convert.ToInt32(Index) < m_Forms.Count ? m_Forms[Convert.ToInt32(Index)] : null);
            if (form == null)
            {
                throw new COMException("Form - Not found: " + Index);
            }
            return form;
        }

        public int Count
        {
            get { return m_Forms.Count; }
        }

        /// <summary>
        /// An empty form, to which the add-on adds its items.
        /// </summary>
        public Form Add(string FormUID, BoFormTypes WinType = BoFormTypes.ft_Sizable, int FormType = -1)
        {
            // The WinType argument is ignored here, so every form is built the same way, unlike
            // the client, which gives the form the border and sizing of the type asked for.
            return AddForm(FormUID, FormType);
        }

        /// <summary>
        /// The form opened last.
        /// </summary>
        public Form ActiveForm
        {
            get { return m_Forms.Count > 0 ? m_Forms[m_Forms.Count - 1] : null; }
        }

        public IEnumerator GetEnumerator()
        {
            return m_Forms.GetEnumerator();
        }
    }

    public partial class FormClass : Form
    {
        private readonly ApplicationClass m_App;
        private readonly ItemsClass m_Items = new ItemsClass();
        private readonly DataSourcesClass m_DataSources;
        private readonly FormSettingsClass m_Settings = new FormSettingsClass();
        private BoFormMode m_Mode;

        private readonly XmlElement m_Node;

        internal FormClass(ApplicationClass app, XmlElement formNode)
        {
            m_App = app;
            m_Node = formNode;
            m_Items.Form = this;
            UniqueID = formNode.GetAttribute("uid");
            TypeEx = formNode.GetAttribute("FormType");
            Title = formNode.GetAttribute("title");
            ObjectType = formNode.GetAttribute("ObjectType");
            Visible = formNode.GetAttribute("visible") == "1";
            PaneLevel = formNode.HasAttribute("pane") ? int.Parse(formNode.GetAttribute("pane")) : 1;
            m_Mode = formNode.HasAttribute("mode") ? (BoFormMode)int.Parse(formNode.GetAttribute("mode")) : BoFormMode.fm_OK_MODE;

            m_DataSources = new DataSourcesClass(app, this);
            foreach (XmlElement node in formNode.SelectNodes("datasources/dbdatasources/action/datasource"))
            {
                m_DataSources.DBDataSources.Add(node.GetAttribute("tablename"));
            }
            foreach (XmlElement node in formNode.SelectNodes("datasources/userdatasources/action/datasource"))
            {
                m_DataSources.UserDataSources.Add(node.GetAttribute("uid"), default(BoDataType));
            }
            foreach (XmlElement node in formNode.SelectNodes("items/action[@type='add']/item"))
            {
                m_Items.Add(new ItemClass(this, node));
            }
            XmlElement settings = formNode["Settings"];
            if (settings != null)
            {
                m_Settings.MatrixUID = settings.GetAttribute("MatrixUID");
            }
            ResetData();
        }

        public string UniqueID { get; private set; }

        public string TypeEx { get; private set; }

        /// <summary>
        /// The batch XML the form was loaded from.
        /// </summary>
        public string GetAsXML()
        {
            return "<Application><forms><action type=\"add\">" + m_Node.OuterXml + "</action></forms></Application>";
        }

        /// <summary>
        /// Brings the form to the front: it becomes the active form.
        /// </summary>
        public void Select()
        {
            m_App.SelectForm(this);
        }

        internal string ObjectType { get; private set; }

        internal string ActiveItemUID { get; set; }

        internal ApplicationClass App
        {
            get { return m_App; }
        }

        public string ActiveItem
        {
            get { return ActiveItemUID; }
            set { ActiveItemUID = ((ItemClass)m_Items.Item(value)).UniqueID; }
        }

        public string Title { get; set; }

        public bool AutoManaged { get; set; }

        public Items Items
        {
            get { return m_Items; }
        }

        public DataSources DataSources
        {
            get { return m_DataSources; }
        }

        /// <summary>
        /// Switching to find or add mode empties the form for the new search or record.
        /// </summary>
        public BoFormMode Mode
        {
            get { return m_Mode; }
            set
            {
                if (value == BoFormMode.fm_FIND_MODE || value == BoFormMode.fm_ADD_MODE)
                {
                    ResetData();
                }
                m_Mode = value;
            }
        }

        public int PaneLevel { get; set; }

        public bool Visible { get; set; }

        public FormSettings Settings
        {
            get { return m_Settings; }
        }

        /// <summary>
        /// Nothing is drawn here, so there is nothing to freeze or redraw.
        /// </summary>
        public void Freeze(bool newVal)
        {
        }

        /// <summary>
        /// Does nothing in this stub, unlike the client, where this call redraws the form after its
        /// items have been changed.
        /// </summary>
        public void Update()
        {
        }

        /// <summary>
        /// Does nothing in this stub, unlike the client, where this call turns on formatted
        /// searches for the form's fields.
        /// </summary>
        public void EnableFormatSearch()
        {
        }

        /// <summary>
        /// A value typed into a loaded record puts the form into update mode.
        /// </summary>
        internal void OnEdit()
        {
            if (m_Mode == BoFormMode.fm_OK_MODE)
            {
                m_Mode = BoFormMode.fm_UPDATE_MODE;
            }
        }

        /// <summary>
        /// An item pressed by the user: its click events, the item pressed event before, the
        /// client's own action, then the event after.
        /// </summary>
        internal void Press(ItemClass item)
        {
            if (!item.Enabled || !m_App.RaiseItemEvent(this, BoEventTypes.et_CLICK, true, item.UniqueID))
            {
                return;
            }
            m_App.RaiseItemEvent(this, BoEventTypes.et_CLICK, false, item.UniqueID);
            if (!m_App.RaiseItemEvent(this, BoEventTypes.et_ITEM_PRESSED, true, item.UniqueID))
            {
                return;
            }
            if (item.Type == BoFormItemTypes.it_BUTTON && item.UniqueID == "2")
            {
                Close();
                return;
            }
            if (item.Type == BoFormItemTypes.it_BUTTON && item.UniqueID == "1")
            {
                OnOK();
            }
            else if (item.Type == BoFormItemTypes.it_FOLDER)
            {
                PaneLevel = ((FolderClass)item.Specific).Pane;
            }
            else if (item.Type == BoFormItemTypes.it_OPTION_BUTTON)
            {
                ((OptionBtnClass)item.Specific).Selected = true;
                OnEdit();
            }
            m_App.RaiseItemEvent(this, BoEventTypes.et_ITEM_PRESSED, false, item.UniqueID);
        }

        public void Close()
        {
            if (m_App.RaiseItemEvent(this, BoEventTypes.et_FORM_CLOSE, true, ""))
            {
                Visible = false;
                m_App.RaiseItemEvent(this, BoEventTypes.et_FORM_CLOSE, false, "");
                // Only et_FORM_CLOSE is raised here, unlike the client, which also raises
                // et_FORM_UNLOAD, before and after, when it closes a form.
                m_App.RemoveForm(this);
            }
        }

        /// <summary>
        /// A form without a business object only leaves update mode.
        /// </summary>
        private void OnOK()
        {
            if (m_DataSources.DB.Count == 0)
            {
                if (m_Mode == BoFormMode.fm_UPDATE_MODE)
                {
                    m_Mode = BoFormMode.fm_OK_MODE;
                }
                return;
            }
            switch (m_Mode)
            {
                case BoFormMode.fm_ADD_MODE:
                    AddRecord();
                    break;
                case BoFormMode.fm_FIND_MODE:
                    FindRecord();
                    break;
                case BoFormMode.fm_UPDATE_MODE:
                    UpdateRecord();
                    break;
            }
        }

        #region Business object

        private DBDataSourceClass Header
        {
            get { return (DBDataSourceClass)m_DataSources.DBDataSources.Item(0); }
        }

        /// <summary>
        /// A document is keyed by DocEntry, master data by Code; the lines carry the same column.
        /// </summary>
        private string KeyColumn
        {
            get { return Header.HasColumn("DocEntry") ? "DocEntry" : "Code"; }
        }

        private IEnumerable<DBDataSourceClass> Lines
        {
            get
            {
                for (int i = 1; i < m_DataSources.DB.Count; i++)
                {
                    yield return (DBDataSourceClass)m_DataSources.DBDataSources.Item(i);
                }
            }
        }

        /// <summary>
        /// A new record: one empty header record and no lines.
        /// </summary>
        private void ResetData()
        {
            if (m_DataSources.DB.Count == 0)
            {
                return;
            }
            Header.Clear();
            Header.InsertRecord(0);
            foreach (DBDataSourceClass lines in Lines)
            {
                lines.Clear();
            }
            LoadMatrices();
        }

        private void LoadMatrices()
        {
            foreach (ItemClass item in m_Items)
            {
                MatrixClass matrix = item.Specific as MatrixClass;
                if (matrix != null)
                {
                    matrix.LoadFromDataSourceEx();
                }
            }
        }

        private void FlushMatrices()
        {
            foreach (ItemClass item in m_Items)
            {
                MatrixClass matrix = item.Specific as MatrixClass;
                if (matrix != null)
                {
                    matrix.FlushToDataSource();
                }
            }
        }

        private string ObjectKeyXml(string key)
        {
            return "<UDOParams><" + KeyColumn + ">" + SecurityElement.Escape(key) + "</" + KeyColumn + "></UDOParams>";
        }

        private void AddRecord()
        {
            FlushMatrices();
            if (!m_App.RaiseFormDataEvent(this, BoEventTypes.et_FORM_DATA_ADD, true, false, ""))
            {
                return;
            }
            Dictionary<string, string> header = Header.Record(Header.Offset);
            string key = null;
            bool success = Write(transaction =>
            {
                if (KeyColumn == "DocEntry")
                {
                    header["DocEntry"] = NextNumber(transaction, "DocEntry");
                    if (header["DocNum"] == "")
                    {
                        // The next number here is the header table's highest value plus one,
                        // unlike the client, which takes DocNum from the document's numbering
                        // series.
                        header["DocNum"] = NextNumber(transaction, "DocNum");
                    }
                }
                key = header[KeyColumn];
                Insert(transaction, Header.TableName, header);
                InsertLines(transaction, key);
            });
            if (success)
            {
                ResetData();
            }
            m_App.RaiseFormDataEvent(this, BoEventTypes.et_FORM_DATA_ADD, false, success, success ? ObjectKeyXml(key) : "");
        }

        private void UpdateRecord()
        {
            FlushMatrices();
            if (!m_App.RaiseFormDataEvent(this, BoEventTypes.et_FORM_DATA_UPDATE, true, false, ""))
            {
                return;
            }
            Dictionary<string, string> header = Header.Record(Header.Offset);
            string key = header[KeyColumn];
            bool success = Write(transaction =>
            {
                List<string> columns = new List<string>(header.Keys);
                columns.Remove(KeyColumn);
                MySqlCommand update = Command(transaction, "UPDATE " + Quote(Header.TableName) + " SET " +
                    string.Join(", ", columns.ConvertAll(c => Quote(c) + " = @" + columns.IndexOf(c))) +
                    " WHERE " + Quote(KeyColumn) + " = @key");
                for (int i = 0; i < columns.Count; i++)
                {
                    update.Parameters.AddWithValue("@" + i, header[columns[i]] == "" ? null : header[columns[i]]);
                }
                update.Parameters.AddWithValue("@key", key);
                update.ExecuteNonQuery();
                foreach (DBDataSourceClass lines in Lines)
                {
                    MySqlCommand delete = Command(transaction, "DELETE FROM " + Quote(lines.TableName) + " WHERE " + Quote(KeyColumn) + " = @key");
                    delete.Parameters.AddWithValue("@key", key);
                    delete.ExecuteNonQuery();
                }
                InsertLines(transaction, key);
            });
            if (success)
            {
                m_Mode = BoFormMode.fm_OK_MODE;
            }
            m_App.RaiseFormDataEvent(this, BoEventTypes.et_FORM_DATA_UPDATE, false, success, ObjectKeyXml(key));
        }

        /// <summary>
        /// Finds the first record whose header matches every value typed into the form, and shows
        /// it with its lines.
        /// </summary>
        private void FindRecord()
        {
            Dictionary<string, string> header = Header.Record(Header.Offset);
            List<string> columns = new List<string>();
            foreach (KeyValuePair<string, string> value in header)
            {
                if (value.Value != "")
                {
                    columns.Add(value.Key);
                }
            }
            // Only the first match by key is loaded, unlike the client, which opens a list to
            // choose from when several records match.
            MySqlCommand find = Command(null, "SELECT " + Quote(KeyColumn) + " FROM " + Quote(Header.TableName) +
                (columns.Count > 0 ? " WHERE " + string.Join(" AND ", columns.ConvertAll(c => Quote(c) + " = @" + columns.IndexOf(c))) : "") +
                " ORDER BY " + Quote(KeyColumn) + " LIMIT 1");
            for (int i = 0; i < columns.Count; i++)
            {
                find.Parameters.AddWithValue("@" + i, header[columns[i]]);
            }
            string key = DBDataSourceClass.Text(find.ExecuteScalar());
            if (key == "")
            {
                m_App.SetStatusBarMessage("No matching records found", BoMessageTime.bmt_Short, true);
                return;
            }
            if (!m_App.RaiseFormDataEvent(this, BoEventTypes.et_FORM_DATA_LOAD, true, false, ObjectKeyXml(key)))
            {
                return;
            }
            Header.Load(KeyColumn, key);
            foreach (DBDataSourceClass lines in Lines)
            {
                lines.Load(KeyColumn, key);
            }
            LoadMatrices();
            m_Mode = BoFormMode.fm_OK_MODE;
            m_App.RaiseFormDataEvent(this, BoEventTypes.et_FORM_DATA_LOAD, false, true, ObjectKeyXml(key));
        }

        private void InsertLines(MySqlTransaction transaction, string key)
        {
            foreach (DBDataSourceClass lines in Lines)
            {
                for (int row = 0; row < lines.Size; row++)
                {
                    Dictionary<string, string> line = lines.Record(row);
                    line[KeyColumn] = key;
                    Insert(transaction, lines.TableName, line);
                }
            }
        }

        /// <summary>
        /// Runs the writes in one transaction. What the database refuses, such as an empty value
        /// for a column that must have one, is shown in the status bar and nothing is written.
        /// </summary>
        private bool Write(Action<MySqlTransaction> writes)
        {
            using (MySqlTransaction transaction = m_App.DICompany.Connection.BeginTransaction())
            {
                try
                {
                    writes(transaction);
                    transaction.Commit();
                }
                catch (MySqlException e)
                {
                    transaction.Rollback();
                    m_App.SetStatusBarMessage(e.Message, BoMessageTime.bmt_Short, true);
                    return false;
                }
            }
            m_App.SetStatusBarMessage("Operation completed successfully", BoMessageTime.bmt_Short, false);
            return true;
        }

        /// <summary>
        /// Empty values are left out, so the column's default applies, or the database refuses a
        /// column that must have a value.
        /// </summary>
        private void Insert(MySqlTransaction transaction, string table, Dictionary<string, string> record)
        {
            List<string> columns = new List<string>();
            foreach (KeyValuePair<string, string> value in record)
            {
                if (value.Value != "")
                {
                    columns.Add(value.Key);
                }
            }
            MySqlCommand insert = Command(transaction, "INSERT INTO " + Quote(table) + " (" + string.Join(", ", columns.ConvertAll(Quote)) +
                ") VALUES (" + string.Join(", ", columns.ConvertAll(c => "@" + columns.IndexOf(c))) + ")");
            for (int i = 0; i < columns.Count; i++)
            {
                insert.Parameters.AddWithValue("@" + i, record[columns[i]]);
            }
            insert.ExecuteNonQuery();
        }

        private string NextNumber(MySqlTransaction transaction, string column)
        {
            return DBDataSourceClass.Text(Command(transaction, "SELECT IFNULL(MAX(" + Quote(column) + "), 0) + 1 FROM " + Quote(Header.TableName)).ExecuteScalar());
        }

        private MySqlCommand Command(MySqlTransaction transaction, string sql)
        {
            return new MySqlCommand(sql, m_App.DICompany.Connection, transaction);
        }

        internal static string Quote(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }

        #endregion
    }

    public class FormSettingsClass : FormSettings
    {
        public string MatrixUID { get; set; }
    }
}
