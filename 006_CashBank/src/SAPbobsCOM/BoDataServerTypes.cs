/*
 * Defines a COM-interop enumeration of database server kinds, tagged with GUID and type-identifier
 * attributes so the runtime can treat it as an equivalent embedded type.
 */
namespace SAPbobsCOM
{
    [System.Runtime.InteropServices.TypeIdentifierAttribute("fc8030be-f5d2-4b8e-8f92-44228fe30090", "SAPbobsCOM.BoDataServerTypes")]
    [System.Runtime.InteropServices.GuidAttribute("31AE2750-EC14-4F66-9CC5-4DA5BD6FC6CD")]
    public enum BoDataServerTypes
    {
        /// <summary>
        /// Values start explicitly at 1, so no member equals zero; COM callers exchange these
        /// integers.
        /// </summary>
        dst_MSSQL = 1,
        dst_DB_2 = 2,
        dst_SYBASE = 3,
        dst_MSSQL2005 = 4,
        dst_MAXDB = 5,
        dst_MSSQL2008 = 6,
        dst_MSSQL2012 = 7,
        dst_MSSQL2014 = 8,
        dst_HANADB = 9,
        dst_MSSQL2016 = 10,
    }
}
