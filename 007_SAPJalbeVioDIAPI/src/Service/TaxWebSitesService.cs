/*
 * Wraps tax web site records: each method hands the literal service name, its method name, a
 * command number and any argument to InvokeDiService. Besides add, update, remove, get and list,
 * it has two calls for the default site. SetAsDefault sends a key under 0xd0 (208) and returns
 * nothing. GetDefaultWebSite sends no argument under 0xd1 (209) and returns a key object rather
 * than a full TaxWebSite.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI.DataObject;

    /// <summary>
    /// DI Service for <see cref="TaxWebSite"/>
    /// </summary>
    public class TaxWebSitesService : DIService
    {
        public static int SERVICE_CODE = 1160000000;

        [Command(0xc9)]
        public TaxWebSiteParams AddTaxWebSite(TaxWebSite TaxWebSite)
        {
            return this.InvokeDiService<TaxWebSiteParams>("TaxWebSitesService", "AddTaxWebSite", 0xc9, TaxWebSite );
        }

        /// <param name="TaxWebSiteParams">Defines the id of TaxWebSite</param>
        [Command(0xcb)]
        public void RemoveTaxWebSite(TaxWebSiteParams TaxWebSiteParams)
        {
            this.InvokeDiService<object>("TaxWebSitesService", "RemoveTaxWebSite", 0xcb, TaxWebSiteParams );
        }

        /// <param name="TaxWebSiteParams">Defines the id of TaxWebSite</param>
        [Command(0xd0)]
        public void SetAsDefault(TaxWebSiteParams TaxWebSiteParams)
        {
            this.InvokeDiService<object>("TaxWebSitesService", "SetAsDefault", 0xd0, TaxWebSiteParams );
        }

        /// <param name="TaxWebSiteParams">Defines the id of TaxWebSite</param>
        /// <returns>Details of a taxWebSiteParams</returns>
        [Command(200)]
        public TaxWebSite GetTaxWebSite(TaxWebSiteParams TaxWebSiteParams)
        {
            return this.InvokeDiService<TaxWebSite>("TaxWebSitesService", "GetTaxWebSite", 200, TaxWebSiteParams );
        }

        /// <returns>details of tax web site</returns>
        [Command(0xd1)]
        public TaxWebSiteParams GetDefaultWebSite()
        {
            // Returns only a TaxWebSiteParams key, which can be passed to GetTaxWebSite to fetch
            // the full record.
            return this.InvokeDiService<TaxWebSiteParams>("TaxWebSitesService", "GetDefaultWebSite", 0xd1 );
        }

        /// <returns>tax web site list</returns>
        [Command(0xce)]
        public TaxWebSitesParams GetTaxWebSiteList()
        {
            return this.InvokeDiService<TaxWebSitesParams>("TaxWebSitesService", "GetTaxWebSiteList", 0xce );
        }

        [Command(0xca)]
        public void UpdateTaxWebSite(TaxWebSite TaxWebSite)
        {
            // The Command attribute value 0xca equals the number passed here, 202. Changing one
            // without the other makes them disagree.
            this.InvokeDiService<object>("TaxWebSitesService", "UpdateTaxWebSite", 0xca, TaxWebSite );
        }
    }
}
