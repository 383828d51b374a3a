/*
 * Wraps the BOE portfolio service in five methods, each a one-line forward to the inherited
 * InvokeDiService carrying the service name, the method name, a command code and the arguments.
 * The codes follow one scheme across these wrappers: 200 get, 0xc9 (201) add, 0xca (202) update,
 * 0xcb (203) delete and 0xce (206) list.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI;
    using SAP.JalbeVio.DIAPI.DataObject;

    public class BOEPortfoliosService : DIService
    {
        /// <summary>
        /// Static and not const, so its value is read at run time rather than compiled into
        /// callers; nothing in this class uses it.
        /// </summary>
        public static int SERVICE_CODE = 268;

        public BOEPortfoliosService()
        {
        }

        [Command(0xc9)]
        public BOEPortfolioParams AddBOEPortfolio(BOEPortfolio BOEPortfolio)
        {
            return base.InvokeDiService<BOEPortfolioParams>("BOEPortfoliosService", "AddBOEPortfolio", 0xc9, new object[] { BOEPortfolio });
        }

        [Command(0xca)]
        public void UpdateBOEPortfolio(BOEPortfolio BOEPortfolio)
        {
            base.InvokeDiService<object>("BOEPortfoliosService", "UpdateBOEPortfolio", 0xca, new object[] { BOEPortfolio });
        }

        [Command(0xcb)]
        public void DeleteBOEPortfolio(BOEPortfolioParams BOEPortfolioParams)
        {
            base.InvokeDiService<object>("BOEPortfoliosService", "DeleteBOEPortfolio", 0xcb, new object[] { BOEPortfolioParams });
        }

        [Command(200)]
        public BOEPortfolio GetBOEPortfolio(BOEPortfolioParams BOEPortfolioParams)
        {
            return base.InvokeDiService<BOEPortfolio>("BOEPortfoliosService", "GetBOEPortfolio", 200, new object[] { BOEPortfolioParams });
        }

        [Command(0xce)]
        public BOEPortfoliosParams GetBOEPortfolioList()
        {
            return base.InvokeDiService<BOEPortfoliosParams>("BOEPortfoliosService", "GetBOEPortfolioList", 0xce, new object[0]);
        }
    }
}
