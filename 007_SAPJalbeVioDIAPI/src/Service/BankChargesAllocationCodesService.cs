/*
 * Wraps the bank charges allocation code service: add, update, delete, get and list calls, plus
 * SetDefaultBankChargesAllocationCode. Each forwards to the inherited InvokeDiService with the
 * service name, the method name as a literal, a command code and an argument array. Code 0xcf
 * (207) appears only in this wrapper, used for setting the default. Get, Delete and SetDefault
 * take the params type that Add returns, while Update takes the full code object.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI;
    using SAP.JalbeVio.DIAPI.DataObject;

    public class BankChargesAllocationCodesService : DIService
    {
        /// <summary>
        /// 0xef is 239 in decimal; the field is a plain static int, read by no method in this
        /// class.
        /// </summary>
        public static int SERVICE_CODE = 0xef;

        public BankChargesAllocationCodesService()
        {
        }

        [Command(0xc9)]
        public BankChargesAllocationCodeParams AddBankChargesAllocationCode(BankChargesAllocationCode BankChargesAllocationCode)
        {
            return base.InvokeDiService<BankChargesAllocationCodeParams>("BankChargesAllocationCodesService", "AddBankChargesAllocationCode", 0xc9, new object[] { BankChargesAllocationCode });
        }

        [Command(0xca)]
        public void UpdateBankChargesAllocationCode(BankChargesAllocationCode BankChargesAllocationCode)
        {
            base.InvokeDiService<object>("BankChargesAllocationCodesService", "UpdateBankChargesAllocationCode", 0xca, new object[] { BankChargesAllocationCode });
        }

        [Command(0xcb)]
        public void DeleteBankChargesAllocationCode(BankChargesAllocationCodeParams BankChargesAllocationCodeParams)
        {
            base.InvokeDiService<object>("BankChargesAllocationCodesService", "DeleteBankChargesAllocationCode", 0xcb, new object[] { BankChargesAllocationCodeParams });
        }

        [Command(200)]
        public BankChargesAllocationCode GetBankChargesAllocationCode(BankChargesAllocationCodeParams BankChargesAllocationCodeParams)
        {
            return base.InvokeDiService<BankChargesAllocationCode>("BankChargesAllocationCodesService", "GetBankChargesAllocationCode", 200, new object[] { BankChargesAllocationCodeParams });
        }

        [Command(0xce)]
        public BankChargesAllocationCodesParams GetBankChargesAllocationCodeList()
        {
            // Takes no filter: an empty array is sent, and the result comes back typed as
            // BankChargesAllocationCodesParams.
            return base.InvokeDiService<BankChargesAllocationCodesParams>("BankChargesAllocationCodesService", "GetBankChargesAllocationCodeList", 0xce, new object[0]);
        }

        [Command(0xcf)]
        public void SetDefaultBankChargesAllocationCode(BankChargesAllocationCodeParams BankChargesAllocationCodeParams)
        {
            base.InvokeDiService<object>("BankChargesAllocationCodesService", "SetDefaultBankChargesAllocationCode", 0xcf, new object[] { BankChargesAllocationCodeParams });
        }
    }
}
