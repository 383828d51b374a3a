/*
 * Exposes a COM-visible add-in entry point, registered by ProgId and class GUID, that forwards to
 * the UDOFormManager singleton: Connect passes the connection string to Start and Disconnect calls
 * Stop. Each returns 0 once the manager call returns; an exception thrown by Start or Stop reaches
 * the COM caller instead.
 */
using System;
using System.Runtime.InteropServices;
using UDOFormManagement.FormUtility;
using UDOFormManagement.TranslationResource;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Security.Principal;
using System.Xml.Serialization;

namespace UDOFormManagement
{
    #region iUDOConnnector

    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("UDOFormManagement.B1UDOConnector")]
    [ComVisible(true)]
    [Guid("174671FA-0944-4c68-A159-28EE0051ABE0")]
    public class B1UDOConnector : IB1AddInConnector
    {
        #region Methods
        /// <summary>
        /// The Add in Connect
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        [SecurityPermission(SecurityAction.Demand, ControlAppDomain = true)]
        public long Connect(string connectionString)
        {
            // The first call here also creates the manager singleton and its file logger.
            UDOFormManager.Instance.Start(connectionString);
            
            return 0;
        }

        /// <summary>
        /// The Add in Disconnect
        /// </summary>
        /// <returns></returns>
        [SecurityPermission(SecurityAction.Demand, ControlAppDomain = true)]
        public long Disconnect()
        {
            UDOFormManager.Instance.Stop();
            return 0;
        }
        #endregion
    }
    #endregion
}
