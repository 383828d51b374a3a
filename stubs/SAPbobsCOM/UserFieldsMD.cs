// Stand-in for the DI API's user field definitions (SAPbobsCOM.UserFieldsMD of the interop): a
// field is a column U_Name of its table with its row in CUFD (type A alpha, M memo, N numeric,
// D date, B float; EditType S sum, R rate).
using System;
using MySqlConnector;

namespace SAPbobsCOM
{
    public class UserFieldsMDClass : UserFieldsMD
    {
        private readonly CompanyClass m_Company;
        private int m_FieldID = -1;

        internal UserFieldsMDClass(CompanyClass company)
        {
            m_Company = company;
        }

        public string TableName { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public BoFieldTypes Type { get; set; }
        public BoFldSubTypes SubType { get; set; }
        public int Size { get; set; }
        public int EditSize { get; set; }

        private static readonly string TypeIDs = "AMNDB";

        private string ColumnType
        {
            get
            {
                switch (Type)
                {
                    case BoFieldTypes.db_Alpha:
                        return "VARCHAR(" + (Size > 0 ? Size : EditSize > 0 ? EditSize : 254) + ")";
                    case BoFieldTypes.db_Memo:
                        return "TEXT";
                    case BoFieldTypes.db_Numeric:
                        return "INT";
                    case BoFieldTypes.db_Date:
                        return "DATE";
                    default:
                        return "DECIMAL(19,6)";
                }
            }
        }

        private string EditType
        {
            get { return SubType == BoFldSubTypes.st_Sum ? "S" : SubType == BoFldSubTypes.st_Rate ? "R" : ""; }
        }

        /// <summary>
        /// Adds the column and its definition; a field that exists already is refused.
        /// </summary>
        public int Add()
        {
            if (m_Company.Scalar("SELECT \"FieldID\" FROM CUFD WHERE \"TableID\" = @p0 AND \"AliasID\" = @p1", TableName, Name) != null)
            {
                m_Company.SetLastError(-2035, "The field " + Name + " of " + TableName + " exists already");
                return -2035;
            }
            try
            {
                m_Company.Sql("ALTER TABLE \"" + TableName + "\" ADD COLUMN \"U_" + Name + "\" " + ColumnType + " NULL").ExecuteNonQuery();
                object next = m_Company.Scalar("SELECT IFNULL(MAX(\"FieldID\"), -1) + 1 FROM CUFD WHERE \"TableID\" = @p0", TableName);
                m_Company.Sql("INSERT INTO CUFD (\"TableID\", \"FieldID\", \"AliasID\", \"Descr\", \"TypeID\", \"EditType\", \"SizeID\") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    TableName, next, Name, Description ?? "", TypeIDs[(int)Type].ToString(), EditType, Math.Max(Size, EditSize)).ExecuteNonQuery();
            }
            catch (MySqlException e)
            {
                m_Company.SetLastError(-1, e.Message);
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Only the name, description, type, subtype and Size are read back here, so EditSize and
        /// any other property keep whatever they held before; the DI API's GetByKey loads the whole
        /// field definition.
        /// </summary>
        public bool GetByKey(string TableName, int FieldID)
        {
            using (MySqlDataReader field = m_Company.Sql("SELECT \"AliasID\", \"Descr\", \"TypeID\", \"EditType\", \"SizeID\" FROM CUFD WHERE \"TableID\" = @p0 AND \"FieldID\" = @p1", TableName, FieldID).ExecuteReader())
            {
                if (!field.Read())
                {
                    return false;
                }
                this.TableName = TableName;
                m_FieldID = FieldID;
                Name = field.GetString(0);
                Description = field.GetString(1);
                Type = (BoFieldTypes)TypeIDs.IndexOf(field.GetString(2));
                SubType = field.GetString(3) == "S" ? BoFldSubTypes.st_Sum : field.GetString(3) == "R" ? BoFldSubTypes.st_Rate : BoFldSubTypes.st_None;
                Size = field.GetInt32(4);
                return true;
            }
        }

        /// <summary>
        /// Writes the type of a field read with GetByKey to its column and definition.
        /// </summary>
        public int Update()
        {
            if (m_FieldID < 0)
            {
                m_Company.SetLastError(-1, "No field was read");
                return -1;
            }
            try
            {
                m_Company.Sql("ALTER TABLE \"" + TableName + "\" MODIFY COLUMN \"U_" + Name + "\" " + ColumnType + " NULL").ExecuteNonQuery();
                m_Company.Sql("UPDATE CUFD SET \"Descr\" = @p2, \"TypeID\" = @p3, \"EditType\" = @p4 WHERE \"TableID\" = @p0 AND \"FieldID\" = @p1",
                    TableName, m_FieldID, Description ?? "", TypeIDs[(int)Type].ToString(), EditType).ExecuteNonQuery();
            }
            catch (MySqlException e)
            {
                m_Company.SetLastError(-1, e.Message);
                return -1;
            }
            return 0;
        }
    }
}
