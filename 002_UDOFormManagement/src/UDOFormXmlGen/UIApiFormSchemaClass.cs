using System;
using System.Linq;
using System.Xml.Serialization;
using System.Drawing;

namespace UDOFormXmlGen
{
    /// <summary>
    /// Root element; merging starts here and descends through forms, action and form.
    /// </summary>
    [XmlType("Application")]
    public class ApplicationTag : ISchemaMergable
    {
        public FormsTag forms;

        public void AddToMergeMap(ItemsTagArr itemTagArr)
        {
            // Each level dereferences its child without a null check, so the existing form must
            // contain forms, action and form elements.
            forms.AddToMergeMap(itemTagArr);
        }
    }

    [XmlType("forms")]
    public class FormsTag : ISchemaMergable
    {
        public FormActionTag action;

        public void AddToMergeMap(ItemsTagArr itemTagArr)
        {
            action.AddToMergeMap(itemTagArr);
        }
    }

    [XmlType("action")]
    public class FormActionTag : ISchemaMergable
    {
        [XmlAttribute]
        public String type;
        public FormTag form;

        public void AddToMergeMap(ItemsTagArr itemTagArr)
        {
            form.AddToMergeMap(itemTagArr);
        }
    }

    /// <summary>
    /// Form settings stay as strings exactly as written in the XML, so numeric values such as left
    /// or width are not parsed in this class.
    /// </summary>
    [XmlType("form")]
    public class FormTag : ISchemaMergable
    {
        [XmlAttribute]
        public String appformnumber;
        [XmlAttribute]
        public String FormType;
        [XmlAttribute]
        public String type;
        [XmlAttribute]
        public String BorderStyle;
        [XmlAttribute]
        public String uid;
        [XmlAttribute]
        public String title;
        [XmlAttribute]
        public String visible;
        [XmlAttribute]
        public String default_button;
        [XmlAttribute]
        public String mode;
        [XmlAttribute]
        public String pane;
        [XmlAttribute]
        public String color;
        [XmlAttribute]
        public String left;
        [XmlAttribute]
        public String top;
        [XmlAttribute]
        public String width;
        [XmlAttribute]
        public String height;
        [XmlAttribute]
        public String client_width;
        [XmlAttribute]
        public String client_height;
        [XmlAttribute]
        public String AutoManaged;
        [XmlAttribute]
        public String SupportedModes;
        [XmlAttribute]
        public String ObjectType;
        public DatasourcesTag datasources;
        public MenusTag Menus;
        /// <summary>
        /// Excluded from serialization, so it is neither read from nor written to the XML and stays
        /// null after loading.
        /// </summary>
        [XmlIgnore]
        public FormMenuTag FormMenu;
        /// <summary>
        /// Serialized as an itemsAdd element whose action array holds the items; UIApiXmlConverter
        /// renames it to items and marks its first child with type add.
        /// </summary>
        [XmlElement("itemsAdd")]
        public ItemsAddTag itemsAddTag;
        /// <summary>
        /// Serialized as ItemGroups containing ItemsGroupTag elements, each with an action array of
        /// items; the forward converter flattens these into sibling items elements marked type
        /// group.
        /// </summary>
        [XmlArray]
        public ItemsGroupTag[] ItemGroups;
        public ChooseFromListCollectionTag ChooseFromListCollection;
        public DataBrowserTag DataBrowser;
        public SettingsTag Settings;

        public void AddToMergeMap(ItemsTagArr itemTagArr)
        {
            if (itemsAddTag != null && itemsAddTag.action != null)
            {
                itemsAddTag.AddToMergeMap(itemTagArr);
            }
            // Assigned unconditionally, so a form without groups sets ItemGroupsTag to null.
            itemTagArr.ItemGroupsTag = ItemGroups;
            if(datasources != null)
            {
                datasources.AddToMergeMap(itemTagArr);
            }
        }

    }

    /// <summary>
    /// Has no merge hook; data tables reach the merge only inside the DatasourcesTag, which is
    /// handed over whole.
    /// </summary>
    public class DataTableTag
    {
        [XmlAttribute]
        public String Uid;
        public ColumnTag[] Columns;
    }

    [XmlType("Column")]
    public class ColumnTag : ISchemaMergable
    {
        [XmlAttribute]
        public String Uid;
        [XmlAttribute]
        public String Type;
        [XmlAttribute]
        public String MaxLength;
        public void AddToMergeMap(ItemsTagArr itemTagArr)
        {
        }
    }

    [XmlType("datasources")]
    public class DatasourcesTag : ISchemaMergable
    {
        public DBDatasourcesTag dbdatasources;
        public UserDatasourcesTag userdatasources;
        [XmlElement(ElementName = "DataTable")]
        public DataTableTag[] DataTables;

        /// <summary>
        /// Hands over the whole datasources element instead of its entries; UIApiXmlMergeUtil later
        /// copies this reference onto the generated item set.
        /// </summary>
        public void AddToMergeMap(ItemsTagArr itemTagArr)
        {
            itemTagArr.TargetDataSrc = this;
        }
    }

    /// <summary>
    /// The action array serializes as an action element of datasource entries; the converters add
    /// or strip a type attribute on that action element.
    /// </summary>
    [XmlType("dbdatasources")]
    public class DBDatasourcesTag
    {
        public DatasourceTag[] action;
    }

    [XmlType("userdatasources")]
    public class UserDatasourcesTag
    {
        public DatasourceTag[] action;
    }

    [XmlType("datasource")]
    public class DatasourceTag
    {
        [XmlAttribute]
        public String uid;
        [XmlAttribute]
        public String type;
        [XmlAttribute]
        public String size;
        [XmlAttribute]
        public String tablename;
    }

    public class ItemsAddTag : ISchemaMergable
    {
        [XmlArray]
        public ItemTag[] action;

        /// <summary>
        /// Iterating a null action array throws, which is why FormTag checks action before calling
        /// this method.
        /// </summary>
        public void AddToMergeMap(ItemsTagArr itemTagArr)
        {
            foreach (ItemTag itemTag in action)
            {
                itemTag.AddToMergeMap(itemTagArr);
            }
        }
    }

    public class ItemsGroupTag
    {
        [XmlArray]
        public ItemTag[] action;
        /// <summary>
        /// Not serialized, so it is null after deserialization.
        /// </summary>
        [XmlIgnore]
        public String GroupID;
    }

    /// <summary>
    /// Xml item of common element
    /// </summary>
    [XmlType("item")]
    public class ItemTag : ISchemaMergable
    {
        [XmlAttribute]
        public String uid;
        [XmlAttribute]
        public String type;
        [XmlAttribute]
        public String left;
        [XmlAttribute]
        public String tab_order;
        [XmlAttribute]
        public String width;
        [XmlAttribute]
        public String top;
        [XmlAttribute]
        public String height;
        [XmlAttribute]
        public String visible;
        [XmlAttribute]
        public String enabled;
        [XmlAttribute]
        public String from_pane;
        [XmlAttribute]
        public String to_pane;
        [XmlAttribute]
        public String disp_desc;
        [XmlAttribute]
        public String right_just;
        [XmlAttribute]
        public String description;
        [XmlAttribute]
        public String linkto;
        [XmlAttribute]
        public String forecolor;
        [XmlAttribute]
        public String backcolor;
        [XmlAttribute]
        public String text_style;
        [XmlAttribute]
        public String font_size;
        [XmlAttribute]
        public String supp_zeros;
        [XmlAttribute]
        public String AffectsFormMode;
        [XmlAttribute]
        public String IsAutoGenerated;
        /// <summary>
        /// Without an XmlAttribute marker, this field serializes as a child element, unlike its
        /// neighbours.
        /// </summary>
        public String AutoManagedAttribute;
        public GenneralSpecificTag specific;
        /// <summary>
        /// These metadata fields are excluded from the XML, so they are null after loading.
        /// </summary>
        [XmlIgnore]
        public FieldMD[] fieldMD;
        [XmlIgnore]
        public B1MainTableMD mainTableMD;
        [XmlIgnore]
        public B1ChildTableMD childTableMD;


        /// <summary>
        /// Filled by AddToMergeMap from left, top, width and height, and used by the merge to
        /// detect overlapping items.
        /// </summary>
        internal Rectangle Bounds;

        public ItemTag()
        {
            IsAutoGenerated = "0";
        }

        internal bool IsSkipResize
        {
            get
            {
                return IsAutoGenerated == "0";
            }
        }

        public void AddToMergeMap(ItemsTagArr itemTagArr)
        {
            // All four geometry attributes must be integer strings, because int.Parse throws on
            // null or non-numeric text. For example, left 10, top 20, width 80 and height 14 give
            // a rectangle spanning x 10 to 90 and y 20 to 34.
            int x = int.Parse(left);
            int y = int.Parse(top);
            int nwidth = int.Parse(width);
            int nheight = int.Parse(height);
            Bounds = new Rectangle(x, y, nwidth, nheight);

            if (IsAutoGenerated == "0" && type != null && type != "")
            {
                //do not merge grid
                if (type != SAPbouiCOM.BoFormItemTypes.it_RECTANGLE.GetHashCode().ToString()
                    && type != SAPbouiCOM.BoFormItemTypes.it_MATRIX.GetHashCode().ToString()
                    && type != SAPbouiCOM.BoFormItemTypes.it_GRID.GetHashCode().ToString())
                {
                    itemTagArr.Append(this);
                }
            }
            // The specific element is visited even for items skipped above, and it receives both
            // this item and the collector.
            if (specific != null)
            {
                specific.AddToMergeMap(this, itemTagArr);
            }
        }

    }

    /// <summary>
    /// Xml item of Form menu(a.k.a. module)
    /// </summary>
    [XmlType("FormMenu")]
    public class FormMenuTag
    {
        public MenusTag Menus;
    }
    /// <summary>
    /// Xml item of MenusTag
    /// </summary>
    public class MenusTag
    {
        /// <summary>
        /// Each array serializes as an element of that name holding Menu entries; the forward
        /// converter renames each one to action with type enable, disable or add.
        /// </summary>
        [XmlArray]
        public MenuTag[] EnableMenuAction;
        [XmlArray]
        public MenuTag[] DisableMenuAction;
        [XmlArray]
        public MenuTag[] AddMenuAction;
    }

    [XmlType("Menu")]
    public class MenuTag
    {
        [XmlAttribute]
        public String Type;
        [XmlAttribute]
        public String UniqueID;
        [XmlAttribute]
        public String String;
        [XmlAttribute]
        public String Checked;
        [XmlAttribute]
        public String Enabled;
        [XmlAttribute]
        public String Image;
        [XmlAttribute]
        public String FatherUID;
        [XmlAttribute]
        public String Position;
    }

    [XmlType("ChooseFromListCollection")]
    public class ChooseFromListCollectionTag
    {
        [XmlArray]
        public ChooseFromListTag[] action;
    }

    [XmlType("ChooseFromList")]
    public class ChooseFromListTag
    {
        [XmlAttribute]
        public String UniqueID;
        [XmlAttribute]
        public String ObjectType;
        [XmlAttribute]
        public String MultiSelection;
        [XmlAttribute]
        public String IsSystem;
    }

    public class DataBrowserTag
    {
        [XmlAttribute]
        public String BrowseBy;
    }

    public class SettingsTag
    {
        [XmlAttribute]
        public String Enabled;
        [XmlAttribute]
        public String MatrixUID;
        [XmlAttribute]
        public String EnableRowFormat;
    }

    [XmlType("databind")]
    public class DataBindTag
    {
        [XmlAttribute]
        public String databound;
        [XmlAttribute]
        public String table;
        [XmlAttribute]
        public String alias;
    }
}
