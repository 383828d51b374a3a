/*
 * Wraps tax code determination records in the same way. Each method passes the literal service
 * name, its own method name, a command number and its argument to InvokeDiService, and returns the
 * typed result. Add and Update each send a full record and Delete sends only a key.
 * GetTaxCodeDetermination fetches one entry and GetTaxCodeDeterminationList fetches all of them.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI.DataObject;

    /// <summary>
    /// DI Service for <see cref="TaxCodeDetermination"/>
    /// </summary>
    public class TaxCodeDeterminationsService : DIService
    {
        public static int SERVICE_CODE = 540000005;

        [Command(0xc9)]
        public TaxCodeDeterminationParams AddTaxCodeDetermination(TaxCodeDetermination TaxCodeDetermination)
        {
            return this.InvokeDiService<TaxCodeDeterminationParams>("TaxCodeDeterminationsService", "AddTaxCodeDetermination", 0xc9, TaxCodeDetermination );
        }

        /// <param name="TaxCodeDeterminationParams">Defines the id of TaxCodeDetermination</param>
        [Command(0xcb)]
        public void DeleteTaxCodeDetermination(TaxCodeDeterminationParams TaxCodeDeterminationParams)
        {
            // 0xcb is 203. Delete sends only the key object, never the full record.
            this.InvokeDiService<object>("TaxCodeDeterminationsService", "DeleteTaxCodeDetermination", 0xcb, TaxCodeDeterminationParams );
        }

        /// <param name="TaxCodeDeterminationParams">Defines the id of TaxCodeDetermination</param>
        /// <returns>Details of a TaxCodeDeterminationParams</returns>
        [Command(200)]
        public TaxCodeDetermination GetTaxCodeDetermination(TaxCodeDeterminationParams TaxCodeDeterminationParams)
        {
            return this.InvokeDiService<TaxCodeDetermination>("TaxCodeDeterminationsService", "GetTaxCodeDetermination", 200, TaxCodeDeterminationParams );
        }

        /// <returns>Tax Code Determination list</returns>
        [Command(0xce)]
        public TaxCodeDeterminationsParams GetTaxCodeDeterminationList()
        {
            // 0xce is 206. This call sends no argument, only the names and the command number.
            return this.InvokeDiService<TaxCodeDeterminationsParams>("TaxCodeDeterminationsService", "GetTaxCodeDeterminationList", 0xce );
        }

        [Command(0xca)]
        public void UpdateTaxCodeDetermination(TaxCodeDetermination TaxCodeDetermination)
        {
            // Void methods still go through InvokeDiService, typed as object, and discard whatever
            // it returns.
            this.InvokeDiService<object>("TaxCodeDeterminationsService", "UpdateTaxCodeDetermination", 0xca, TaxCodeDetermination );
        }
    }
}
