using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    // Enumerations of the UI API that the interop's declarations and the add-ons name. An enum that
    // is only used as a parameter type has no members here; members are added as callers name them.
    // Event type values follow the DispIds of the item event interfaces (a Before event's DispId is
    // its event type, the After event's is that plus 500); form data events start at 33, which is
    // where the add-ons' form data handler table begins.

    /// <summary>
    /// All Supported Control Types
    /// </summary>
    [Guid("6E63EAC3-B573-4DA0-82E2-13526AC6E40C")]
    public enum BoFormItemTypes
    {
        /// <summary>
        /// %	Button
        /// </summary>
        it_BUTTON = 4,

        /// <summary>
        /// A	Static Text
        /// </summary>
        it_STATIC = 8,

        /// <summary>
        /// D	Edit Box
        /// </summary>
        it_EDIT = 0x10,

        /// <summary>
        /// d	Folder
        /// </summary>
        it_FOLDER = 0x63,

        /// <summary>
        /// e	Rectangle
        /// </summary>
        it_RECTANGLE = 100,

        /// <summary>
        /// q	Combo Box
        /// </summary>
        it_COMBO_BOX = 0x71,

        /// <summary>
        /// t	Linked Button
        /// </summary>
        it_LINKED_BUTTON = 0x74,

        /// <summary>
        /// u	Picture
        /// </summary>
        it_PICTURE = 0x75,

        /// <summary>
        /// v	Extended Edit
        /// </summary>
        it_EXTEDIT = 0x76,

        /// <summary>
        /// y	Check Box
        /// </summary>
        it_CHECK_BOX = 0x79,

        /// <summary>
        /// z	Option Button
        /// </summary>
        it_OPTION_BUTTON = 0x7a,

        /// <summary>
        /// {		Matrix
        /// </summary>
        it_MATRIX = 0x7f,

        /// <summary>
        /// Grid
        /// </summary>
        it_GRID = 0x80,

        /// <summary>
        /// h	Pane (Combo box that causes the form to be reloaded)
        /// </summary>
        it_PANE_COMBO_BOX = 0x68,

        /// <summary>
        /// f	Active X
        /// </summary>
        it_ACTIVE_X = 0x66,

        /// <summary>
        /// |	Button Combo
        /// </summary>
        it_BUTTON_COMBO = 0x81
    }

    /// <summary>
    /// All type of events AppEventType can contains
    /// </summary>
    [Guid("DB2EA180-B300-4B72-9587-DCDF8B4AE66B")]
    public enum BoAppEventTypes
    {
        aet_ShutDown = 0x40,
        aet_CompanyChanged = 0x41,
        aet_LanguageChanged = 0x42,
        aet_ServerTerminition = 0x43,
        aet_FontChanged = 129
    }

    /// <summary>
    /// Cell click types
    /// </summary>
    [Guid("28104D59-F277-4A25-9C3D-CDE62E3059EC")]
    public enum BoCellClickType
    {
        ct_Regular,
        ct_Double,
        ct_Linked,
        ct_Collapsed,
        ct_Right
    }

    /// <summary>
    /// Message display duration
    /// </summary>
    [Guid("370D697D-3383-4AE2-B5C9-8CDD1A9296C3")]
    public enum BoMessageTime
    {
        bmt_Short = 5,
        bmt_Medium = 20,
        bmt_Long = 50
    }

    /// <summary>
    /// Event types raised to the application's item, form data and UDO event handlers.
    /// </summary>
    [Guid("5B17C324-59F2-5F8F-AA22-9135F4AD122D")]
    public enum BoEventTypes
    {
        et_ITEM_PRESSED = 1,
        et_KEY_DOWN = 2,
        et_GOT_FOCUS = 3,
        et_LOST_FOCUS = 4,
        et_COMBO_SELECT = 5,
        et_CLICK = 6,
        et_DOUBLE_CLICK = 7,
        et_MATRIX_LINK_PRESSED = 8,
        et_MATRIX_COLLAPSE_PRESSED = 9,
        et_VALIDATE = 10,
        et_MATRIX_LOAD = 11,
        et_DATASOURCE_LOAD = 12,
        et_FORM_LOAD = 13,
        et_FORM_UNLOAD = 14,
        et_FORM_CLOSE = 15,
        et_FORM_RESIZE = 16,
        et_FORM_KEY_DOWN = 17,
        et_FORM_MENU_HILIGHT = 18,
        et_PRINT = 19,
        et_PRINT_DATA = 20,
        et_EDIT_REPORT = 21,
        et_RIGHT_CLICK = 22,
        et_MENU_CLICK = 23,
        et_CHOOSE_FROM_LIST = 27,
        et_FORM_DATA_ADD = 33,
        et_FORM_DATA_UPDATE = 34,
        et_FORM_DATA_DELETE = 35,
        et_FORM_DATA_LOAD = 36,
        et_PICKER_CLICKED = 37,
        et_GRID_SORT = 38,
        et_FORM_ACTIVATE = 39,
        et_FORM_DEACTIVATE = 40,
        et_FORMAT_SEARCH_COMPLETED = 41,
        et_UDO_FORM_BUILD = 42,
        et_UDO_FORM_OPEN = 43
    }

    /// <summary>
    /// Form modes. The add-ons index arrays of seven entries by the mode's value.
    /// </summary>
    [Guid("79DDD6D6-111E-5731-B592-8A28EA50828F")]
    public enum BoFormMode
    {
        fm_FIND_MODE = 0,
        fm_OK_MODE = 1,
        fm_UPDATE_MODE = 2,
        fm_ADD_MODE = 3,
        fm_VIEW_MODE = 4,
        fm_PRINT_MODE = 5,
        fm_EDIT_MODE = 6
    }

    /// <summary>
    /// Languages of the client; the add-ons map these values to cultures.
    /// </summary>
    [Guid("92C4126B-AB72-5331-B620-3730917E3E1B")]
    public enum BoLanguages
    {
        ln_English = 1,
        ln_Dutch = 2
    }

    /// <summary>
    /// Comparison of one condition of a data source query.
    /// </summary>
    [Guid("BC6B645E-7D56-5783-A76F-BA3A30DC82A7")]
    public enum BoConditionOperation
    {
        co_EQUAL = 1
    }

    [Guid("F5110709-1F1B-5D95-BB95-0F2BFC07E70B")]
    public enum BoSearchKey
    {
        psk_ByValue = 1
    }

    [Guid("4107AB20-F9FC-5FED-BCD9-BEBBB4478CAB")]
    public enum BoOrderType
    {
        ot_SelectionOrder = 1
    }

    [Guid("8618037B-4EED-552E-BFF8-1AA9F1746EE9")]
    public enum BoFormTypes
    {
        ft_Sizable = 1
    }

    [Guid("CDE4D4A9-B1CC-5141-AF14-D6FE13101BF8")]
    public enum BoFontStyle { }

    [Guid("1241696C-701A-5ECC-9652-81EB3B9092E9")]
    public enum BoSeparateLineType { }

    [Guid("2F67B72E-7C6C-5DA1-9706-48EBC883299E")]
    public enum BoModeVisualBehavior { }

    [Guid("D8710C01-C41D-5D49-AC0D-1975AFC442BE")]
    public enum BoAutoManagedAttr { }

    [Guid("27F15279-78DD-50A0-841D-5F11DE6A14C1")]
    public enum BoAutoFormMode { }

    [Guid("8B300455-5804-50DD-98A8-A7BEAE0F166E")]
    public enum BoFieldsType
    {
        ft_AlphaNumeric = 1
    }

    [Guid("F1E7CAC9-DF62-5D9E-8ADB-3DB1DE0E554C")]
    public enum BoDataType
    {
        dt_SHORT_TEXT = 1
    }

    [Guid("2618849F-6860-508E-8913-9C1E95ED33F6")]
    public enum BoDataTableXmlSelect { }

    [Guid("D0EE2BCB-2D2A-52BD-855C-3398FA62BF97")]
    public enum BoMatrixXmlSelect { }

    [Guid("6E9727ED-FCC0-5D7A-842E-CEB5D1C1CB80")]
    public enum BoMenuType
    {
        mt_STRING = 1,
        mt_POPUP = 2
    }

    [Guid("1D4E8A34-2C85-5B0D-9E1C-6A3F2B8E7D40")]
    public enum BoStatusBarMessageType
    {
        smt_None = 0,
        smt_Warning = 1,
        smt_Error = 2,
        smt_Success = 3
    }

    [Guid("5B7C2E19-8F3A-5D64-A1B2-C3D4E5F60718")]
    public enum BoMatrixSelect
    {
        ms_None = 0,
        ms_Single = 1,
        ms_Auto = 2
    }

    /// <summary>
    /// Windows messages the client queues for the add-ons; RemoveWindowsMessage drops them.
    /// </summary>
    [Guid("7E2A9C41-3B6D-5F80-9A1C-2D3E4F5A6B7C")]
    public enum BoWindowsMessageType
    {
        bo_WM_TIMER = 1
    }

    [Guid("9C1D2E3F-4A5B-5C6D-8E7F-0A1B2C3D4E5F")]
    public enum BoCreatableObjectType
    {
        cot_MenuCreationParams = 1
    }

    [Guid("2B3C4D5E-6F70-5182-93A4-B5C6D7E8F901")]
    public enum BoFormObjectEnum
    {
        fo_None = 0
    }
}
