/*
 * Holds fixed category name strings as static fields of a struct, so code can refer to each
 * category by field instead of repeating the literal text.
 */
namespace DrataZo.Designer.FormPackage.Model
{
    internal struct ItemCategory
    {
        internal static string form = "form";
        internal static string items = "items";
        internal static string group = "group";
        internal static string DataTables = "DataTables";
        internal static string dbdatasources = "dbdatasources";
        internal static string userdatasources = "userdatasources";
        internal static string ChooseFromListCollection = "ChooseFromListCollection";
    }
}
