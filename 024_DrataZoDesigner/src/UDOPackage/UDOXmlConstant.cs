/*
 * String constants that the UDO builders join into form ids, item uids and column uids.
 */
namespace DrataZo.Designer.UDOPackage
{
	class UDOXmlConstant
	{
         internal static readonly string RectUID = "U_RC";
         internal static readonly string DefaultUDOFormType = "#FormType#UDO";
         internal static readonly string DefaultUDOFormUID = "UDODefUID";
         internal static readonly string UDOFormUIDPrefix = "UDO_F_";
         internal static readonly string UDOFormTypePrefix = "UDO_FT_";
         /// <summary>
         /// Equals "0" plus EditUIDPostfix, the uid of the edit for a field with DBOrder "0"; used
         /// as the form's BrowseBy.
         /// </summary>
         internal static readonly string BrowerByUID = "0_U_E";
         internal static readonly string FolderUIDPostfix = "_U_FD";
         internal static readonly string EditUIDPostfix = "_U_E";
         internal static readonly string ComboboxUIDPostfix = "_U_Cb";
         internal static readonly string StaticUIDPostfix = "_U_S";
         internal static readonly string GridUIDPostfix = "_U_G";
         /// <summary>
         /// Column uids are this prefix, the matrix index, "_" and the column number, e.g. "C_0_1".
         /// </summary>
         internal static readonly string ColumnUIDPrefix = "C_";
         internal static readonly string ColumnHeaderTitle = "#";
         internal static readonly string SM_Single = "2";
	}
}
