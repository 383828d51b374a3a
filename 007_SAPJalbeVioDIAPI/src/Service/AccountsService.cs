namespace SAP.JalbeVio.DIAPI.Service
{
using SAP.JalbeVio.DIAPI.DataObject;
using System;
using System.Xml.Serialization;
using System.ServiceModel;

   /// <summary>
   /// The Account Service allows you to perform operations on the Chart of Account. You can use it also to create an opening balance.
   /// </summary>
   public class AccountsService : DIService
   {

        /// <summary>
        /// This code is 1001 and differs in range from the small codes of other services here; keep
        /// it as it stands, because the value is not derived from anything shown.
        /// </summary>
        public static int SERVICE_CODE = 1001;

        /// <summary>
        /// CreateOpenBalance(OpenningBalanceAccount OpenningBalanceAccount, GLAccounts GLAccounts)
        /// </summary>
        /// <param name="OpenningBalanceAccount">OpenningBalanceAccount</param>
        /// <param name="GLAccounts">GLAccounts</param>
        /// <returns>void:</returns>
    	[Command(200)]
        public void CreateOpenBalance(OpenningBalanceAccount OpenningBalanceAccount, GLAccounts GLAccounts)
        {
            // Both arguments go in one array, in this order; swapping them would send them to the
            // wrong remote parameters.
            InvokeDiService<Object>("AccountsService", "CreateOpenBalance", 200, new Object[] {OpenningBalanceAccount,GLAccounts});
        }
   }
}
