using System;

namespace DrataZo.Designer.FormPackage.Enum
{
    /// <summary>
    /// 表单风格 
    /// A Graphical user interface style.
    /// </summary>    
    public enum BoFormTypes : int
    {
        /// <summary>
        /// The values are not contiguous, so they must be cast and compared by value, never used as
        /// indexes.
        /// </summary>
        ft_Sizable = 0,

        ft_FixedNoTitle = 3,

        /// <summary>
        /// standard | Modal, Title Bar, Fixed Size
        /// </summary>
        ft_Fixed = 4,

        //modeless, title bar, sizable
        ft_Floating = 6,
    }

    /// <summary>
    /// 行为模式 
    /// Form behavior mode.
    /// </summary>     
    public enum BoFormModes : int
    {
        /// <summary>
        /// Find mode 用户进行查询
        /// </summary>
        fm_FIND_MODE = 0,
        /// <summary>
        /// OK mode  
        /// </summary>
        fm_OK_MODE = 1,
        /// <summary>
        /// Update mode 更新
        /// </summary>
        fm_UPDATE_MODE = 2,
        /// <summary>
        /// Add mode 新增
        /// </summary>
        fm_ADD_MODE = 3,
        /// <summary>
        /// View mode 表单只读
        /// </summary>
        fm_VIEW_MODE = 4,
        /// <summary>
        /// Print mode 
        /// </summary>
        fm_PRINT_MODE = 5,
    }

    /// <summary>
    /// 数据元素类型 
    /// User data element types
    /// </summary>     
    public enum BoFieldsType : int
    {
        /// <summary>
        /// none defined 
        /// </summary>
        ft_NotDefined = 0,

        /// <summary>
        /// Alphanumeric field 
        /// </summary>
        ft_AlphaNumeric = 1,

        /// <summary>
        /// Long integer (max=2,000,000)
        /// </summary>
        ft_Integer = 2,

        /// <summary>
        /// Memo 
        /// </summary>
        ft_Text = 3,

        /// <summary>
        /// Date Time 
        /// </summary>
        ft_Date = 4,

        /// <summary>
        /// Double float (xx,xxx.yyyyyyyyy)
        /// </summary>
        ft_Float = 5,

        /// <summary>
        /// Short integer (max=32,000)
        /// </summary>
        ft_ShortNumber = 6,

        /// <summary>
        /// Quantity (xx,xxx.ww)
        /// </summary>
        ft_Quantity = 7,

        /// <summary>
        /// Price (xxxxxx.zz)
        /// </summary>
        ft_Price = 8,

        /// <summary>
        /// Exchange rate (xxxxxx.rrrrrrrr>
        /// </summary>
        ft_Rate = 9,

        /// <summary>
        /// Measure (x.yy)
        /// </summary>
        ft_Measure = 10,

        /// <summary>
        /// Sum (xx,xxx,xxx.kk)
        /// </summary>
        ft_Sum = 11,

        /// <summary>
        /// Percentage (ttt.ddddddddd)
        /// </summary>
        ft_Percent = 12
    }

    /// <summary>
    /// 数据库数据类型 
    /// Database data types
    /// </summary>
    public enum BoDataType : int
    {
        /// <summary>
        /// long integer (number) 
        /// </summary>
        dt_LONG_NUMBER = 0,

        /// <summary>
        /// short integer (number)
        /// </summary>
        dt_SHORT_NUMBER = 1,

        /// <summary>
        /// double float (number)
        /// </summary>
        dt_QUANTITY = 2,

        /// <summary>
        /// double float (number)
        /// </summary>
        dt_PRICE = 3,

        /// <summary>
        /// double float (number)
        /// </summary>
        dt_RATE = 4,

        dt_MEASURE = 5,

        dt_SUM = 6,

        dt_PERCENT = 7,
        /// <summary>
        /// long character array
        /// </summary>
        dt_LONG_TEXT = 8,

        /// <summary>
        /// short character array
        /// </summary>
        dt_SHORT_TEXT = 9,

        /// <summary>
        /// Date Time
        /// </summary>
        dt_DATE = 10
    }

    /// <summary>
    /// 界面元素类型 
    /// Form item types
    /// </summary>     
    public enum BoFormItemTypes : int
    {
        /// <summary>
        /// form itself
        /// </summary>
        it_FORM = -1,

        /// <summary>
        /// button
        /// </summary>
        it_BUTTON = 4,

        /// <summary>
        /// static text
        /// </summary>
        it_STATIC = 8,

        /// <summary>
        /// edit text
        /// </summary>
        it_EDIT = 16,

        /// <summary>
        /// folder
        /// </summary>
        it_FOLDER = 99,

        /// <summary>
        /// rectangle
        /// </summary>
        it_RECTANGLE = 100,

        /// <summary>
        /// combo box
        /// </summary>
        it_COMBO_BOX = 113,

        /// <summary>
        /// linked button
        /// </summary>
        it_LINKED_BUTTON = 116,

        /// <summary>
        /// picture
        /// </summary>
        it_PICTURE = 117,

        /// <summary>
        /// option box
        /// </summary>
        it_EXTEDIT = 118,

        /// <summary>
        /// check box
        /// </summary>
        it_CHECK_BOX = 121,

        /// <summary>
        /// radio button
        /// </summary>
        it_OPTION_BUTTON = 122,

        /// <summary>
        /// Matrix
        /// </summary>
        it_MATRIX = 127,

        /// <summary>
        /// Grid
        /// </summary>
        it_GRID = 128,

        /// <summary>
        /// Pane Combo box
        /// </summary>
        it_PANE_COMBO_BOX = 104,

        /// <summary>
        /// ActiveX 
        /// </summary>
        it_ACTIVE_X = 102,

        /// <summary>
        /// Combo button
        /// </summary>
        it_COMBO_BUTTON = 129,

        /// <summary>
        /// These two values lie outside the range of the other item codes.
        /// </summary>
        it_GROUPER = 9000,

        it_INVALID = 9001,
    }

    /// <summary>
    /// 按钮类型 
    /// Button types
    /// </summary>
    public enum BoButtonTypes : int
    {
        /// <summary>
        /// bt_Caption.
        /// </summary>
        bt_Caption,

        /// <summary>
        /// bt_Image.
        /// </summary>
        bt_Image

    }

    /// <summary>
    /// 列类型 
    /// Column types
    /// </summary>
    public enum BoColumnType : int
    {
        it_EDIT = BoFormItemTypes.it_EDIT,
        it_COMBO_BOX = BoFormItemTypes.it_COMBO_BOX,
        it_LINKED_BUTTON = BoFormItemTypes.it_LINKED_BUTTON,
        it_PICTURE = BoFormItemTypes.it_PICTURE,
        it_CHECK_BOX = BoFormItemTypes.it_CHECK_BOX
    }

    /// <summary>
    /// 字体 
    /// Text style
    /// </summary>     
    public enum BoTextStyle : long
    {
        /// <summary>
        /// plain font
        /// </summary>
        ts_PLAIN_FONT = 0x0,

        /// <summary>
        /// bold font
        /// </summary>
        ts_BOLD = 0x1,

        /// <summary>
        /// italic font
        /// </summary>
        ts_ITALIC = 0x2,

        /// <summary>
        ///  underlined font
        /// </summary>
        ts_UNDERLINE = 0x4,

        /// <summary>
        /// struck-out font
        /// </summary>
        ts_STRIKE_OUT = 0x8,

        /// <summary>
        /// shadow font
        /// </summary>
        ts_SHADOW = 0x10,

        /// <summary>
        /// condensed font
        /// </summary>
        ts_CONDENSE = 0x20,

        /// <summary>
        /// extended font
        /// </summary>
        ts_EXTEND = 0x40
    }

    /// <summary>
    /// 表格结果类型 
    /// /Returned table type
    /// </summary>     
    public enum BoDataTableType : int
    {
        /// <summary>
        /// Query
        /// </summary>
        Query = 0,

        /// <summary>
        /// Manual
        /// </summary>
        Manual
    }

    /// <summary>
    /// 矩阵选择类型 
    /// Matrix selection types
    /// </summary>     
    public enum BoMatrixSelect : int
    {
        /// <summary>
        /// no selection at all
        /// </summary>
        ms_None = 0,

        /// <summary>
        /// automatic toggling in between rows
        /// </summary>
        ms_Auto = 1,

        /// <summary>
        /// only one row selected at a time
        /// </summary>
        ms_Single = 2,

        ms_NotSupported = 3
    }

    /// <summary>
    /// 矩阵布局类型 
    /// Matrix layout types
    /// </summary>     
    public enum BoMatrixLayoutType : int
    {
        /// <summary>
        /// mlt_Normal.
        /// </summary>
        mlt_Normal = 0,

        /// <summary>
        /// mlt_Vertical.
        /// </summary>
        mlt_Vertical = 1,

        /// <summary>
        /// mlt_VerticalStaticTitle.
        /// </summary>
        mlt_VerticalStaticTitle = 2,

    }


}
