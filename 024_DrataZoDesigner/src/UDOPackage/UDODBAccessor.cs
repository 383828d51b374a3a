/*
 * Loads five tables (OUDO and UDO1 to UDO4) from a SQL Server database into one shared DataSet,
 * held by a lazily created single instance. It also remembers the connection string of the last
 * load that succeeded. The other two methods work only from that cached state: UpdateUDOFormSRF
 * writes NewFormSrf back to the table named OUDO over the remembered connection, and
 * GennerateUDOTableMetaData filters the cached OUDO and UDO3 rows for one code. QueryUDOTables
 * must therefore succeed first; before that, m_currentConnStr is null and the DataSet has no OUDO
 * table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using UDOFormXmlGen;

namespace DrataZo.Designer.UDOPackage
{
    public class UDODBAccessor
    {
        /// <summary>
        /// One DataSet object for the life of the instance. A reload clears and refills its Tables
        /// in place, so a caller that kept the DataSet from UDOtables sees the new tables.
        /// </summary>
        DataSet m_UDOTables;

        /// <summary>
        /// Holds at most one entry, because it is cleared before each add. The key is server,
        /// database and user name joined with no separator.
        /// </summary>
        Dictionary<string, string> m_connectionStringCollection;

        /// <summary>
        /// The connection string of the last load that succeeded. It is read by UpdateUDOFormSRF
        /// and is null until the first load succeeds.
        /// </summary>
        string m_currentConnStr;
        private UDODBAccessor()
        {
            m_UDOTables = new DataSet();

            m_connectionStringCollection = new Dictionary<string, string>();
        }
        private static UDODBAccessor m_instance;
        /// <summary>
        /// Creates the instance on first access and returns that same object on every later access.
        /// </summary>
        public static UDODBAccessor Instance {
            get {
                if ( m_instance == null )
                {
                    m_instance = new UDODBAccessor();
                }
                return m_instance;
            }
        }
        public DataSet UDOtables
        {
            get
            {
                return m_UDOTables;
            }
        }
        public void QueryUDOTables(String serverName, String dbName, String userName, String password)
        {
            // On a cache hit, TryGetValue fills this, but the branch below is skipped and the
            // value goes unused.
            String csk = String.Empty;

            // The cache key is server, database and user, so only a repeated call for the loaded
            // combination reuses the cached tables and the current connection.
            if (! m_connectionStringCollection.TryGetValue( serverName + dbName + userName, out csk) ) {

                // Builds a SQL login string from the four arguments, for example DataSource =
                // serverName and InitialCatalog = dbName.
                SqlConnectionStringBuilder cssb = new SqlConnectionStringBuilder();
                cssb.UserID = userName;
                cssb.Password = password;
                cssb.DataSource = serverName;
                cssb.InitialCatalog = dbName;
                csk = cssb.ConnectionString;
                
                // The key is registered only after the open and all queries succeed, so a failed
                // call is retried on the next call.
                using (SqlConnection oConn = new SqlConnection(csk))
                {
                    oConn.Open();

                    // Each DataTable name doubles as the source table name in the query below.
                    DataTable[] dts = new DataTable[] {
                            new DataTable("OUDO"),
                            new DataTable("UDO1"),
                            new DataTable("UDO2"),
                            new DataTable("UDO3"),
                            new DataTable("UDO4")};

                    foreach (DataTable dt in dts)
                    {
                        // Reads every row and column of the table with the same name as the
                        // DataTable.
                        SqlCommand oCmd = new SqlCommand("select * from " + dt.TableName, oConn);

                        SqlDataAdapter oS = new SqlDataAdapter( oCmd );
                        oS.Fill( dt );
                    }
                    // These lines run only after all five fills succeed. If any fill throws, the
                    // earlier tables and the cache entry stay as they were.
                    m_UDOTables.Tables.Clear();
                    m_UDOTables.Tables.AddRange( dts );
                    m_connectionStringCollection.Clear();
                    m_connectionStringCollection.Add( serverName + dbName + userName, csk);
                    m_currentConnStr = csk;
                }
            }
        }
        public void UpdateUDOFormSRF(String UDOCode,  String UDOSrf)
        {
            // Relies on m_currentConnStr, which only a successful QueryUDOTables sets.
            using (SqlConnection oConn = new SqlConnection(m_currentConnStr))
            {
                try
                {
                    oConn.Open();
                }
                catch (Exception e)
                {
                    // Only the Open call is guarded here; exceptions from ExecuteNonQuery reach
                    // the caller.
                    GALTEREL.Windows.Controls.MessageBox.Show(e.ToString());
                }
                    DataTable dt = m_UDOTables.Tables["OUDO"];

                    // The table name comes from the cached DataTable, which is "OUDO". Both values
                    // are sent as parameters.
                    String synText = "update " + dt.TableName
                    + " set NewFormSrf = @UDOSrf where Code = @UDOCode";
                   
                    SqlCommand oCmd = new SqlCommand(synText, oConn);
                    // A null argument is sent as an empty string, not as a null parameter value.
                    oCmd.Parameters.AddWithValue("@UDOSrf", (object)UDOSrf ?? String.Empty);
                    oCmd.Parameters.AddWithValue("@UDOCode", (object)UDOCode ?? String.Empty);
                    oCmd.ExecuteNonQuery();
                
            }
        }

        public B1TabDefMetaData GennerateUDOTableMetaData(String UDOCode)
        {
            B1TabDefMetaData resultRoot = new B1TabDefMetaData();
            resultRoot.MainTableMD = new B1MainTableMD();
            DataTable dt = m_UDOTables.Tables["OUDO"];
            // The code is quoted into a DataTable filter expression; "ABC" gives "Code = 'ABC'".
            // If no row matches, mainTable[0] throws IndexOutOfRangeException.
            DataRow[] mainTable = dt.Select("Code = '" + UDOCode + "'");

            // The "as String" cast gives null when the column holds DBNull.
            resultRoot.MainTableMD.ObjectType = mainTable[0]["Code"] as String;
            resultRoot.MainTableMD.ObjectName = mainTable[0]["Name"] as String;
            resultRoot.MainTableMD.TableName = mainTable[0]["TableName"] as String;
            DataTable dt_ColumnDef = m_UDOTables.Tables["UDO3"];

            StringBuilder queryBuilder = new StringBuilder();
            // For UDOCode "ABC" this builds "Code = 'ABC' AND SonNum = 0", which keeps only rows
            // whose SonNum is 0.
            queryBuilder.Append("Code = '").Append(UDOCode).Append("' AND ")
                .Append("SonNum = 0");
            // This filter runs against the UDO3 table fetched just above.
            DataRow[] mainTableCols = dt_ColumnDef.Select(queryBuilder.ToString());

            List<FieldMD> mainFieldMDList = new List<FieldMD>();
            foreach (DataRow dr in mainTableCols)
            {
                FieldMD md = new FieldMD();
                md.Name = dr["ColAlias"] as String;
                md.UIType =  dr["ColDesc"] as String;
                md.Visable = dr["ColAlias"] as String;
                md.Editable = dr["ColAlias"] as String;
                md.DBOrder = dr["ColAlias"] as String;
                md.Description = dr["ColAlias"] as String;
                mainFieldMDList.Add(md);
            }
           
            return null;
        }
	
    }
}
