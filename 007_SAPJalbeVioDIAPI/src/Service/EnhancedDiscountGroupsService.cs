/*
 * Wraps the enhanced discount group commands as typed methods. Each one forwards to the inherited
 * InvokeDiService with the literal "EnhancedDiscountGroupsService", its own method name, a command
 * number and any arguments. EnhancedDiscountGroupParams is what Add returns and what Get and
 * Delete take, so it is the handle for one group. Full EnhancedDiscountGroup objects go into Add
 * and Update. The class keeps no fields besides SERVICE_CODE, so calls can come in any order.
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
    public class EnhancedDiscountGroupsService : DIService
    {
        public static int SERVICE_CODE = 1470000077;

        /// <summary>
        /// The attribute number and the number passed to InvokeDiService are both 200. Every
        /// wrapper here keeps that pair equal.
        /// </summary>
        [Command(200)]
        public EnhancedDiscountGroup Get(EnhancedDiscountGroupParams EnhancedDiscountGroupParams)
        {
            return InvokeDiService<EnhancedDiscountGroup>("EnhancedDiscountGroupsService", "Get", 200, EnhancedDiscountGroupParams);
        }

        [Command(201)]
        public EnhancedDiscountGroupParams Add(EnhancedDiscountGroup EnhancedDiscountGroup)
        {
            return InvokeDiService<EnhancedDiscountGroupParams>("EnhancedDiscountGroupsService", "Add", 201, EnhancedDiscountGroup);
        }

        [Command(202)]
        public void Update(EnhancedDiscountGroup EnhancedDiscountGroup)
        {
            // The response is requested as object and then ignored, so the void wrapper hands the
            // caller nothing.
            InvokeDiService<object>("EnhancedDiscountGroupsService", "Update", 202, EnhancedDiscountGroup);
            return;
        }

        [Command(203)]
        public void Delete(EnhancedDiscountGroupParams EnhancedDiscountGroupParams)
        {
            InvokeDiService<object>("EnhancedDiscountGroupsService", "Delete", 203, EnhancedDiscountGroupParams);
            return;
        }

        /// <summary>
        /// GetList has no input, so only the name strings and 206 are sent.
        /// </summary>
        [Command(206)]
        public EnhancedDiscountGroupCollectionParams GetList()
        {
            return InvokeDiService<EnhancedDiscountGroupCollectionParams>("EnhancedDiscountGroupsService", "GetList", 206);
        }
    }
}
