// Stand-in for the client's form items and their specifics (SAPbouiCOM.Items, Item, EditText,
// Button, OptionBtn and Folder of the interop). An item is built from its element in the form XML; an
// edit box shows and changes the field of the data source it is bound to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml;

namespace SAPbouiCOM
{
    public class ItemsClass : Items, IEnumerable
    {
        private readonly List<ItemClass> m_Items = new List<ItemClass>();

        internal void Add(ItemClass item)
        {
            m_Items.Add(item);
        }

        public Item Item(object Index)
        {
            ItemClass item = Index is string
                ? m_Items.Find(i => i.UniqueID == (string)Index)
                : (Convert.ToInt32(Index) < m_Items.Count ? m_Items[Convert.ToInt32(Index)] : null);
            if (item == null)
            {
                throw new COMException("Item - Invalid item: " + Index);
            }
            return item;
        }

        public IEnumerator GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }
    }

    public class ItemClass : Item
    {
        private readonly FormClass m_Form;
        private readonly object m_Specific;

        internal ItemClass(FormClass form, XmlElement node)
        {
            m_Form = form;
            UniqueID = node.GetAttribute("uid");
            Type = (BoFormItemTypes)int.Parse(node.GetAttribute("type"));
            Left = Number(node, "left");
            Top = Number(node, "top");
            Width = Number(node, "width");
            Height = Number(node, "height");
            Visible = node.GetAttribute("visible") != "0";
            Enabled = node.GetAttribute("enabled") != "0";
            LinkTo = node.GetAttribute("linkto");

            XmlElement specific = node["specific"];
            XmlElement databind = specific == null ? null : specific["databind"];
            switch (Type)
            {
                case BoFormItemTypes.it_EDIT:
                case BoFormItemTypes.it_EXTEDIT:
                    m_Specific = EditTextClass.ForField(form, UniqueID, databind == null ? "" : databind.GetAttribute("table"), databind == null ? "" : databind.GetAttribute("alias"));
                    break;
                case BoFormItemTypes.it_BUTTON:
                    m_Specific = new ButtonClass();
                    break;
                case BoFormItemTypes.it_FOLDER:
                    m_Specific = new FolderClass(this, int.Parse(specific.GetAttribute("pane")));
                    break;
                case BoFormItemTypes.it_MATRIX:
                    m_Specific = new MatrixClass(form, UniqueID, specific);
                    break;
                case BoFormItemTypes.it_OPTION_BUTTON:
                    m_Specific = new OptionBtnClass(form);
                    break;
            }
        }

        private static int Number(XmlElement node, string attribute)
        {
            return node.HasAttribute(attribute) ? int.Parse(node.GetAttribute(attribute)) : 0;
        }

        /// <summary>
        /// The specific of an edit box, button, folder, matrix or option button; the other item
        /// types have none here.
        /// </summary>
        public object Specific
        {
            get { return m_Specific; }
        }

        public int Top { get; set; }
        public int Left { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public BoFormItemTypes Type { get; private set; }
        public string UniqueID { get; private set; }
        public string LinkTo { get; set; }

        public void Click(BoCellClickType ClickType = BoCellClickType.ct_Regular)
        {
            m_Form.Press(this);
        }
    }

    public class EditTextClass : EditText
    {
        private readonly FormClass m_Form;
        private readonly string m_UID;
        private Func<string> m_Read;
        private Action<string> m_Write;

        internal EditTextClass(FormClass form, string uid, Func<string> read, Action<string> write)
        {
            m_Form = form;
            m_UID = uid;
            m_Read = read;
            m_Write = write;
        }

        /// <summary>
        /// An edit box bound to a field of a database data source shows that field of the current
        /// record; an unbound one keeps its own value.
        /// </summary>
        internal static EditTextClass ForField(FormClass form, string uid, string table, string alias)
        {
            if (table == "")
            {
                string value = "";
                return new EditTextClass(form, uid, () => value, v => value = v);
            }
            Func<DBDataSourceClass> source = () => (DBDataSourceClass)form.DataSources.DBDataSources.Item(table);
            return new EditTextClass(form, uid,
                () => source().Size > source().Offset ? source().GetValue(alias, source().Offset) : "",
                v =>
                {
                    if (source().Size == 0)
                    {
                        source().InsertRecord(0);
                    }
                    source().SetValue(alias, source().Offset, v);
                });
        }

        public bool Active
        {
            get { return m_Form.ActiveItemUID == m_UID; }
            set
            {
                if (value)
                {
                    m_Form.ActiveItemUID = m_UID;
                }
            }
        }

        public string Value
        {
            get { return m_Read(); }
            set
            {
                m_Form.OnEdit();
                m_Write(value);
            }
        }

        public string String
        {
            get { return Value; }
            set { Value = value; }
        }

        /// <summary>
        /// SetBound with an empty table binds the box to the form's user data source of that name.
        /// </summary>
        public DataBind DataBind
        {
            get
            {
                return new DataBindClass("", (table, alias) =>
                {
                    if (table != "")
                    {
                        EditTextClass bound = ForField(m_Form, m_UID, table, alias);
                        m_Read = bound.m_Read;
                        m_Write = bound.m_Write;
                        return;
                    }
                    if (alias == "")
                    {
                        string value = m_Read();
                        m_Read = () => value;
                        m_Write = v => value = v;
                        return;
                    }
                    UserDataSource source = m_Form.DataSources.UserDataSources.Item(alias);
                    m_Read = () => source.Value;
                    m_Write = v => source.Value = v;
                });
            }
        }
    }

    public class ButtonClass : Button
    {
    }

    /// <summary>
    /// One option button of a group is selected at a time; pressing one selects it.
    /// </summary>
    public class OptionBtnClass : OptionBtn
    {
        private readonly FormClass m_Form;
        private List<OptionBtnClass> m_Group;
        private bool m_Selected;

        internal OptionBtnClass(FormClass form)
        {
            m_Form = form;
            m_Group = new List<OptionBtnClass> { this };
        }

        public bool Selected
        {
            get { return m_Selected; }
            set
            {
                if (value)
                {
                    m_Group.ForEach(b => b.m_Selected = false);
                }
                m_Selected = value;
            }
        }

        public void GroupWith(string ItemUID)
        {
            OptionBtnClass other = (OptionBtnClass)m_Form.Items.Item(ItemUID).Specific;
            m_Group.Remove(this);
            m_Group = other.m_Group;
            m_Group.Add(this);
        }

        /// <summary>
        /// The button keeps its selection itself; a binding changes nothing here.
        /// </summary>
        public DataBind DataBind
        {
            get { return new DataBindClass("", (table, alias) => { }); }
        }
    }

    public class FolderClass : Folder
    {
        private readonly ItemClass m_Item;

        internal FolderClass(ItemClass item, int pane)
        {
            m_Item = item;
            Pane = pane;
        }

        internal int Pane { get; private set; }

        public bool AutoPaneSelection { get; set; }

        public void Select()
        {
            m_Item.Click();
        }
    }
}
