/*
 * Numeric UDO object type codes that the form activator switches on.
 */
namespace UDOFormManagement.CommonUtility
{
    public class UDOObjectType
    {
        internal const long udo_MasterData = 1;
        internal const long udo_Document  = 3;
    }
}
