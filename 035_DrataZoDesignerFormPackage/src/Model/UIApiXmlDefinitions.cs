/*
 * Holds the XML element names, attribute names and fixed literal values for form, menu, filter and
 * condition markup, each kept as a public string constant so it is spelled in one place. The class
 * has no state and no methods. The only links between its members are textual: several constants
 * hold the same string, and others differ from each other only by letter case. XML names are
 * case-sensitive, so "form" and "Form", or "datasources" and "DataSources", are different
 * elements, and one constant cannot stand in for a look-alike.
 */
namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// Being static, the class cannot be instantiated, and each const is implicitly static. A const
    /// value is copied into every assembly that references it at compile time, so a changed value
    /// reaches another assembly only after that assembly is rebuilt.
    /// </summary>
    public static class UIApiXmlDefinitions
    {

        #region XML tag and atributes definitions

        public const string APPLICATION_TAG = "Application";

        
        /// <summary>
        /// The four *_INIT_PATTERN strings here and the two *_INIT_XML strings below each hold a
        /// root element whose name equals a tag constant: APPLICATION_TAG, MENUS_TAG, FILTER_TAG,
        /// CONDITIONS_TAG, FORM_XML_FORM_TAG and FORM_DSS_XML_FORM_TAG. Renaming one of those tags
        /// means editing its pattern as well, or the two will no longer agree.
        /// </summary>
        public const string APP_INIT_PATTERN = "<Application></Application>";
        public const string MENUS_INIT_PATTERN = "<Menus></Menus>";
        public const string FILTER_INIT_PATTERN = "<filter></filter>";
        public const string CONDITIONS_INIT_PATTERN = "<conditions> </conditions>";

        public const string FILTER_TAG = "filter";
        public const string FILTER_EVENTS_TAG = "events";
        public const string FILTER_EVENT_TAG = "event";
        /// <summary>
        /// These two hold the same text as FORMS_TAG and FORM_TAG further down, but they are
        /// separate constants, so editing one pair leaves the other unchanged.
        /// </summary>
        public const string FILTER_FORMS_TAG = "forms";
        public const string FILTER_FORM_TAG = "form";
        public const string FORM_XML_INIT_XML = "<Form></Form>";
        /// <summary>
        /// "Form" with a capital F is a different XML element from FORM_TAG's lowercase "form".
        /// </summary>
        public const string FORM_XML_FORM_TAG = "Form";
        public const string FORM_DSS_XML_INIT_XML = "<DataSources></DataSources>";
        /// <summary>
        /// These three mixed-case names differ from FORM_DS_TAG, FORM_DB_DS_TAG and FORM_USR_DS_TAG
        /// below only in letter case, and XML treats each pair as two distinct elements.
        /// </summary>
        public const string FORM_DSS_XML_FORM_TAG = "DataSources";
        public const string FORM_DS_XML_FORM_TAG = "DataSource";
        public const string FORM_DB_DS_XML_FORM_TAG = "dbDataSources";
        public const string FORM_USR_DS_XML_FORM_TAG = "userDataSources";
        public const string FILTER_EVENT_TYPE = "type";
        /// <summary>
        /// The value "form_id" does not follow the constant's name, and neither does
        /// FILTER_CONN_UID's "conn_id", so search existing XML by these values rather than by the
        /// names.
        /// </summary>
        public const string FILTER_FORM_TYPE = "form_id";
        public const string FILTER_CONN_UID = "conn_id";

        public const string ACTION_TAG = "action";
        /// <summary>
        /// "type" is also the text of FILTER_EVENT_TYPE, FORM_TYPE_ATTR, ITEM_TYPE_ATTR,
        /// ITEM_GRID_COL_TYPE_ATTR and FORM_USR_DS_TYPE_XML, so XML written with any of them
        /// carries the same attribute name.
        /// </summary>
        public const string ACTION_TYPE_ATTR = "type";
        public const string ACTION_ADD_VALUE = "add";
        public const string ACTION_REMOVE_VALUE = "remove";
        public const string ACTION_UPDATE_VALUE = "update";
        public const string ACTION_GROUP_VALUE = "group";
        public const string ACTION_ENABLE_MENU = "enable";
        public const string ACTION_DISABLE_MENU = "disable";

        public const string SPECIFIC_TAG = "specific";



        public const string MENUS_TAG = "Menus";
        public const string MENU_TAG = "Menu";
        public const string MENU_TYPE_ATTR = "Type";
        /// <summary>
        /// "UniqueID" and MENU_XML_UID_ATTR's "uid" are two different attribute names. "UniqueID"
        /// also equals CFL_UNIQUE_ID but differs in case from ITEM_DATATABLE_UID_ATTR's "UniqueId".
        /// </summary>
        public const string MENU_UID_ATTR = "UniqueID";
        public const string MENU_STRING_ATTR = "String";
        /// <summary>
        /// "Enabled" matches FORM_SETTINGS_ENABLED, while ITEM_ENABLED_ATTR is lowercase "enabled",
        /// and XML reads the two spellings as distinct attributes.
        /// </summary>
        public const string MENU_ENABLED_ATTR = "Enabled";
        public const string MENU_CHECKED_ATTR = "Checked";
        public const string MENU_BITMAP_ATTR = "Image";
        public const string MENU_POS_ATTR = "Position";
        public const string MENU_FATHER_UID_ATTR = "FatherUID";
        public const string MENU_XML_UID_ATTR = "uid";


        public const string CONDITIONS_TAG = "conditions";
        public const string CONDITION_TAG = "condition";
        public const string COND_BRACKETOPENNUM_ATTR = "bracket_open_num";
        public const string COND_FIELDALIAS_ATTR = "alias";
        public const string COND_OPERATION_ATTR = "operation";
        public const string COND_CONDVAL_ATTR = "cond_value";
        public const string COND_CONDENDVAL_ATTR = "cond_end_val";
        public const string COND_COMPAREFIELDS_ATTR = "compare_fields";
        public const string COND_USERESULT_ATTR = "use_result";
        public const string COND_COMPAREDFIELDALIAS_ATTR = "compared_field_alias";
        public const string COND_RELATIONSHIP_ATTR = "relationship";
        public const string COND_BRACKETCLOSENUM_ATTR = "bracket_close_num";


        public const string FORMS_TAG = "forms";
        public const string FORM_TAG = "form";
        public const string FORM_MENU_TAG = "FormMenu";
        public const string FORM_DATA_BROWSER_TAG = "DataBrowser";
        public const string FORM_DBW_BROWSE_BY_ATTR = "BrowseBy";
        public const string FORM_TYPE_ATTR = "type";
        public const string FORM_UID_ATTR = "uid";
        public const string FORM_PREF_ID_ATTR = "appformnumber";
        public const string FORM_HEIGHT_ATTR = "height";
        public const string FORM_WIDTH_ATTR = "width";
        public const string FORM_CLIENT_HEIGHT_ATTR = "client_height";
        public const string FORM_CLIENT_WIDTH_ATTR = "client_width";
        public const string FORM_TOP_ATTR = "top";
        public const string FORM_LEFT_ATTR = "left";
        public const string FORM_TITLE_ATTR = "title";
        public const string FORM_COLOR_ATTR = "color";
        public const string FORM_VISIBLE_ATTR = "visible";
        public const string FORM_DEFBUTTON_ATTR = "default_button";
        public const string FORM_MODE_ATTR = "mode";
        public const string FORM_PANE_ATTR = "pane";
        public const string FORM_AUTOMANAGE_ATTR = "AutoManaged";
        public const string FORM_MODES_MASK_ATTR = "SupportedModes";
        public const string FORM_OBJECT_ATTR = "ObjectType";
        public const string FORM_BORDER_STYLE_ATTR = "BorderStyle";
        /// <summary>
        /// FORM_TYPE_ATTR ("type") and this "FormType" are separate attributes despite their
        /// similar names.
        /// </summary>
        public const string FORM_TYPEEX_ATTR = "FormType";
        public const string FORMS_REFRESH_PICKERS_ATTR = "RefreshPickers";


        public const string ITEMS_TAG = "items";
        public const string ITEM_TAG = "item";
        public const string DATABIND_TAG = "databind";
        public const string DATATABLE_TAG = "DataTable";
        /// <summary>
        /// The element names are "AutoManagedAttribute" and "Attribute", words that do not appear
        /// in the constant names, so look these up by value.
        /// </summary>
        public const string ITEM_MODES_BEHAVIOR_TAG = "AutoManagedAttribute";
        public const string ITEM_MODE_BEHAVIOR_TAG = "Attribute";
        public const string COL_EXT_OBJECT_TAG = "ExtendedObject";
        public const string ITEM_UID_ATTR = "uid";
        public const string ITEM_TYPE_ATTR = "type";
        public const string ITEM_HEIGHT_ATTR = "height";
        public const string ITEM_WIDTH_ATTR = "width";
        public const string ITEM_TOP_ATTR = "top";
        public const string ITEM_LEFT_ATTR = "left";
        public const string ITEM_STRING_ATTR = "string";
        public const string ITEM_FORECOLOR_ATTR = "forecolor";
        public const string ITEM_BACKCOLOR_ATTR = "backcolor";
        public const string ITEM_VISIBLE_ATTR = "visible";
        public const string ITEM_EDITABLE_ATTR = "editable";
        public const string ITEM_FROM_PANE_ATTR = "from_pane";
        public const string ITEM_FORM_PANE_ATTR = "form_pane";
        public const string ITEM_TO_PANE_ATTR = "to_pane";
        public const string ITEM_DISP_DESC_ATTR = "disp_desc";
        public const string ITEM_RIGHT_JUST_ATTR = "right_just";
        public const string ITEM_DESCRIPTION_ATTR = "description";
        public const string ITEM_TEXT_STYLE_ATTR = "text_style";
        public const string ITEM_FONT_SIZE_ATTR = "font_size";
        public const string ITEM_SUPP_ZEROS_ATTR = "supp_zeros";
        public const string ITEM_CHECKED_ATTR = "checked";
        public const string ITEM_OPT_SELECTED_ATTR = "opt_selected";
        public const string ITEM_BTN_CAPTION_ATTR = "caption";
        public const string ITEM_BTN_IMAGE_ATTR = "image";
        /// <summary>
        /// The name says formatted string, but the attribute text is "value", the same text as
        /// COMBO_VALUE_ATTR and ROW_COL_SEL_VAL_ATTR.
        /// </summary>
        public const string ITEM_FORMATED_STRING_ATTR = "value";
        public const string COMBO_SELECTED_VALUE_ATTR = "selected_val";
        public const string ITEM_CHECKED_STRING_ATTR = "val_on";
        public const string ITEM_UNCHECKED_STRING_ATTR = "val_off";
        public const string ITEM_AFFECTS_FORM_MODE_ATTR = "AffectsFormMode";
        public const string ITEM_LINK_TO_ATTR = "linkto";
        public const string ITEM_LINKED_OBJECT_ATTR = "linkedObject";
        public const string ITEM_LINK_OBJECT_TYPE = "LinkedObjectType";
        public const string ITEM_PICTURE_ATTR = "picture";
        public const string ITEM_ENABLED_ATTR = "enabled";
        public const string ITEM_GRID_LAYOUT_ATTR = "layout";
        public const string ITEM_GRID_TITLE_HEIGHT_ATTR = "titleHeight";
        public const string ITEM_GRID_LINE_HEIGHT_ATTR = "cellHeight";
        /// <summary>
        /// The ITEM_GRID_COL_* constants from here through ITEM_GRID_COL_EDITABLE_ATTR reuse the
        /// exact strings of matching item or form attributes: width, title, description, visible,
        /// uid, type, disp_desc and editable. Only "sortable" has no counterpart elsewhere in the
        /// class.
        /// </summary>
        public const string ITEM_GRID_COL_WIDTH_ATTR = "width";
        public const string ITEM_GRID_COL_TITLE_ATTR = "title";
        public const string ITEM_GRID_COL_DESCRIPT_ATTR = "description";
        public const string ITEM_GRID_COL_VISIBLE_ATTR = "visible";
        public const string ITEM_GRID_COL_UNIQEID_ATTR = "uid";
        public const string ITEM_GRID_COL_TYPE_ATTR = "type";
        public const string ITEM_GRID_COL_DISP_DESC_ATTR = "disp_desc";
        public const string ITEM_GRID_COL_EDITABLE_ATTR = "editable";
        public const string ITEM_GRID_COL_SORTABLE_ATTR = "sortable";
        public const string ITEM_DATABOUND_ATTR = "databound";
        public const string ITEM_TABLENAME_ATTR = "table";
        /// <summary>
        /// This is "UniqueId" with a lowercase d, so an attribute spelled "UniqueID" will not match
        /// it.
        /// </summary>
        public const string ITEM_DATATABLE_UID_ATTR = "UniqueId";
        public const string ITEM_DATATABLE_COLUMN_UID_ATTR = "ColumnUID";
        public const string ITEM_ALIAS_ATTR = "alias";
        public const string SELECTION_MODE_ATTR = "SelectionMode";
        public const string ITEM_SCROLL_BAR = "ScrollBars";
        /// <summary>
        /// "pane" is also FORM_PANE_ATTR's text, while ITEM_FORM_PANE_ATTR is "form_pane".
        /// </summary>
        public const string ITEM_PANE_LEVEL_ATTR = "pane";
        /// <summary>
        /// "tab_order" and ITEM_TABORDER_ATTR's "TabOrder" are two different attribute names, and
        /// neither matches the other in XML.
        /// </summary>
        public const string ITEM_TAB_ORDER_ATTR = "tab_order";
        public const string ITEM_MODESBEHAVIOR_ATTR = "modes_behavior";
        public const string ACTIVEX_CLSID_ATTR = "classid";
        public const string ITEM_MODE_BEHAVIOR_TYPE_ATTR = "id";
        public const string ITEM_MODE_ATTR_DESC_ATTR = "description";
        /// <summary>
        /// These two are used as attribute values, yet they hold the same text as the attribute
        /// names ITEM_EDITABLE_ATTR and ITEM_VISIBLE_ATTR.
        /// </summary>
        public const string ITEM_MODE_EDITABLE_VAL_ATTR_VAL = "editable";
        public const string ITEM_MODE_VISIBLE_VAL_ATTR_VAL = "visible";
        public const string ITEM_MODE_OK_ATTR = "modeOk";
        public const string ITEM_MODE_ADD_ATTR = "modeAdd";
        public const string ITEM_MODE_FIND_ATTR = "modeFind";
        public const string ITEM_MODE_VIEW_ATTR = "modeView";
        public const string ITEM_AUTO_GEN_ATTR = "IsAutoGenerated";

        public const string FORM_DS_TAG = "datasources";
        public const string FORM_DB_DS_TAG = "dbdatasources";
        public const string FORM_USR_DS_TAG = "userdatasources";
        public const string FORM_DATA_TABLES_TAG = "datatables";
        public const string FORM_ONE_DS_TAG = "datasource";
        /// <summary>
        /// FORM_USR_DS_UID_XML and FORM_USR_DS_TYPE_XML share the texts "uid" and "type" with the
        /// item and form attribute constants.
        /// </summary>
        public const string FORM_DB_DS_TABLE_NAME_XML = "tablename";
        public const string FORM_USR_DS_UID_XML = "uid";
        public const string FORM_USR_DS_TYPE_XML = "type";
        public const string FORM_USR_DS_SIZE_XML = "size";
        public const string FORM_DB_DS_OFFSET = "offset";


        public const string COLUMNS_TAG = "columns";
        public const string COLUMN_TAG = "column";

        public const string COL_TITLE_TAG = "column_title";
        public const string COL_TITLE_CAPTION = "caption";
        public const string VALID_VALUES_TAG = "ValidValues";
        public const string VALID_VALUE_TAG = "ValidValue";
        
        public const string COMBO_DESC_ATTR = "description";
        public const string COMBO_VALUE_ATTR = "value";


        public const string ROWS_TAG = "rows";
        public const string ROW_TAG = "row";


        /// <summary>
        /// "index" is also ROW_COL_SEL_IND_ATTR's text.
        /// </summary>
        public const string ROW_INDEX = "index";
        public const string ROW_COL_STRING_ATTR = "string";
        public const string ROW_COL_CHECKED_ATTR = "checked";
        public const string ROW_COL_PICTURE_ATTR = "picture";
        public const string ROW_COL_SEL_DESC_ATTR = "description";
        public const string ROW_COL_SEL_VAL_ATTR = "value";
        public const string ROW_COL_SEL_IND_ATTR = "index";
        /// <summary>
        /// "True" and "False" are the strings that .NET's Boolean.ToString returns, and
        /// Boolean.Parse reads them regardless of case. An ordinal string comparison against these
        /// constants does not match lowercase "true" or "false", the XML Schema boolean spelling.
        /// </summary>
        public const string ROW_COL_CHECKED_T_VAL = "True";
        public const string ROW_COL_CHECKED_F_VAL = "False";
        
        /// <summary>
        /// All eighteen UIAPI_*_TYPE values differ from one another, so a switch over them has no
        /// duplicate cases. "picture" also equals ITEM_PICTURE_ATTR and ROW_COL_PICTURE_ATTR, so
        /// compare it only where an item type is expected.
        /// </summary>
        public const string UIAPI_BUTTON_TYPE = "button";
        public const string UIAPI_COMBO_BOX_TYPE = "combo_box";
        public const string UIAPI_PANE_COMBO_BOX_TYPE = "pane_combo_box";
        public const string UIAPI_LABLE_TYPE = "lable";
        public const string UIAPI_TEXT_BOX_TYPE = "text_box";
        public const string UIAPI_TAB_TYPE = "tab";
        public const string UIAPI_RECT_TYPE = "rect";
        public const string UIAPI_PAGER_TYPE = "pager";
        public const string UIAPI_PROGRESS_BAR_TYPE = "progress_bar";
        public const string UIAPI_LINK_BUTTON_TYPE = "link_button";
        public const string UIAPI_PICTURE_TYPE = "picture";
        public const string UIAPI_EX_TEXT_BOX_TYPE = "ex_text_box";
        public const string UIAPI_CHECK_BOX_TYPE = "check_box";
        public const string UIAPI_RADIO_TYPE = "radio";
        public const string UIAPI_GRAPH_TYPE = "graph";
        public const string UIAPI_ICON_TYPE = "icon";
        public const string UIAPI_GRID_TYPE = "grid";
        public const string UIAPI_ACTIVE_X_TYPE = "activex";


        public const string CFL_COLLECTION_TAG = "ChooseFromListCollection";
        public const string CFL_TAG = "ChooseFromList";
        public const string CFL_ITEM_ATTR_ID = "ChooseFromListUID";
        public const string CFL_ITEM_ALIAS = "ChooseFromListAlias";
        public const string CFL_UNIQUE_ID = "UniqueID";
        /// <summary>
        /// "ObjectType" is the same text as FORM_OBJECT_ATTR.
        /// </summary>
        public const string CFL_OBJECT_TYPE = "ObjectType";
        public const string CFL_IS_MULTISELECT = "MultiSelection";
        public const string CFL_IS_SYSTEM = "IsSystem";

        public const string FORM_SETTINGS_TAG = "Settings";
        public const string FORM_SETTINGS_ENABLED = "Enabled";
        /// <summary>
        /// The value is "MatrixUID", a word that the constant's name does not contain.
        /// </summary>
        public const string FORM_SETTINGS_GRIDUID = "MatrixUID";
        public const string FORM_SETTINGS_ROWFORMAT_ATTR = "EnableRowFormat";

        public const string ITEM_TABORDER_ATTR = "TabOrder";
        public const string ITEM_ISPASSWORD_ATTR = "IsPassword";
        public const string ITEM_AUTO_PANE_SELECTION_ATTR = "AutoPaneSelection";
        public const string CFL_IS_AUTOFILL = "ChooseFromListIsAutoFill";

        
        #endregion
    }
}
