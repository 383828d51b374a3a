/*
 * Receives UDO events from the client and turns them into forms. On a form-build event it
 * deserializes the table definition schema, builds form XML from it, converts that XML to SRF and
 * hands the SRF back through the event. On a form-open event it routes the SRF to a per-UDO
 * UDOFormCollection, creating one on first use. Start must run first, because it connects, sets
 * the language and subscribes to the events. Stop and a language change both dispose every
 * collection and empty the map. Failures are written to the file logger rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using SAPbouiCOM;
using UDOFormManagement.CommonUtility;
using UDOFormManagement.UDOExtensionPackage;
using UDOFormXmlGen;


namespace UDOFormManagement.FormUtility
{
    /// <summary>
    /// <para>UDO UI Adding Manager for JalbeVio</para>
    /// <para>Serve as an entry for the UI adding from xml datas to .Net object.</para>
    /// <para>Provide interface to access the xml datafiles and their corresponding Object.</para>
    /// <para>Provide basic interface to get container of all of UDO Forms</para>
    /// </summary>
    public class UDOFormManager
    {
        #region Instance

        /// <summary>
        /// Private instance for Singleton
        /// </summary>
        static UDOFormManager m_Instance;

        /// <summary>
        /// Gets the public Instance of this Manager
        /// </summary>
        public static UDOFormManager Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new UDOFormManager();
                }
                return m_Instance;
            }

        } 
        #endregion

        #region Memebers

        /// <summary>
        /// Form collections keyed by UDO code, one per code; entries are added in
        /// OpenUDOBySRFString and removed only by Stop or a language change.
        /// </summary>
        Dictionary<string, UDOFormCollection> m_UDOForms;
        B1Connection m_Connection;
        /// <summary>
        /// True only after Connect succeeded; Stop skips unsubscribing and disposal while it is
        /// false.
        /// </summary>
        bool m_IsConnected;
        IUDOLogger m_UsedLogger;

        string m_UDOConnectionStr;

        UDOPackage m_defaultPackage;

        #endregion

        #region Life

        private UDOFormManager()
        {
            // The null param makes the file logger write into the user profile folder, in a file
            // named with the current process id.
            m_UsedLogger = UDOLogManager.GetLogger(UDOLogType.ULT_File, null);
            // The activator gets the same logger instance, so both trace into one file.
            UDOFormInstanceActivator.Instance.UsedLogger = m_UsedLogger;

            m_UDOForms = new Dictionary<string, UDOFormCollection>();
            m_defaultPackage = new UDOPackage();
            m_defaultPackage.LogPath = null;

            m_IsAssemblyLoaded=false;


            
        }

        #endregion

        #region Event
        /// <summary>
        /// Guards the resolve handler so the interop assembly load is attempted at most once per
        /// manager.
        /// </summary>
        bool m_IsAssemblyLoaded;

        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.ControlAppDomain)]
        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            Assembly retAsm = null;
            // Once an attempt has been made, even a failed one, every later request returns null
            // and the runtime reports that assembly as unresolved.
            if (m_IsAssemblyLoaded)
            {
                return retAsm;
            }
            try
            {

                if (!m_IsAssemblyLoaded)
                {
                    // The flag is set before Load, so a resolve raised while loading does not
                    // start a second load.
                    m_IsAssemblyLoaded = true;
                    // Whichever assembly the runtime asks for, this handler answers with the
                    // interop assembly named by the resource string; args is not consulted.
                    retAsm = Assembly.Load(UDOResourceManager.Interop_SAPbouiCOM);
                }
                
            }
            catch (Exception exp)
            {
                if (m_UsedLogger != null)
                {
                    m_UsedLogger.TraceError(UDOResourceManager.FailToLoadInterop, exp.ToString());
                }
            }
            return retAsm;
        }
        #endregion

        #region Start and stop

        /// <summary>
        /// Connects to the client with the connection string it handed over and listens to its UDO
        /// and application events; the form collections connect with the same string when they
        /// open their first form.
        /// </summary>
        public void Start(string connectionString)
        {
            m_UDOConnectionStr = connectionString;
            // Attached before connecting, so a resolve request raised during Connect already
            // reaches the handler.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

            m_Connection = new B1Connection();
            m_Connection.Logger = m_UsedLogger;
            m_IsConnected = m_Connection.Connect(connectionString);
            if (m_IsConnected)
            {
                // The language is set before the events are wired, so the first form build already
                // runs under the client's language.
                UDOLanguageHolder.Initialize();
                UDOLanguageHolder.ChangeLanguage(m_Connection.B1Application.Language);
                m_Connection.B1Application.UDOEvent += B1Application_UDOEvent;
                m_Connection.B1Application.AppEvent += B1Application_AppEvent;
            }
        }

        public void Stop()
        {
            if (m_IsConnected)
            {
                m_Connection.B1Application.UDOEvent -= B1Application_UDOEvent;
                m_Connection.B1Application.AppEvent -= B1Application_AppEvent;
                foreach (var item in m_UDOForms.Values)
                {
                    item.DisposeAll();
                }
                m_UDOForms.Clear();
                m_Connection.Disconnect();
                m_IsConnected = false;
            }
            // Removed even when the connection never succeeded, matching the unconditional add in
            // Start.
            AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
        }

        #endregion

        #region local tools

        internal string UDOConnectionStr
        {
            get
            {
                return m_UDOConnectionStr;
            }
        }

        #endregion

        #region Events

        private void B1Application_UDOEvent(ref UDOEvent udoEventArgs, out bool BubbleEvent)
        {
            // Always true, so the client continues its own handling of every UDO event.
            BubbleEvent = true;
            if (udoEventArgs == null)
            {
                return;
            }

            switch (udoEventArgs.EventType)
            {
                case BoEventTypes.et_UDO_FORM_BUILD:
                    try
                    {
                        if(udoEventArgs != null)
                        { 
                            // Malformed schema XML throws here and is logged below, and FormSrf is
                            // then left as the client sent it.
                            B1TabDefMetaData temp = (B1TabDefMetaData)DataExchangeManager.GetInstance().LoadFormString(
                                                                                     typeof(B1TabDefMetaData), udoEventArgs.TableDefinitionSchema);
                            UDOFormXmlBuilder visitor = new UDOFormXmlBuilder(temp, udoEventArgs.ObjectType);

                            // The builder's XML is converted to SRF before it is written to
                            // FormSrf, which the client reads back from the event.
                            string strXml = visitor.BuildApplication();

                            string str = UIApiXmlConverter.Convert(strXml);
                            udoEventArgs.FormSrf = str;
                            
                          
                        }
                        // Any collection already held for this UDO code is cleared after a
                        // rebuild; an unknown code does nothing.
                        RefreshCollection(udoEventArgs.UDOCode);
                    }
                    catch (Exception exp)
                    {
                        if (m_UsedLogger != null)
                        {
                            m_UsedLogger.TraceError(UDOResourceManager.FailToBuildFormSRF, exp.ToString());
                        }
                    }
                    
                    break;

                case BoEventTypes.et_UDO_FORM_OPEN:
                    try
                    {
                        // The SRF, object key and object type carried by the event go to the
                        // collection for this UDO code.
                        OpenUDOBySRFString(udoEventArgs.UDOCode, udoEventArgs.FormSrf, udoEventArgs.ObjectKey, udoEventArgs.ObjectType);
                    }
                    catch (Exception exp)
                    {
                        if (m_UsedLogger != null)
                        {
                            m_UsedLogger.TraceError(UDOResourceManager.FailToResponseUDOOpenEvent, exp.ToString());
                        }
                    }

                    break;
                default:
                    break;
            }
        }

        private void B1Application_AppEvent(BoAppEventTypes EventType)
        {
            if (EventType == BoAppEventTypes.aet_LanguageChanged)
            {
                try
                {
                    // Collections are disposed after switching the language, so forms opened later
                    // belong to newly created collections.
                    UDOLanguageHolder.ChangeLanguage(m_Connection.B1Application.Language);
                    foreach (var item in m_UDOForms.Values)
                    {
                        item.DisposeAll();
                    }
                    m_UDOForms.Clear();
                }
                catch(Exception exp)
                {
                    m_UsedLogger.TraceError("Failed to change languages", exp.ToString());
                }
            }
        }

        /// <summary>
        /// Clears the collection for objID if one exists; an unknown code does nothing, and any
        /// exception, including one from a null code, is logged rather than thrown.
        /// </summary>
        internal void RefreshCollection(string objID)
        {
            try
            {
                if (m_UDOForms.ContainsKey(objID))
                {
                    m_UDOForms[objID].ClearCollection();
                }
            }
            catch (Exception exp)
            {
                if (m_UsedLogger != null)
                {
                    m_UsedLogger.TraceError(UDOResourceManager.FailToRefreshFormCollection, exp.ToString());
                }
            }
        }

        /// <summary>
        /// Routes an open request to the collection for objID. A new collection is added to the map
        /// only after its first OpenForm returns, so if that call throws nothing is registered and
        /// the next open starts over with a fresh collection.
        /// </summary>
        internal void OpenUDOBySRFString(string objID, string file, string queryKey, long udoObjectType)
        {
            if (m_UDOForms.ContainsKey(objID))
            {
                m_UDOForms[objID].OpenForm(file, queryKey, udoObjectType);
            }
            else
            {
                UDOFormCollection newCollection = new UDOFormCollection(objID);
                // The logger is assigned before the first OpenForm so the collection can trace
                // errors raised during it.
                newCollection.UDOLogger = m_UsedLogger;
                newCollection.OpenForm(file, queryKey, udoObjectType);
                m_UDOForms.Add(objID, newCollection);
            }
        }
        #endregion

        #region Properties

        #endregion
    }

}
