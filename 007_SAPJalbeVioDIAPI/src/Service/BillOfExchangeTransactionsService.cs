/*
 * Wraps the bill of exchange transaction service with two calls. Add returns a
 * BillOfExchangeTransactionParams. GetByParams takes that params type and reads the transaction
 * back under command code 200, and its name is also the string sent.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI;
    using SAP.JalbeVio.DIAPI.DataObject;

    public class BillOfExchangeTransactionsService : DIService
    {
        public static int SERVICE_CODE = 0xb6;

        public BillOfExchangeTransactionsService()
        {
        }

        [Command(0xc9)]
        public BillOfExchangeTransactionParams Add(BillOfExchangeTransaction BillOfExchangeTransaction)
        {
            return base.InvokeDiService<BillOfExchangeTransactionParams>("BillOfExchangeTransactionsService", "Add", 0xc9, new object[] { BillOfExchangeTransaction });
        }

        [Command(200)]
        public BillOfExchangeTransaction GetByParams(BillOfExchangeTransactionParams BillOfExchangeTransactionParams)
        {
            return base.InvokeDiService<BillOfExchangeTransaction>("BillOfExchangeTransactionsService", "GetByParams", 200, new object[] { BillOfExchangeTransactionParams });
        }
    }
}
