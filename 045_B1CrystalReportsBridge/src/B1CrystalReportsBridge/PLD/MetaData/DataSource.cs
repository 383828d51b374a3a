/*
 * Builds and parses the names that link PLD data to Crystal objects: table names made of "PLD_",
 * an optional section code plus "_", then the table name, and field names made of "F_" plus the
 * ApplID, with an optional "_Format" twin. GetSectionCode and GetInternalTableName split a table
 * name back apart at the first underscore after the four-character prefix.
 */
namespace B1CrystalReportsBridge.PLD.MetaData
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    public class DataSource
    {
        public const string DefaultTablePrefix = "PLD_";

        /// <summary>
        /// Equals BuildTableName("_ITEMS", null): the lines table with no section.
        /// </summary>
        public const string DefaultLinesTableName = "PLD__ITEMS";

        public const string DefaultItemsTablePrefix = "_ITEMS";

        public const string DefaultSectionFieldName = "_Section";

        public const string DefaultLineFieldName = "_Line";

        public const string DefaultPageFieldName = "_Page";

        public const string DefaultOrderFieldName = "_Order";

        public const string FieldPrefixItem = "F_";

        public const string FieldSuffixItemFormat = "_Format";

        /// <summary>
        /// ApplID 42 gives "F_42", which is the object-name pattern ToPld accepts as a PLD item.
        /// </summary>
        public static string GetCrystalFieldName(RITM item)
        {
            return FieldPrefixItem + item.ApplID;
        }

        /// <summary>
        /// field format is to seperate values,not labels
        /// </summary>
        public static string GetCrystalFormatFieldName(RITM item)
        {
            return FieldPrefixItem + item.ApplID + FieldSuffixItemFormat;
        }

        /// <summary>
        /// With table "ORDR" and section "AB" this gives "PLD_AB_ORDR"; with a null section it
        /// gives "PLD_ORDR".
        /// </summary>
        public static string BuildTableName(string tablename, string sectionCode)
        {
            StringBuilder buffer = new StringBuilder();
            if (sectionCode == null)
                return buffer.Append(DefaultTablePrefix).Append(tablename).ToString();
            else
                return
                    buffer.Append(DefaultTablePrefix).Append(sectionCode).Append(
                        "_").Append(tablename).ToString();
        }

        public static string BuildInternalTableName(string tablename)
        {
            StringBuilder buffer = new StringBuilder();
            return buffer.Append(DefaultTablePrefix).Append(tablename).ToString();
        }

        /// <summary>
        /// A null sectionCode concatenates as empty text, so the test becomes a "PLD__" prefix,
        /// which only the unsectioned lines table matches.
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
        /// Index 4 means the text after the prefix starts with "_" (as in PLD__ITEMS), so no
        /// section; e.g. "PLD_AB_ORDR" gives "AB".
        /// </summary>
        public static string GetSectionCode(string tableName)
        {
            if (!tableName.StartsWith(DefaultTablePrefix))
                throw new Exception("Invalid Table Name.");
            int index = tableName.IndexOf("_", 4);
            if (index < 0 || index == 4)
                return null;
            else
                return tableName.Substring(4, index - 4);
        }

        public static string GetInternalTableName(string tableName)
        {
            // This check is needed because in "PLD__ITEMS" the next underscore is at index 4, and
            // the general rule would give "PLD_ITEMS". A sectioned "PLD_AB__ITEMS" still reaches
            // "PLD__ITEMS" through the general rule.
            if (tableName.StartsWith(DefaultLinesTableName))
                return DefaultLinesTableName;
            // Drops the section code: "PLD_AB_ORDR" becomes "PLD_ORDR". With no "_" after index 4
            // there is no section code and the name is returned as it is.
            int index = tableName.IndexOf("_", 4);
            if (index < 0)
                return tableName;
            return (DefaultTablePrefix + tableName.Substring(index + 1));
        }

        public static bool IsItemTable(string tableName)
        {
            if (!tableName.StartsWith(DefaultTablePrefix))
            {
                return false;
            }
            // The text may appear anywhere after the prefix, so both "PLD__ITEMS" and
            // "PLD_AB__ITEMS" match.
            return tableName.Contains(DefaultItemsTablePrefix);
        }
    }
}
