/*
 * Wraps financial year commands, each forwarding "FinancialYearsService", the method name and a
 * command number to InvokeDiService. AddFinancialYear yields the FinancialYearParams handle that
 * GetFinancialYear and DeleteFinancialYear accept. The update and delete wrappers discard their
 * replies. The list method returns FinancialYearsParams.
 */
using System.Xml.Serialization;
using System.Windows.Markup;

using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.ChannelManager;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.Utility;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.Networking;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.AuthenticationManager;
namespace SAP.JalbeVio.DIAPI.Service
{
    public class FinancialYearsService : DIService
    {
        /// <summary>
        /// Not passed to any call in this class.
        /// </summary>
        public static int SERVICE_CODE = 10000073;

        [Command(201)]
        public FinancialYearParams AddFinancialYear(FinancialYear FinancialYear)
        {
            return InvokeDiService<FinancialYearParams>("FinancialYearsService", "AddFinancialYear", 201, FinancialYear);
        }

        [Command(202)]
        public void UpdateFinancialYear(FinancialYear FinancialYear)
        {
            InvokeDiService<object>("FinancialYearsService", "UpdateFinancialYear", 202, FinancialYear);
            return;
        }

        [Command(203)]
        public void DeleteFinancialYear(FinancialYearParams FinancialYearParams)
        {
            InvokeDiService<object>("FinancialYearsService", "DeleteFinancialYear", 203, FinancialYearParams);
            return;
        }

        /// <summary>
        /// Command 200 is declared here after 201 through 203, with its number matching the
        /// attribute.
        /// </summary>
        [Command(200)]
        public FinancialYear GetFinancialYear(FinancialYearParams FinancialYearParams)
        {
            return InvokeDiService<FinancialYear>("FinancialYearsService", "GetFinancialYear", 200, FinancialYearParams);
        }

        [Command(206)]
        public FinancialYearsParams GetFinancialYearList()
        {
            // Takes no argument, so the call carries only the two name strings and 206.
            return InvokeDiService<FinancialYearsParams>("FinancialYearsService", "GetFinancialYearList", 206);
        }
    }
}
