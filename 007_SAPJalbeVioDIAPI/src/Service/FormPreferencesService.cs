/*
 * Reads and writes column preferences. GetColumnsPreferences sends command 200 with a
 * ColumnsPreferencesParams. UpdateColumnsPreferences sends 201 with those parameters followed by
 * the ColumnsPreferences to store.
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
    public class FormPreferencesService : DIService
    {
        public static int SERVICE_CODE = 41;

        [Command(200)]
        public ColumnsPreferences GetColumnsPreferences(ColumnsPreferencesParams ColumnsPreferencesParams)
        {
            return InvokeDiService<ColumnsPreferences>("FormPreferencesService", "GetColumnsPreferences", 200, ColumnsPreferencesParams);
        }

        /// <summary>
        /// Here the update uses 201, not the 202 that update wrappers use elsewhere.
        /// </summary>
        [Command(201)]
        public void UpdateColumnsPreferences(ColumnsPreferencesParams ColumnsPreferencesParams, ColumnsPreferences ColumnsPreferences)
        {
            InvokeDiService<object>("FormPreferencesService", "UpdateColumnsPreferences", 201, ColumnsPreferencesParams, ColumnsPreferences);
            return;
        }
    }
}
