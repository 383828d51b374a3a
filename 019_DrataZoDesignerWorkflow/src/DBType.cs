/*
 * Names supported SQL Server versions with explicit, non-consecutive numeric values.
 */
namespace DrataZo.Designer.Workflow
{
    public enum DBTYPE
    {
        MSSQL_2005 = 4,
        MSSQL_2008 = 6,
        MSSQL_2012 = 7
    }
}
