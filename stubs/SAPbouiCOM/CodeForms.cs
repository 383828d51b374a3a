// Stand-in for the client's forms and items that an add-on builds in code (SAPbouiCOM.Forms.Add,
// Items.Add and the item specifics StaticText, CheckBox, ComboBox, ValidValue, LinkedButton,
// Button and OptionBtn of the interop), and for what a user does on a form besides pressing an
// item: leaving a field or cell, pressing a key. Each user event reaches the add-ons
// before the client acts, then after, unless a handler stopped it. An edit box bound to a date
// or amount (a user data source of that type, or such a column of a table) keeps the value as
// yyyyMMdd or an invariant number and shows it in the company's formats; "*" in a date stands
// for today.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SAPbouiCOM
{
    public partial class FormsClass
    {
        internal ApplicationClass App { get; set; }

        /// <summary>
        /// A form an add-on adds without a type gets the client's first type for add-on forms.
        /// </summary>
        private Form AddForm(string uid, int formType)
        {
            FormClass form = new FormClass(App, uid, formType == -1 ? "60004" : formType.ToString(CultureInfo.InvariantCulture));
            Add(form);
            App.RaiseItemEvent(form, BoEventTypes.et_FORM_LOAD, true, "");
            App.RaiseItemEvent(form, BoEventTypes.et_FORM_LOAD, false, "");
            return form;
        }
    }

    public partial class FormClass
    {
        internal FormClass(ApplicationClass app, string uid, string type)
        {
            m_App = app;
            m_Items.Form = this;
            UniqueID = uid;
            TypeEx = type;
            m_Mode = BoFormMode.fm_OK_MODE;
            PaneLevel = 1;
            m_DataSources = new DataSourcesClass(app, this);
        }

        /// <summary>
        /// The keystrokes sent while the form was active.
        /// </summary>
        public readonly List<string> KeysSent = new List<string>();

        /// <summary>
        /// The client's menus the form enabled (true) or disabled (false).
        /// </summary>
        public readonly Dictionary<string, bool> MenusEnabled = new Dictionary<string, bool>();

        public int Left { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public void EnableMenu(string MenuUID, bool EnableFlag)
        {
            MenusEnabled[MenuUID] = EnableFlag;
        }

        /// <summary>
        /// The form's first matrix, where the row menus act.
        /// </summary>
        internal MatrixClass Matrix
        {
            get
            {
                foreach (ItemClass item in m_Items)
                {
                    if (item.Specific is MatrixClass)
                    {
                        return (MatrixClass)item.Specific;
                    }
                }
                throw new InvalidOperationException("The form " + UniqueID + " has no matrix");
            }
        }

        /// <summary>
        /// The user leaves a field or cell after typing in it: the value is validated, then the
        /// field loses the focus. False when a handler stopped it.
        /// </summary>
        public bool Leave(string itemUID, string colUID = "", int row = 0)
        {
            return UserEvent(BoEventTypes.et_VALIDATE, itemUID, colUID, row) && UserEvent(BoEventTypes.et_LOST_FOCUS, itemUID, colUID, row);
        }

        /// <summary>
        /// The user presses a key (9 is TAB) in a field or cell; false when a handler stopped it.
        /// </summary>
        public bool PressKey(string itemUID, int charPressed, string colUID = "", int row = 0, BoModifiersEnum modifiers = BoModifiersEnum.mt_None)
        {
            return UserEvent(BoEventTypes.et_KEY_DOWN, itemUID, colUID, row, charPressed, modifiers);
        }

        private bool UserEvent(BoEventTypes eventType, string itemUID, string colUID, int row, int charPressed = 0, BoModifiersEnum modifiers = BoModifiersEnum.mt_None)
        {
            if (!m_App.RaiseItemEvent(this, eventType, true, itemUID, colUID, row, true, charPressed, modifiers))
            {
                return false;
            }
            m_App.RaiseItemEvent(this, eventType, false, itemUID, colUID, row, true, charPressed, modifiers);
            return true;
        }
    }

    public partial class ItemsClass
    {
        internal FormClass Form { get; set; }

        public Item Add(string UID, BoFormItemTypes Type)
        {
            ItemClass item = new ItemClass(Form, UID, Type);
            m_Items.Add(item);
            return item;
        }
    }

    public partial class ItemClass
    {
        internal ItemClass(FormClass form, string uid, BoFormItemTypes type)
        {
            m_Form = form;
            UniqueID = uid;
            Type = type;
            Visible = true;
            Enabled = true;
            LinkTo = "";
            switch (type)
            {
                case BoFormItemTypes.it_EDIT:
                case BoFormItemTypes.it_EXTEDIT:
                    m_Specific = EditTextClass.ForField(form, uid, "", "");
                    break;
                case BoFormItemTypes.it_STATIC:
                    m_Specific = new StaticTextClass();
                    break;
                case BoFormItemTypes.it_BUTTON:
                    m_Specific = new ButtonClass();
                    break;
                case BoFormItemTypes.it_CHECK_BOX:
                    m_Specific = new CheckBoxClass(form);
                    break;
                case BoFormItemTypes.it_COMBO_BOX:
                    string chosen = "";
                    m_Specific = new ComboBoxClass(() => chosen, v => chosen = v);
                    break;
                case BoFormItemTypes.it_OPTION_BUTTON:
                    m_Specific = new OptionBtnClass(form);
                    break;
                case BoFormItemTypes.it_LINKED_BUTTON:
                    m_Specific = new LinkedButtonClass();
                    break;
                case BoFormItemTypes.it_MATRIX:
                    m_Specific = new MatrixClass(form, uid);
                    break;
            }
        }
    }

    public partial class EditTextClass
    {
        private Func<string, string> m_Show = value => value;
        private Func<string, string> m_Parse = text => text;

        public int ForeColor { get; set; }

        /// <summary>
        /// Dates and amounts are shown in the company's formats.
        /// </summary>
        internal void ShowAs(Type type)
        {
            SAPbobsCOM.CompanyFormats formats = m_Form.App.DICompany.Formats;
            if (type == typeof(DateTime))
            {
                m_Show = value => value == "" ? "" : formats.Date(DateTime.ParseExact(value, "yyyyMMdd", CultureInfo.InvariantCulture));
                m_Parse = text => text.Trim() == "" ? "" : (text.Trim() == "*" ? DateTime.Today : formats.ParseDate(text)).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            }
            else if (type == typeof(decimal) || type == typeof(double))
            {
                m_Show = value => value == "" ? "" : formats.Money(double.Parse(value, CultureInfo.InvariantCulture), SAPbobsCOM.BoMoneyPrecisionTypes.mpt_Sum);
                m_Parse = formats.ParseMoney;
            }
        }
    }

    public partial class ButtonClass
    {
        public string Caption { get; set; }
    }

    public class StaticTextClass : StaticText
    {
        public string Caption { get; set; }
    }

    /// <summary>
    /// A check box of a form, bound to a user data source (Y or N) or keeping its own state; one
    /// in a matrix cell keeps the cell's value and has no caption of its own.
    /// </summary>
    public class CheckBoxClass : CheckBox
    {
        private readonly FormClass m_Form;
        private Func<string> m_Read;
        private Action<string> m_Write;
        private string m_Caption = "";

        internal CheckBoxClass(FormClass form)
        {
            m_Form = form;
            string value = "N";
            m_Read = () => value;
            m_Write = v => value = v;
        }

        internal CheckBoxClass(Func<string> read, Action<string> write)
        {
            m_Read = read;
            m_Write = write;
        }

        public string Caption
        {
            get { return m_Caption; }
            set { m_Caption = m_Form == null ? "" : value; }
        }

        public bool Checked
        {
            get { return m_Read() == "Y"; }
            set { m_Write(value ? "Y" : "N"); }
        }

        public DataBind DataBind
        {
            get
            {
                return new DataBindClass("", (table, alias) =>
                {
                    UserDataSource source = m_Form.DataSources.UserDataSources.Item(alias);
                    m_Read = () => source.Value;
                    m_Write = v => source.Value = v;
                });
            }
        }
    }

    /// <summary>
    /// A combo box keeps the value chosen; any value can be chosen here.
    /// </summary>
    public class ComboBoxClass : ComboBox
    {
        private readonly Func<string> m_Read;
        private readonly Action<string> m_Write;

        internal ComboBoxClass(Func<string> read, Action<string> write)
        {
            m_Read = read;
            m_Write = write;
        }

        public ValidValue Selected
        {
            get { return m_Read() == "" ? null : new ValidValueClass(m_Read()); }
        }

        public void Select(object Index, BoSearchKey SearchKey = BoSearchKey.psk_ByValue)
        {
            m_Write(Convert.ToString(Index, CultureInfo.InvariantCulture));
        }
    }

    public class ValidValueClass : ValidValue
    {
        internal ValidValueClass(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
    }

    public class LinkedButtonClass : LinkedButton
    {
        public BoLinkedObject LinkedObject { get; set; }
    }

    public partial class ItemEventClass
    {
        public int FormType
        {
            get
            {
                int type;
                return int.TryParse(FormTypeEx, out type) ? type : 0;
            }
        }

        public int CharPressed { get; internal set; }
        public BoModifiersEnum Modifiers { get; internal set; }
    }

    public partial class ConditionClass
    {
        public BoConditionRelationship Relationship { get; set; }
    }

    public partial class UserDataSourceClass
    {
        internal BoDataType DataType;
    }

    public partial class DBDataSourceClass
    {
        /// <summary>
        /// The type of a field of the table.
        /// </summary>
        internal Type FieldType(string alias)
        {
            using (MySqlConnector.MySqlCommand command = new MySqlConnector.MySqlCommand("SELECT " + FormClass.Quote(alias) + " FROM " + FormClass.Quote(TableName) + " LIMIT 0", m_App.DICompany.Connection))
            using (MySqlConnector.MySqlDataReader reader = command.ExecuteReader())
            {
                return reader.GetFieldType(0);
            }
        }
    }
}
