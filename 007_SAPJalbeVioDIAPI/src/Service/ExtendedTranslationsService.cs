/*
 * Exposes extended translation commands through InvokeDiService. The method name strings carry the
 * full "…ExtendedTranslation" form, copied exactly from each wrapper. AddExtendedTranslation
 * returns an ExtendedTranslationParams, which GetExtendedTranslation and DeleteExtendedTranslation
 * accept. The list call returns the plural ExtendedTranslationsParams type.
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
    public class ExtendedTranslationsService : DIService
    {
        /// <summary>
        /// A public static field that is not read-only. None of the calls in this class pass it to
        /// InvokeDiService.
        /// </summary>
        public static int SERVICE_CODE = 1320000005;

        [Command(201)]
        public ExtendedTranslationParams AddExtendedTranslation(ExtendedTranslation ExtendedTranslation)
        {
            return InvokeDiService<ExtendedTranslationParams>("ExtendedTranslationsService", "AddExtendedTranslation", 201, ExtendedTranslation);
        }

        [Command(202)]
        public void UpdateExtendedTranslation(ExtendedTranslation ExtendedTranslation)
        {
            InvokeDiService<object>("ExtendedTranslationsService", "UpdateExtendedTranslation", 202, ExtendedTranslation);
            return;
        }

        [Command(203)]
        public void DeleteExtendedTranslation(ExtendedTranslationParams ExtendedTranslationParams)
        {
            InvokeDiService<object>("ExtendedTranslationsService", "DeleteExtendedTranslation", 203, ExtendedTranslationParams);
            return;
        }

        /// <summary>
        /// This method is declared after Add, Update and Delete but carries command 200. Commands
        /// are told apart by their numbers, not by where they are declared.
        /// </summary>
        [Command(200)]
        public ExtendedTranslation GetExtendedTranslation(ExtendedTranslationParams ExtendedTranslationParams)
        {
            return InvokeDiService<ExtendedTranslation>("ExtendedTranslationsService", "GetExtendedTranslation", 200, ExtendedTranslationParams);
        }

        [Command(206)]
        public ExtendedTranslationsParams GetExtendedTranslationList()
        {
            // Only the service name, method name and 206 are passed; there is no filter argument.
            return InvokeDiService<ExtendedTranslationsParams>("ExtendedTranslationsService", "GetExtendedTranslationList", 206);
        }
    }
}
