/*
 * Wraps the bank statement service in five methods that each make one InvokeDiService call with
 * the service name, the method name, a command code and an argument array. GetBankStatementList
 * differs from the list calls in the other wrappers: it takes a BankStatementsFilter and sends it
 * as its only argument, instead of an empty array.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI;
    using SAP.JalbeVio.DIAPI.DataObject;

    public class BankStatementsService : DIService
    {
        public static int SERVICE_CODE = 10000003;

        public BankStatementsService()
        {
        }

        [Command(200)]
        public BankStatement GetBankStatement(BankStatementParams BankStatementParams)
        {
            return base.InvokeDiService<BankStatement>("BankStatementsService", "GetBankStatement", 200, new object[] { BankStatementParams });
        }

        [Command(0xc9)]
        public BankStatementParams AddBankStatement(BankStatement BankStatement)
        {
            return base.InvokeDiService<BankStatementParams>("BankStatementsService", "AddBankStatement", 0xc9, new object[] { BankStatement });
        }

        [Command(0xca)]
        public void UpdateBankStatement(BankStatement BankStatement)
        {
            base.InvokeDiService<object>("BankStatementsService", "UpdateBankStatement", 0xca, new object[] { BankStatement });
        }

        [Command(0xcb)]
        public void DeleteBankStatement(BankStatementParams BankStatementParams)
        {
            base.InvokeDiService<object>("BankStatementsService", "DeleteBankStatement", 0xcb, new object[] { BankStatementParams });
        }

        [Command(0xce)]
        public BankStatementsParams GetBankStatementList(BankStatementsFilter BankStatementsFilter)
        {
            // A null filter would be sent as a one-element array holding null; this method does
            // not check it.
            return base.InvokeDiService<BankStatementsParams>("BankStatementsService", "GetBankStatementList", 0xce, new object[] { BankStatementsFilter });
        }
    }
}
