/*
 * Finds the running client process whose application ID matches the shared Application, through a
 * lazily created single instance. The static Application and EvbetixGuiApi must both be set before
 * CurrentClientProcess is read; otherwise the lookup does nothing and null comes back. Once a
 * match is found it is cached and not looked up again.
 */
using System.Collections.Generic;
using System.Diagnostics;
using SAPbouiCOM;
using System.Runtime.InteropServices;

namespace AlteNix.Util
{
    class EVBETIXClientProcess
    {
        private static Application m_Application = null;
        public static Application Application
        {
            get { return EVBETIXClientProcess.m_Application; }
            set { EVBETIXClientProcess.m_Application = value; }
        }

        private static EvbetixGuiApi m_EvbetixGuiApi;

        public static EvbetixGuiApi EvbetixGuiApi
        {
            get { return EVBETIXClientProcess.m_EvbetixGuiApi; }
            set { EVBETIXClientProcess.m_EvbetixGuiApi = value; }
        }

        private static EVBETIXClientProcess m_instance;

        private EVBETIXClientProcess()
        {

        }

        public static EVBETIXClientProcess Instance()
        {
            if (m_instance == null)
            {
               m_instance = new EVBETIXClientProcess();
            }

            return m_instance;
        }

        private List<Process> AllEVBETIXClient = new List<Process>();

        private Process m_CurrentClientProcess = null;
        /// <summary>
        /// The lookup is retried on every read while no match has been found, and returns null when
        /// EvbetixGuiApi or Application is unset.
        /// </summary>
        public Process CurrentClientProcess
        {
            get {
                  if (m_CurrentClientProcess == null)
                  {
                      GetCurrentprocess(); 
                  }

                  return m_CurrentClientProcess; 
                }
            private set { m_CurrentClientProcess = value; }
        }

        private void GetCurrentprocess()
        {
            if (m_EvbetixGuiApi==null||m_Application==null)
            {
                return;
            }

            // Candidates come from two process names. Each one's ID is mapped to an application ID
            // through EvbetixGuiApi and compared with Application.AppId.
            Process[] allBO1 = Process.GetProcessesByName("SAP JalbeVio");
            Process[] allBOit = Process.GetProcessesByName("SAP Business OneD");

            // AllEVBETIXClient is never cleared, so repeated lookups add the same processes again.
            AllEVBETIXClient.AddRange(allBO1);
            AllEVBETIXClient.AddRange(allBOit);

            foreach (Process process in AllEVBETIXClient)
            {
                int appID = -1;
                try
                {
                    appID = EvbetixGuiApi.GetAppIdFromProcessId(  process.Id );
                }
                catch (COMException comEx)
                {
                    // Processes the API rejects with this code are skipped. Any other COM error
                    // leaves appID at -1 and the comparison still runs, while non-COM exceptions
                    // reach the caller.
                    if (comEx.ErrorCode == -7202)
                    {
                        continue;
                    }
                }

                if (m_Application.AppId == appID)
                {
                    // Stops at the first match, which is cached for later reads.
                    CurrentClientProcess =  process;
                    break;
                }
            }
        }
    }
}
