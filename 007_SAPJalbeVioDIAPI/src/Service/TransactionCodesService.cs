namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI.DataObject;

    /// <summary>
    /// DI Service for <see cref="TransactionCode"/>
    /// </summary>
    public class TransactionCodesService : DIService
    {
        /// <summary>
        /// 0x2d is 45 in decimal, the DI service code for transaction codes.
        /// </summary>
        public static int SERVICE_CODE = 0x2d;

        /// <summary>
        /// Adds a new DataObject entity of type TransactionCode
        /// </summary>
        /// <param name="TransactionCode">TransactionCode to add</param>
        /// <returns><see cref="TransactionCodeParams" /></returns>
        [Command(0xc9)]
        public TransactionCodeParams Add(TransactionCode TransactionCode)
        {
            // 0xc9 is 201. Returns the params of the added code.
            return this.InvokeDiService<TransactionCodeParams>("TransactionCodesService", "Add", 0xc9, TransactionCode );
        }

        /// <summary>
        /// Removes an existing DataObject of type TransactionCode 
        /// </summary>
        /// <param name="TransactionCodeParams">TransactionCodeParams to remove</param>
        [Command(0xcb)]
        public void Delete(TransactionCodeParams TransactionCodeParams)
        {
            // 0xcb is 203. The doc comment says remove, but the name sent to the DI layer must
            // stay "Delete".
            this.InvokeDiService<object>("TransactionCodesService", "Delete", 0xcb, TransactionCodeParams );
        }

        /// <summary>
        /// Returns an existing DataObject of type TransactionCode
        /// </summary>
        /// <param name="TransactionCodeParams">TransactionCodeParams to request</param>
        /// <returns>DataObject of type TransactionCode </returns>
        [Command(200)]
        public TransactionCode Get(TransactionCodeParams TransactionCodeParams)
        {
            // Command 200 returns the full code for the given params.
            return this.InvokeDiService<TransactionCode>("TransactionCodesService", "Get", 200, TransactionCodeParams );
        }

        /// <summary>
        /// Gets a reference to the relevant codes
        /// </summary>
        /// <returns><see cref="TransactionCodeParamsCollection" /></returns>
        [Command(0xce)]
        public TransactionCodeParamsCollection GetList()
        {
            // 0xce is 206. It returns params for every code without filtering.
            return this.InvokeDiService<TransactionCodeParamsCollection>("TransactionCodesService", "GetList", 0xce );
        }

        /// <summary>
        /// Updates an existing DataObject of type TransactionCode 
        /// </summary>
        /// <param name="TransactionCode">TransactionCode to Update</param>
        [Command(0xca)]
        public void Update(TransactionCode TransactionCode)
        {
            // 0xca is 202. The result is discarded.
            this.InvokeDiService<object>("TransactionCodesService", "Update", 0xca, TransactionCode );
        }
    }
}
