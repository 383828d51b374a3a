using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace Evbetix.ClientAgent
{
    /// <summary>
    /// Caches machine facts: OS bitness and the hosting flag with the server address, both read
    /// from the registry.
    /// </summary>
    class Settings
    {
        static bool systemInfoInited = false;
        static bool hostingInfoInited = false;
        static bool isHostingEnvironment = false;
        static Uri sldUri = null;
        static bool is64BitOS = false;
        static ILog logger = LogManager.Instance.GetLogger();

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool IsWow64Process([In] IntPtr hProcess, [Out] out bool wow64Process);

        [DllImport("kernel32", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        static extern IntPtr GetProcAddress(IntPtr hModule, string procName);

        [DllImport("kernel32.dll")]
        public static extern IntPtr GetModuleHandle(string lpModuleName);

        /// <summary>
        /// Initialize some info of the system.
        /// </summary>
        static void InitSystemInfo()
        {
            if (!systemInfoInited)
            {
                // A 64-bit process can only run on a 64-bit OS. A 32-bit process checks for WOW64,
                // and first checks that IsWow64Process exists before calling it.
                if (Is64BitProcess())
                {
                    is64BitOS = true;
                }
                else
                {
                    bool retVal;
                    is64BitOS = DoesWin32MethodExist("kernel32.dll",
                                                     "IsWow64Process") &&
                                 IsWow64Process(Process.GetCurrentProcess().Handle,
                                                out retVal) && retVal;
                }
                systemInfoInited = true;
            }
        }

        /// <summary>
        /// Parsing the environment to get further info.
        /// </summary>
        static void InitHostingInfo()
        {
            if (!hostingInfoInited)
            {
                logger.Info("Check whether it's running in the hosting environment.");
                object valueHosting;

                // The Wow6432Node path is read only in a 64-bit process; a 32-bit process has the
                // same view redirected from the plain path.
                if (Is64BitProcess())
                {
                    valueHosting = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\SAP\\SAP Manage", "Hosting", null);
                }
                else
                {
                    valueHosting = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\SAP\\SAP Manage", "Hosting", null);
                }

                // Convert.ToBoolean throws on a string it can't parse such as "yes", and this
                // method does not catch it.
                bool hosting = valueHosting != null && Convert.ToBoolean(valueHosting);

                logger.Info(String.Format("Done. It's {0}running in hosting environment.", hosting ? String.Empty : "not "));

                if (hosting)
                {
                    object valueSLDAddress;
                    if (Is64BitProcess())
                    {
                        valueSLDAddress = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\SAP\\SAP Manage", "SLDAddress", null);
                    }
                    else
                    {
                        valueSLDAddress = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\SAP\\SAP Manage", "SLDAddress", null);
                    }

                    if (valueSLDAddress == null)
                    {
                        logger.Info("The address of SLD is null.");
                    }
                    else
                    {
                        // The OData SDK takes the resource url as the sld url and updates by adding sld0100.svc to that url.
                        // Code to get the sld0100 url has been update. So for compability the sld.svc should be changed to sld0100.svc.
                        string sldStr = valueSLDAddress.ToString().Replace("sld.svc", "sld0100.svc");
                        if (!Uri.TryCreate(sldStr, UriKind.Absolute, out sldUri))
                        {
                            logger.Info("The address of SLD is not valid URI");
                            // Returning here leaves hostingInfoInited false, so the registry is
                            // read again on the next call.
                            return;
                        }

                        isHostingEnvironment = hosting;
                        logger.Info("Done");
                    }
                }
                // Also set when hosting is off or the address is missing; until Reset is called
                // the result is not read again.
                hostingInfoInited = true;
            }
        }

        /// <summary>
        /// Check whether the agent is running in an hosting environment.
        /// </summary>
        public static bool IsHostingEnvironment()
        {
            InitHostingInfo();
            return isHostingEnvironment;
        }

        /// <summary>
        /// Get the SLD URI.
        /// Usually it's the same and there is no need to call this method.
        /// </summary>
        public static Uri GetSldUri()
        {
            InitHostingInfo();
            return sldUri;
        }

        /// <summary>
        /// Figure whether the current process is a 64bit process.
        /// </summary>
        static bool Is64BitProcess()
        {
            return IntPtr.Size == 8;
        }

        /// <summary>
        /// Figure whether the current OS is 64bit operation system.
        /// </summary>
        public static bool Is64BitOperatingSystem()
        {
            InitSystemInfo();
            return is64BitOS;
        }

        static bool DoesWin32MethodExist(string moduleName, string methodName)
        {
            IntPtr moduleHandle = GetModuleHandle(moduleName);
            if (moduleHandle == IntPtr.Zero)
            {
                LogManager.Instance.GetLogger().Error("DoesWin32MethodExist failed in GetModuleHandle.");
                return false;
            }
            return (GetProcAddress(moduleHandle, methodName) != IntPtr.Zero);
        }

        /// <summary>
        /// Clears only the hosting cache; the bitness cache stays.
        /// </summary>
        public static void Reset()
        {
            hostingInfoInited = false;
        }
    }
}
