/*
 * On-premise SLD connector exported as ISLDConnector; it sets unit type "OP" and inherits all
 * address lookups.
 */
using System.ComponentModel.Composition;


namespace SAP.JalbeVio.WebBridge
{
    [Export(typeof(ISLDConnector))]
    class OnPremiseSLDConnector : AbstractSLDConnector
    {

        #region Override

        protected override string UnitType
        {
            get
            {
                return "OP";
            }
        }

 
        #endregion
    }
}
