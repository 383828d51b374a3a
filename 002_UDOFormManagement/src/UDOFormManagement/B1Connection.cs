/*
 * Connects to the client UI through EvbetixGuiApi with a given connection string and keeps the
 * application object it returns, which B1Application then exposes. Set Logger before Connect,
 * because connection failures are traced only when a logger is present.
 */
using System;
using System.Windows.Forms;
using SAPbouiCOM;
using UDOFormManagement.CommonUtility;


namespace UDOFormManagement
{
    internal class B1Connection
    {
        #region Fields

        private SAPbouiCOM.Application m_Application;
        private IUDOLogger m_Loger;

        #endregion

        #region Methods Code

        public bool Connect(string connStr)
        {
            bool result = false;

            EvbetixGuiApi guiApi = null;

            guiApi = new EvbetixGuiApi();

            try
            {
                guiApi.AddonIdentifier = "<ADDON_IDENTIFIER>";
                guiApi.Connect(connStr);
                m_Application = guiApi.GetApplication(-1);
                result = true;
            }
            catch (Exception exp)
            {
                // Any failure while setting the identifier, connecting or fetching the application
                // lands here and yields false; B1Application then keeps its earlier value, null on
                // a fresh instance.
                result = false;
                if (m_Loger != null)
                {
                    m_Loger.TraceError(UDOResourceManager.FailToConnect, exp.ToString());
                }
            }

            return result;
        }

        internal void Disconnect()
        {

        }

        #endregion

        #region Properties

        public SAPbouiCOM.Application B1Application
        {
            get { return m_Application;}
        }

        internal IUDOLogger Logger
        {
            set { m_Loger = value; }
        }

        #endregion
    }
}
