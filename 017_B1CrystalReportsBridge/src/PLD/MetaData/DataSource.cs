/*
 * Builds and takes apart the names of tables that start with "PLD_", where a section code may sit
 * between the prefix and the base name, and names report fields as "F_" plus an item's ApplID.
 * RITM uses BuildTableName for its table names, and ToPld uses GetSectionCode to find which
 * section a database field's table belongs to.
 */
using System;
using System.Text;

namespace B1CrystalReportsBridge.PLD.MetaData
{
    public class DataSource
    {
        /// <summary>
        /// Default Tables Prefix
        /// </summary>
        public const string DefaultTablePrefix = "PLD_";
        public const string DefaultLinesTableName = "PLD__ITEMS";
        public const string DefaultItemsTablePrefix = "_ITEMS";

        public const string DefaultSectionFieldName = "_Section";
        public const string DefaultLineFieldName = "_Line";
        public const string DefaultPageFieldName = "_Page";
        public const string DefaultOrderFieldName = "_Order";

        public const string FieldPrefixItem = "F_";
        public const string FieldSuffixItemFormat = "_Format";

        /// <summary>
        /// Return Crystal Report Data Field Name By Item;
        /// </summary>
        public static string GetCrystalFieldName(RITM item)
        {
            // ApplID 12 gives "F_12"; ToPld only turns report objects named this way into items.
            return FieldPrefixItem + item.ApplID;
        }

        public static string GetCrystalFormatFieldName(RITM item)
        {
            return FieldPrefixItem + item.ApplID + FieldSuffixItemFormat;
        }

        /// <summary>
        /// A null section gives "PLD_OINV" for "OINV"; section "AB" gives "PLD_AB_OINV".
        /// </summary>
        public static string BuildTableName(string tablename, string sectionCode)
        {
            StringBuilder sb = new StringBuilder();
            if (sectionCode == null)
                return sb.Append(DefaultTablePrefix).Append(tablename).ToString();
            else
                return sb.Append(DefaultTablePrefix).Append(sectionCode).Append("_").Append(tablename).ToString();
        }

        public static string BuildInternalTableName(string tablename)
        {
            StringBuilder sb = new StringBuilder();

            return sb.Append(DefaultTablePrefix).Append(tablename).ToString();
        }


        /// <summary>
        /// A null section code concatenates as nothing, so the test becomes "PLD__", which matches
        /// "PLD__ITEMS".
        /// </summary>
        public static bool IsTableInSection(string tableName, string sectionCode)
        {
            return tableName.StartsWith(DefaultTablePrefix + sectionCode + "_");
        }

        public static bool IsPLDTable(string tableName)
        {
            return tableName.StartsWith(DefaultTablePrefix);
        }

        /// <summary>
        /// Index 4 is the length of "PLD_". For example, "PLD_AB_OINV" gives "AB". No underscore
        /// after the prefix, or one right after it as in "PLD__ITEMS", returns null. A name without
        /// the prefix throws.
        /// </summary>
        public static string GetSectionCode(string tableName)
        {
            if (!tableName.StartsWith(DefaultTablePrefix))
            {
                throw new Exception("Invalid Table Name.");
            }

            int uplineIndex = tableName.IndexOf("_", 4);
            if (uplineIndex < 0 || uplineIndex == 4)
            {
                return null;
            }
            return tableName.Substring(4, uplineIndex - 4);
        }



        /// <summary>
        /// Removes the section code: "PLD_AB_OINV" gives "PLD_OINV", and "PLD_AB__ITEMS" gives
        /// "PLD__ITEMS". A name with no underscore at or after index 4, such as "PLD_OINV", comes
        /// back unchanged. The lines table is checked first because its underscore at index 4 would
        /// otherwise be taken as a section separator, turning it into "PLD_ITEMS".
        /// </summary>
        public static string GetInternalTableName(string tableName)
        {
            if (tableName.StartsWith(DefaultLinesTableName))
                return DefaultLinesTableName;

            int uplineIndex = tableName.IndexOf("_", 4);
            if (uplineIndex < 0)
                return tableName;
            return DefaultTablePrefix + tableName.Substring(uplineIndex + 1);

        }

        /// <summary>
        /// True for both "PLD__ITEMS" and sectioned names such as "PLD_AB__ITEMS", since "_ITEMS"
        /// may appear anywhere after the prefix.
        /// </summary>
        public static bool IsItemTable(string tableName)
        {
            if (!tableName.StartsWith(DefaultTablePrefix)) return false;

            return tableName.Contains(DefaultItemsTablePrefix);
        }


    }
}
