/*
 * Upgrades an installed desktop client by uninstalling it and running a new setup.exe, after
 * checking that the request came from the running client process. Upgrade calls PreUpgrade and
 * then DoUpgradeInner. PreUpgrade checks the caller by reading a path string out of its memory,
 * signals a named event, and fills the instance fields for installer, installed path and address.
 * DoUpgradeInner's Uninstall and Install each launch a setup.exe and wait for it to exit.
 * SimpleUpgrade skips the check and takes those fields from its arguments. Other helpers save the
 * install details to a DPAPI-encrypted temp file, load them back, and edit the client's
 * local-machine XML configuration.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.IO;
using System.Xml;
using Microsoft.Win32;
using System.ServiceProcess;
using System.Text;
using System.Security.Cryptography;

using System.ComponentModel;

using Common.Data;
using Common.Logging;

using LSSDK.B1;

namespace SAP.JalbeVio.Upgrade
{
    /// <summary>
    /// Upgrade state is split in two. _installedFullPath, _lsAddress and _installerName belong to
    /// each instance. _isClientWow64 and downloadedUpdatePath are static, so every instance shares
    /// them.
    /// </summary>
    public class B1Client : ClientComponent
    {
        public B1Client(IServiceController serviceController) : base(serviceController)
        {
            m_type = ClientComponentType.B1Client;
            m_name = "B1Client";
        }
        /// <summary>
        /// Left empty, so this component never reads or records a local version.
        /// </summary>
        public override void RetrieveLocalVersion()
        {
        }

        public override void RetrieveRemoteVersion()
        {
        }

        /// <summary>
        /// Returns ResultCode.Succeeded or B1ClientUpgradeFailed, cast to long. verificationCode is
        /// an address inside the client process, used by DoVerification. The || chain
        /// short-circuits, so a failed PreUpgrade skips both Uninstall and Install.
        /// </summary>
        public long Upgrade(string installerPath, int B1ClientProcessID, UInt32 verificationCode)
        {
            logger.Debug(String.Format("B1Client::Upgrade(installerPath = {0}, B1ClientProcessID = {1}, verificationCode = {2}).", installerPath, B1ClientProcessID, verificationCode));

            ResultCode result = ResultCode.Succeeded;
            if (!PreUpgrade(B1ClientProcessID, installerPath, verificationCode) ||
                !DoUpgradeInner(B1ClientProcessID))
            {
                result = ResultCode.B1ClientUpgradeFailed;
                logger.Debug(String.Format("B1Client::Upgrade() failed. Return code ret = {0}.", (long)result));
            }
            // Runs whether the upgrade worked or not. It finds the folder to clean through
            // _installerName, which CheckFilePath sets. If that field was never set,
            // GetDirectoryName yields null and nothing is deleted.
            DeleteUpdateTempFiles();
            return (long)result;
        }

        /// <summary>
        /// Takes the three fields that PreUpgrade would work out straight from the arguments, then
        /// runs the same uninstall/install pair. It does not refresh _isClientWow64. So if
        /// processId no longer exists, GetRegKey falls back on whatever an earlier PreUpgrade
        /// cached, or false.
        /// </summary>
        public long SimpleUpgrade(string installerName, string lsAddress, string installedFullPath, int processId)
        {
            logger.Debug(String.Format("B1Client::SimpleUpgrade(installerName = {0}, lsAddress = {1}, installedFullPath = {2}), processId = {3}).", installerName, lsAddress, installedFullPath, processId));

            ResultCode result = ResultCode.Succeeded;

            _installedFullPath = installedFullPath;
            _lsAddress = lsAddress;
            _installerName = installerName;

            if (!DoUpgradeInner(processId))
            {
                result = ResultCode.B1ClientUpgradeFailed;
            }
            DeleteUpdateTempFiles();

            return (long)result;
        }

        /// <summary>
        /// Always reports that no instance is running.
        /// </summary>
        public override bool IsAnyInstanceRunning()
        {
            return false;
        }

        /// <summary>
        /// The order matters. The WOW64 state is cached first, so GetRegKey can still pick a key
        /// after the client has exited. CheckFilePath must then set _installedFullPath before
        /// GetLSAddress reads the config file beside it. The client is signalled only after the
        /// memory check passes.
        /// </summary>
        private bool PreUpgrade(int procId, string installerPath, UInt32 verificationCode)
        {
            logger.Debug(String.Format("B1Client::PreUpgrade(procId = {0}, installerPath = {1}, verificationCode = {2}).", procId, installerPath, verificationCode));

            bool ret = false;
            downloadedUpdatePath = installerPath;
            LogManager.Instance.GetLogger().GetAppender().WriteNeweastLogFilePathToTmpFile();
            try
            {
                // Process.GetProcessById throws ArgumentException when no process has this id, so
                // a caller that has already exited ends PreUpgrade with false.
                _isClientWow64 = IsProcessWow64(procId);
            }
            catch (ArgumentException ex)
            {
                logger.Error(String.Format("The IsProcessWow64(procId = {0}) failed. Exception {1}.", procId, ex.Message));
                return ret;
            }

            if (!CheckFilePath(procId, installerPath) ||
                !DoVerification(procId, verificationCode, installerPath) ||
                !NotifyClientVerifyComplete())
            {
                LogManager.Instance.GetLogger().Error("B1Client Update: PreUpgrade failed.");
                return ret;
            }
            _lsAddress = GetLSAddress();
            LogManager.Instance.GetLogger().Info("B1Client Update: PreUpgrade successfully.");
            return true;
        }

        /// <summary>
        /// Passes only when two things hold. installerPath must contain UpgData\setup.exe, and the
        /// executable found through the registry must match the running process's main module path,
        /// ignoring case. Example: installerPath C:\Tmp\Upd sets _installerName to
        /// C:\Tmp\Upd\UpgData\setup.exe. Both fields are assigned even when a later check fails.
        /// </summary>
        private bool CheckFilePath(int procId, string installerPath)
        {
            _installerName = Path.Combine(installerPath, "UpgData\\setup.exe");
            if (!File.Exists(_installerName))
            {
                LogManager.Instance.GetLogger().Error(String.Format("B1Client::CheckFilePath(procId=\"{0}\", installerPath=\"{1}\"): The File.Exists(_installerName=\"{2}\") failed (does not exist). Returning false. Stack Trace=\"{3}\"", procId, installerPath, _installerName, Environment.StackTrace));
                return false;
            }

            _installedFullPath = GetB1ClientInstalledFullPath(procId);
            if (_installedFullPath.Length == 0)
            {
                LogManager.Instance.GetLogger().Error(String.Format("B1Client::CheckFilePath(procId=\"{0}\", installerPath=\"{1}\"): The _installedFullPath=\"{2}\".Length == 0 failed. Returning false. Stack Trace=\"{3}\"", procId, installerPath, _installedFullPath, Environment.StackTrace));
                return false;
            }

            string processFullPath = GetProcessFullPathWithId(procId);
            // GetProcessFullPathWithId returns an empty string on failure, which never equals the
            // non-empty installed path. So a process whose module cannot be read fails here too.
            if (String.Compare(_installedFullPath, processFullPath, true) != 0)
            {
                LogManager.Instance.GetLogger().Error(String.Format("B1Client::CheckFilePath(procId=\"{0}\", installerPath=\"{1}\"): The CheckFilePath failed: B1 installed _installedFullPath=\"{2}\" path and running b1 client path processFullPath=\"{3}\" are not equal. Returning false. Stack Trace=\"{4}\"", procId, installerPath, _installedFullPath, processFullPath, Environment.StackTrace));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads installerPath.Length * 2 bytes from the address verificationCode inside the target
        /// process. It expects the UTF-16 text of installerPath to be stored there. Example: a
        /// 10-character path reads 20 bytes, which must decode to exactly the same 10 characters,
        /// compared case-sensitively.
        /// </summary>
        internal static bool DoVerification(int procId, UInt32 verificationCode, String installerPath)
        {
            bool ret = false;
            int numBytesRead = 0;
            // Uses two bytes per UTF-16 code unit and reads no terminator, so only the path
            // characters themselves are compared.
            int valueSize = installerPath.Length * 2; //as Unicode
            byte[] value = new byte[valueSize];
            IntPtr hProc = OpenProcess(ClientUpgradeConsts.PROCESS_ALL_ACCESS, false,
                procId);
            if (hProc == IntPtr.Zero)
            {
                string msgErr = string.Format(
                    "DoVerification fail, can not get proc handle, ProcId:{0}.",
                    procId);
                LogManager.Instance.GetLogger().Error(msgErr);
                return ret;
            }

            // The 32-bit code is widened to a pointer-sized address, so it can only name addresses
            // below 4 GB in the target process.
            UIntPtr memAddr = (UIntPtr)verificationCode;
            ret = ReadProcessMemory(hProc, memAddr, value, valueSize, out numBytesRead);
            // The handle is closed before the result is checked, so it is released on every path
            // after a successful OpenProcess.
            CloseHandle(hProc);
            if (!ret || numBytesRead != valueSize)
            {
                Marshal.GetLastWin32Error();
                string msgErr = string.Format(
                    "Verify with B1 Client fail, can not read memory. procId:{0}, verifyCode:{1}",
                    procId,
                    verificationCode);
                LogManager.Instance.GetLogger().Error(msgErr);
                return ret;
            }
            string memPath = System.Text.Encoding.Unicode.GetString(value);
            if (memPath != installerPath)
            {
                ret = false;
                string msgErr = string.Format(
                    "Verify with B1 Client fail, mem path is wrong. procId:{0}, verifyCode:{1}",
                    procId,
                    verificationCode);
                LogManager.Instance.GetLogger().Error(msgErr);
            }
            return ret;
        }

        /// <summary>
        /// OpenEvent only opens an event that already exists. If no event has the
        /// UPG_VERFICATION_COMPLETE_EVENT name, the result is false and nothing is signalled.
        /// EVENT_MODIFY_STATE is the access right SetEvent requires.
        /// </summary>
        private bool NotifyClientVerifyComplete()
        {
            bool ret = true;
            IntPtr hEvent = OpenEvent(ClientUpgradeConsts.EVENT_MODIFY_STATE, false,
                ClientUpgradeConsts.UPG_VERFICATION_COMPLETE_EVENT);
            if (hEvent == IntPtr.Zero)
            {
                int lastErr = Marshal.GetLastWin32Error();
                string msgErr = string.Format(
                    "NotifyClientVerifyComplete fail in OpenEvent, last err is: {0}.",
                    lastErr);
                LogManager.Instance.GetLogger().Error(msgErr);
                ret = false;
            }
            else
            {
                ret = SetEvent(hEvent);
                if (!ret)
                {
                    int lastErr = Marshal.GetLastWin32Error();
                    string msgErr = string.Format(
                        "NotifyClientVerifyComplete fail in SetEvent, last err is: {0}.",
                        lastErr);
                    LogManager.Instance.GetLogger().Error(msgErr);
                }
                CloseHandle(hEvent);
            }
            return ret;
        }

        /// <summary>
        /// Install runs only after Uninstall returns true.
        /// </summary>
        private bool DoUpgradeInner(int processId)
        {
            logger.Debug(String.Format("B1Client::DoUpgradeInner(processId = {0}).", processId));

            if (!Uninstall(processId) ||
                !Install())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// When CheckFilePath set _installerName, its folder's parent is the download root.
        /// Example: C:\Tmp\Upd\UpgData\setup.exe gives C:\Tmp\Upd. That tree is cleared, keeping
        /// the root itself and any files named UPGRADE_TOOL_NAME or LOG_PATH_FILE. Returns false
        /// only when _installerName has no directory part.
        /// </summary>
        private bool DeleteUpdateTempFiles()
        {
            String pathName = Path.GetDirectoryName(_installerName);
            if (String.IsNullOrEmpty(pathName))
            {
                return false;
            }
            DirectoryInfo di = new DirectoryInfo(pathName);
            String parentPath = di.Parent.FullName;
            DeleteDirectory(parentPath, parentPath, ClientUpgradeConsts.UPGRADE_TOOL_NAME, ClientUpgradeConsts.LOG_PATH_FILE);
            return true;
        }

        /// <summary>
        /// Reads the REG_CLIENT_NAME value under &lt;regKey&gt;\sap to get a GUID string. It then
        /// runs setup.exe from &lt;program files&gt;\UNINST_INST_INFO\&lt;guid&gt; with the
        /// uninstall switches and waits for it. When no GUID is found, nothing runs and the method
        /// still returns true.
        /// </summary>
        private bool Uninstall(int processId)
        {
            logger.Debug(String.Format("B1Client::Uninstall(processId = {0}).", processId));

            bool ret = true;

            string guidString = string.Empty;
            string regKey = GetRegKey(processId);
            guidString = GetValueFromRegistry(regKey + "\\sap", ClientUpgradeConsts.REG_CLIENT_NAME);
            if (guidString.Length > 0)
            {
                string programFilesPath = GetProgramFilesPath();
                string fileName = programFilesPath + "\\" +
                    ClientUpgradeConsts.UNINST_INST_INFO + "\\" + guidString + "\\" + "setup.exe";

                string parameter = "/uninst /z\"WithClientAgent\"";

                logger.Debug(String.Format("B1Client::Uninstall(processId = {0}). Calling Run(setupFileName = {1}, procParams{2})", processId, fileName, parameter));

                ret = Run(fileName, parameter);
                if (ret)
                {
                    LogManager.Instance.GetLogger().Info("B1Client Update: Uninstall successfully.");
                }
                else
                {
                    LogManager.Instance.GetLogger().Error("B1Client Update: Uninstall failed.");
                }
            }
            else
            {
                LogManager.Instance.GetLogger().Error("B1Client Update: Uninstall failed, guid not exist in registry.");
            }

            return ret;
        }

        /// <summary>
        /// Runs the new installer with a single /z argument that joins the installed folder and
        /// _lsAddress with '*'. Example: installed path C:\App\X.exe and address srv:1 give
        /// /z"C:\App*srv:1". The installer's existence is checked again here because SimpleUpgrade
        /// never checked it.
        /// </summary>
        private bool Install()
        {
            logger.Debug(String.Format("B1Client::Install()"));

            bool ret = false;
            string curPath = Path.GetDirectoryName(_installedFullPath);
            if (File.Exists(_installerName))
            {
                string parameter = "/z" + "\"" + curPath + "*" + _lsAddress + "\"";

                logger.Debug(String.Format("B1Client::Install(). Calling Run(setupFileName = {0}, procParams{1})", _installerName, parameter));

                ret = Run(_installerName, parameter);
                if (ret)
                {
                    LogManager.Instance.GetLogger().Info("B1Client Update: Install successfully.");
                }
                else
                {
                    LogManager.Instance.GetLogger().Error("B1Client Update: Install failed.");
                }
            }
            else
            {
                LogManager.Instance.GetLogger().Error("B1Client Update: Install failed, install file not exist.");
            }

            return ret;
        }

        /// <summary>
        /// Makes two registry lookups: the GUID under &lt;key&gt;\sap, then
        /// REG_INSTALL_LOCATION_NAME under &lt;key&gt;\&lt;guid&gt;. It tries B1_PROC_NAME first,
        /// then B1_PROC_NAME_DEBUG, and returns the first one found on disk, or an empty string.
        /// The parts are joined by plain concatenation, so the separator must come from the stored
        /// location or from the constant.
        /// </summary>
        internal static string GetB1ClientInstalledFullPath(int processId)
        {
            string regKey = GetRegKey(processId);
            string guidString = GetValueFromRegistry(regKey + "\\sap", ClientUpgradeConsts.REG_CLIENT_NAME);
            if (guidString.Length > 0)
            {
                string installPath = GetValueFromRegistry(regKey + "\\" + guidString, ClientUpgradeConsts.REG_INSTALL_LOCATION_NAME);
                if (installPath.Length > 0)
                {
                    string installFullPath = installPath + ClientUpgradeConsts.B1_PROC_NAME;
                    if (File.Exists(installFullPath))
                    {
                        return installFullPath;
                    }
                    installFullPath = installPath + ClientUpgradeConsts.B1_PROC_NAME_DEBUG;
                    if (File.Exists(installFullPath))
                    {
                        return installFullPath;
                    }
                    else
                    {
                        LogManager.Instance.GetLogger().Error("B1 Client Installed Path not exist.");
                    }

                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Same lookup as GetB1ClientInstalledFullPath, but always under REG_KEY, with no process's
        /// WOW64 state consulted.
        /// </summary>
        internal static string GetB1ClientInstalledFullPath_OD()
        {
            string regKey = ClientUpgradeConsts.REG_KEY;
            string guidString = GetValueFromRegistry(regKey + "\\sap", ClientUpgradeConsts.REG_CLIENT_NAME);
            if (guidString.Length > 0)
            {
                string installPath = GetValueFromRegistry(regKey + "\\" + guidString, ClientUpgradeConsts.REG_INSTALL_LOCATION_NAME);
                if (installPath.Length > 0)
                {
                    string installFullPath = installPath + ClientUpgradeConsts.B1_PROC_NAME;
                    if (File.Exists(installFullPath))
                    {
                        return installFullPath;
                    }
                    installFullPath = installPath + ClientUpgradeConsts.B1_PROC_NAME_DEBUG;
                    if (File.Exists(installFullPath))
                    {
                        return installFullPath;
                    }
                    else
                    {
                        LogManager.Instance.GetLogger().Error("B1 Client Installed Path not exist.");
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns an empty string on any exception. This covers an id that no longer exists and a
        /// main module that cannot be read, such as when access is denied.
        /// </summary>
        internal static string GetProcessFullPathWithId(int procId)
        {
            try
            {
                using (Process p = Process.GetProcessById(procId))
                {
                    return p.MainModule.FileName;
                }
            }
            catch (System.Exception ex)
            {
                LogManager.Instance.GetLogger().Error("GetProcessFullPathWithId failed, exception description: " + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads from HKEY_LOCAL_MACHINE. A missing key makes OpenSubKey return null, and a missing
        /// value makes GetValue return null. The NullReferenceException that follows is caught, so
        /// every failure comes back as an empty string.
        /// </summary>
        private static string GetValueFromRegistry(string key, string name)
        {
            try
            {
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(key))
                {
                    return rk.GetValue(name).ToString();
                }
            }
            catch (System.Exception ex)
            {
                logger.Error(String.Format("B1Client::GetValueFromRegistry(key=\"{0}\", name=\"{1}\" failed. The exception description: {2}. Returning empty string.", key, name, ex.Message));
                return string.Empty;
            }
        }

        /// <summary>
        /// Loads Conf\b1-local-machine.xml next to the installed executable. It takes the first
        /// leaf element whose name attribute is LicenseServer and reads the text of its first
        /// child's first child, as in &lt;leaf
        /// name="LicenseServer"&gt;&lt;value&gt;text&lt;/value&gt;&lt;/leaf&gt;. A leaf with no
        /// name attribute throws, which ends the search. Any failure or empty text falls back to
        /// LS_DEFAULT_ADDRESS.
        /// </summary>
        private string GetLSAddress()
        {
            string lsAddress = string.Empty;
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                string path = Path.GetDirectoryName(_installedFullPath);
                xmlDoc.Load(Path.Combine(path, "Conf\\b1-local-machine.xml"));
                XmlNodeList elements = xmlDoc.GetElementsByTagName("leaf");
                for (int i = 0; i < elements.Count; i++)
                {
                    if (elements[i].Attributes["name"].Value == "LicenseServer")
                    {
                        lsAddress = elements[i].ChildNodes[0].FirstChild.Value;
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogManager.Instance.GetLogger().Error("Get LS address fail, exception description: " + ex.Message);
            }

            if (lsAddress.Length == 0)
            {
                lsAddress = ClientUpgradeConsts.LS_DEFAULT_ADDRESS;
                LogManager.Instance.GetLogger().Error("LS address not exist.");
            }
            return lsAddress;
        }

        /// <summary>
        /// Deletes bottom-up: subfolders first, then files, then the folder itself unless it equals
        /// notDeleteDir. ReadOnly is cleared so File.Delete can remove a file. Files matching
        /// either exempt name, ignoring case, are kept, so Directory.Delete on their folder throws.
        /// The catch logs that and only this call's remaining work stops, while the caller carries
        /// on with its siblings. An already empty folder is removed at the first check, even when
        /// it equals notDeleteDir.
        /// </summary>
        private void DeleteDirectory(string dir, string notDeleteDir, string notDeleteFile1, string notDeleteFile2)
        {
            try
            {
                if (Directory.GetDirectories(dir).Length == 0 &&
                    Directory.GetFiles(dir).Length == 0)
                {
                    Directory.Delete(dir);
                    return;
                }
                foreach (string subDir in Directory.GetDirectories(dir))
                {
                    DeleteDirectory(subDir, notDeleteDir, notDeleteFile1,
                        notDeleteFile2);
                }
                foreach (string file in Directory.GetFiles(dir))
                {
                    FileInfo fi = new FileInfo(file);
                    if ((fi.Attributes & FileAttributes.ReadOnly) != 0)
                    {
                        fi.Attributes = FileAttributes.Normal;
                    }
                    if (String.Compare(fi.Name, notDeleteFile1, true) != 0 &&
                        String.Compare(fi.Name, notDeleteFile2, true) != 0)
                    {
                        File.Delete(file);
                    }
                }
                // Uses ordinal, case-sensitive equality. At the top level this holds because
                // DeleteUpdateTempFiles passes the same string for both arguments.
                if (dir != notDeleteDir)
                {
                    Directory.Delete(dir);
                }
            }
            catch (System.Exception e)
            {
                LogManager.Instance.GetLogger().Error("DeleteDirectory fail, exception description: " + e.Message);
            }
        }

        /// <summary>
        /// Picks REG_KEY_WOW64 when the process runs under WOW64, otherwise REG_KEY. GetProcessById
        /// is called only so that it throws when the process is gone. In that case the
        /// _isClientWow64 value cached by PreUpgrade decides instead.
        /// </summary>
        private static string GetRegKey(int processId)
        {
            logger.Debug(String.Format("B1Client::GetRegKey(processId = {0}).", processId));

            string ret = "";
            try
            {
                Process.GetProcessById(processId);

                ret = IsProcessWow64(processId) ? ClientUpgradeConsts.REG_KEY_WOW64 : ClientUpgradeConsts.REG_KEY;
            }
            catch (Exception ex)
            {
                ret = _isClientWow64 ? ClientUpgradeConsts.REG_KEY_WOW64 : ClientUpgradeConsts.REG_KEY;
                logger.Warn(String.Format("The Process.GetProcessById(processId = {0}) or IsProcessWow64(processId) failed. Returning best guess: result=\"{1}\". Exception {2}.", processId, ret, ex.Message));
            }
            return ret;
        }

        /// <summary>
        /// On a 64-bit OS this reads the x86 Program Files variable, because the uninstall data is
        /// looked for there.
        /// </summary>
        private string GetProgramFilesPath()
        {
            string programEnv = (Is64BitOperatingSystem()) ? "ProgramFiles(x86)" : "ProgramFiles";
            return Environment.GetEnvironmentVariable(programEnv);
        }

        /// <summary>
        /// A 64-bit process can only run on a 64-bit OS. A 32-bit process is on a 64-bit OS exactly
        /// when IsWow64Process reports it as WOW64. The export check avoids calling a kernel32 that
        /// has no IsWow64Process.
        /// </summary>
        private static bool Is64BitOperatingSystem()
        {
            // Clever trick - on 64bit CLR IntPtr.Size == 8, on 32 == 4
            if (IntPtr.Size == 8)
            {
                return true;
            }
            else
            {
                bool retVal;
                // 32bit CLR, is OS 32bit or 64bit?
                if (DoesWin32MethodExist("kernel32.dll", "IsWow64Process") &&
                    IsWow64Process(GetCurrentProcess(), out retVal))
                {
                    return retVal;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Throws ArgumentException through GetProcessById when the process is gone. If
        /// IsWow64Process itself fails, isWow64 keeps its starting value of false.
        /// </summary>
        private static bool IsProcessWow64(int processId)
        {
            bool isWow64 = false;
            IsWow64Process(Process.GetProcessById(processId).Handle, out isWow64);
            return isWow64;
        }

        /// <summary>
        /// GetModuleHandle only finds modules already loaded into this process. The method exists
        /// when GetProcAddress returns a non-zero address.
        /// </summary>
        private static bool DoesWin32MethodExist(string moduleName, string methodName)
        {
            bool exist = false;
            IntPtr moduleHandle = GetModuleHandle(moduleName);
            if (moduleHandle == IntPtr.Zero)
            {
                LogManager.Instance.GetLogger().Error("DoesWin32MethodExist failed in GetModuleHandle.");
                return exist;
            }
            exist = GetProcAddress(moduleHandle, methodName) != IntPtr.Zero;
            try
            {
                CloseHandle(moduleHandle);
            }
            catch (Exception ex)
            {
                logger.Error(string.Format("The CloseHandle(moduleHandle = {0}) failed. Exception {1}. Stack trace: {2}.", moduleHandle, ex.Message, ex.StackTrace));
            }
            return exist;
        }

        /// <summary>
        /// Refreshes _lsAddress and joins installed path, address and installer name with
        /// UPDATE_INFO_SEPERATER. The UTF-16 bytes are encrypted for the current user and written
        /// to the temp file. ParseData splits on every separator character and needs exactly three
        /// non-empty parts. So no field may be empty or contain any of those characters.
        /// </summary>
        private bool SaveB1ClientUpgradeInfo()
        {
            _lsAddress = GetLSAddress();
            string dataString = _installedFullPath + ClientUpgradeConsts.UPDATE_INFO_SEPERATER + _lsAddress +
                ClientUpgradeConsts.UPDATE_INFO_SEPERATER + _installerName;

            byte[] result = Encrypt(System.Text.Encoding.Unicode.GetBytes(dataString));
            if (result == null)
            {
                return false;
            }
            WriteBytesToFile(result);
            return true;
        }

        /// <summary>
        /// Deletes the same temp file that WriteBytesToFile writes and LoadB1ClientUpgradeInfo
        /// reads. Does nothing if the file is absent.
        /// </summary>
        public static void RemoveB1ClientUpgradeInfo()
        {
            string tmpPath = Path.Combine(Environment.GetEnvironmentVariable(ClientUpgradeConsts.TMP_ENV_VAR),
                ClientUpgradeConsts.UPDATE_INFO_FILE_NAME);
            if (File.Exists(tmpPath))
            {
                File.Delete(tmpPath);
            }
        }

        /// <summary>
        /// DPAPI with CurrentUser scope, so only the same Windows user can decrypt the result.
        /// Returns null instead of throwing.
        /// </summary>
        private byte[] Encrypt(byte[] data)
        {
            try
            {
                return ProtectedData.Protect(data, null, DataProtectionScope.CurrentUser);
            }
            catch (CryptographicException e)
            {
                LogManager.Instance.GetLogger().Error("Protect failed, exception description: " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Writes to the folder named by the TMP_ENV_VAR environment variable plus
        /// UPDATE_INFO_FILE_NAME, replacing any earlier file.
        /// </summary>
        public void WriteBytesToFile(byte[] bytes)
        {
            string tmpPath = Path.Combine(Environment.GetEnvironmentVariable(ClientUpgradeConsts.TMP_ENV_VAR),
                ClientUpgradeConsts.UPDATE_INFO_FILE_NAME);
            if (File.Exists(tmpPath))
            {
                File.Delete(tmpPath);
            }
            using (FileStream fs = File.Create(tmpPath))
            {
                fs.Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>
        /// Runs setup.exe from installerPath with no arguments and waits for it. Returns false if
        /// the file is missing or the exit code is non-zero.
        /// </summary>
        private bool LaunchAgentInstaller(string installerPath)
        {
            bool ret = false;

            string intallFullPath = Path.Combine(installerPath, "setup.exe");
            if (File.Exists(intallFullPath))
            {
                ret = Run(intallFullPath, "");
                if (ret)
                {
                    LogManager.Instance.GetLogger().Info("LaunchAgentInstaller successfully, installer finish.");
                }
                else
                {
                    LogManager.Instance.GetLogger().Error("LaunchAgentInstaller failed.");
                }
            }
            else
            {
                LogManager.Instance.GetLogger().Error("LaunchAgentInstaller failed: install file not exist.");
            }

            return ret;
        }

        /// <summary>
        /// Returns false when the file is missing, empty, cannot be decrypted, or does not split
        /// into three parts. upgInfo is written only on success. Decryption works only for the
        /// Windows user that saved the file.
        /// </summary>
        public static bool LoadB1ClientUpgradeInfo(ref B1ClientUpgradeInfo upgInfo)
        {
            string tmpPath = Path.Combine(Environment.GetEnvironmentVariable(ClientUpgradeConsts.TMP_ENV_VAR),
                ClientUpgradeConsts.UPDATE_INFO_FILE_NAME);
            if (!File.Exists(tmpPath))
            {
                return false;
            }

            byte[] readData = ReadDataFromFile(tmpPath);

            return ParseData(readData, ref upgInfo);
        }

        /// <summary>
        /// Sets one leaf value in Conf\b1-local-machine.xml beside the running process's
        /// executable, first copying the template file there if the config is missing. The path
        /// gets the prefix REGISTRY\HKEY_LOCAL_MACHINE and is split on both slash kinds. Example:
        /// "A/B" walks REGISTRY, HKEY_LOCAL_MACHINE, A and B, reusing or creating a node for each.
        /// Any exception inside the try gives false.
        /// </summary>
        public static bool WriteLocalMachineConfig(int processId, string path, string leaf, string val)
        {
            string processFullPath = GetProcessFullPathWithId(processId);
            string configDir = Path.GetDirectoryName(processFullPath);

            string confFullPath = Path.Combine(configDir, "Conf\\b1-local-machine.xml");

            string confTemplateFileName = Path.Combine(configDir, "Conf\\b1-local-machine-template.xml");

            try
            {
                if (!File.Exists(confFullPath))
                {
                    if (!File.Exists(confTemplateFileName))
                    {
                        return false;
                    }
                    File.Copy(confTemplateFileName, confFullPath);
                }

                string fullPath = "REGISTRY\\HKEY_LOCAL_MACHINE\\" + path;
                string[] paths = fullPath.Split('\\', '/');
                XmlDocument doc = new XmlDocument();
                doc.Load(confFullPath);

                XmlNode parent = doc.DocumentElement;
                foreach (string node in paths)
                {
                    parent = GetB1ConfChildNode(doc, parent, node);
                }

                SetB1ConfLeaf(doc, parent, leaf, val);
                doc.Save(confFullPath);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Searches all descendants, not just direct children, so the first node with that name
        /// anywhere below parent is reused. A new node is appended directly under parent only when
        /// none exists. The name is placed between single quotes in the XPath, so a name containing
        /// an apostrophe throws, and WriteLocalMachineConfig turns that into false.
        /// </summary>
        private static XmlNode GetB1ConfChildNode(XmlDocument doc, XmlNode parent, string nodeName)
        {
            XmlNode child = parent.SelectSingleNode("descendant::node[@name='" + nodeName + "']");
            if (child == null)
            {
                // create new child
                XmlElement childE = doc.CreateElement("node");
                childE.SetAttribute("name", nodeName);
                parent.AppendChild(childE);
                return childE;
            }
            return child;
        }

        /// <summary>
        /// Finds the leaf with the same descendant search. A new leaf gets type String and kind
        /// single. The first value element below the leaf is overwritten, or a new one is added.
        /// Always returns true.
        /// </summary>
        private static bool SetB1ConfLeaf(XmlDocument doc, XmlNode parent, string leaf, string val)
        {
            XmlNode leafNode = parent.SelectSingleNode("descendant::leaf[@name='" + leaf + "']");
            if (leafNode == null)
            {
                XmlElement elemLeaf = doc.CreateElement("leaf");
                elemLeaf.SetAttribute("type", "String");
                elemLeaf.SetAttribute("name", leaf);
                elemLeaf.SetAttribute("kind", "single");
                parent.AppendChild(elemLeaf);
                leafNode = elemLeaf;
            }

            XmlNode value = leafNode.SelectSingleNode("descendant::value");

            if (value == null)
            {
                XmlElement elemValue = doc.CreateElement("value");
                elemValue.InnerText = val;
                leafNode.AppendChild(elemValue);
                value = elemValue;
            }
            else
            {
                value.InnerText = val;
            }
            return true;
        }

        /// <summary>
        /// Reads at most maxFileLength bytes in a single Read call and returns a copy trimmed to
        /// the count read. An empty file gives null.
        /// </summary>
        private static byte[] ReadDataFromFile(string fileName)
        {
            int numBytesRead = 0;
            byte[] output = new byte[ClientUpgradeConsts.maxFileLength];

            using (FileStream fs = File.OpenRead(fileName))
            {
                numBytesRead = fs.Read(output, 0, output.Length);
            }

            if (numBytesRead > 0)
            {
                byte[] readData = new byte[numBytesRead];
                Array.Copy(output, readData, numBytesRead);
                return readData;
            }
            else
            {
                LogManager.Instance.GetLogger().Error("ReadDataFromFile failed, no bytes can be read.");
                return null;
            }
        }

        /// <summary>
        /// Reverses SaveB1ClientUpgradeInfo: decrypt, decode UTF-16, then split on each character
        /// of UPDATE_INFO_SEPERATER, dropping empty entries. Exactly three parts are accepted, in
        /// the order installed path, address, installer name.
        /// </summary>
        private static bool ParseData(byte[] encryptedData, ref B1ClientUpgradeInfo upgInfo)
        {
            if (encryptedData == null)
            {
                return false;
            }
            byte[] decryptData = Decrypt(encryptedData);
            if (decryptData == null)
            {
                return false;
            }
            string dataString = System.Text.Encoding.Unicode.GetString(decryptData);
            string[] data = dataString.Split(ClientUpgradeConsts.UPDATE_INFO_SEPERATER.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            if (data.Length != 3)
            {
                LogManager.Instance.GetLogger().Error("ParseData failed, string not right.");
                return false;
            }
            upgInfo.InstalledFullPath = data[0];
            upgInfo.LSAddress = data[1];
            upgInfo.InstallerName = data[2];

            return true;
        }

        private static byte[] Decrypt(byte[] data)
        {
            try
            {
                return ProtectedData.Unprotect(data, null, DataProtectionScope.CurrentUser);
            }
            catch (CryptographicException e)
            {
                LogManager.Instance.GetLogger().Error("Decrypt failed, exception description: " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Starts the program directly, with no shell and no window, and blocks until it exits with
        /// no timeout. Returns true only for exit code 0. A failure to start, such as a missing
        /// file, is caught and gives false.
        /// </summary>
        internal static bool Run(string procName, string procParams)
        {
            logger.Debug(String.Format("B1Client::Run(procName = {0}, procParams = {1}).", procName, procParams));

            bool ret = false;
            Process proc = new Process();
            try
            {
                // when UseShellExecute is true we cannot hide the window
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.FileName = procName;
                proc.StartInfo.Arguments = procParams;
                proc.StartInfo.CreateNoWindow = true;
                proc.Start();

                logger.Info("B1Client::Run(): Process started and waiting for exit.");
                proc.WaitForExit();

                if (proc.ExitCode != 0)
                {
                    string msgErr = string.Format("Update fail, process exit code: {0}.", proc.ExitCode);
                    LogManager.Instance.GetLogger().Error(msgErr);
                }
                else
                {
                    ret = true;
                    LogManager.Instance.GetLogger().Info("Update successfully.");
                }
            }
            catch (System.Exception ex)
            {
                LogManager.Instance.GetLogger().Error("Update failed, exception description: " + ex.Message);
            }
            return ret;
        }

        #region import DLLs

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool ReadProcessMemory(
         IntPtr hProcess,
         UIntPtr lpBaseAddress,
         [Out] byte[] lpBuffer,
         int dwSize,
         out int lpNumberOfBytesRead
        );

        /// <summary>
        /// Used both for this process, in Is64BitOperatingSystem, and for the client process, in
        /// IsProcessWow64.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool IsWow64Process([In] IntPtr hProcess, [Out] out bool wow64Process);

        [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        public static extern IntPtr GetProcAddress(IntPtr hModule, string procName);

        [DllImport("kernel32.dll")]
        private static extern IntPtr GetCurrentProcess();

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool DuplicateHandle(IntPtr hSourceProcessHandle,
           IntPtr hSourceHandle, IntPtr hTargetProcessHandle, out IntPtr lpTargetHandle,
           uint dwDesiredAccess, bool bInheritHandle, uint dwOptions);

        [DllImport("kernel32.dll")]
        static extern IntPtr OpenProcess(uint dwDesiredAccess, bool bInheritHandle, int dwProcessId);
        [DllImport("kernel32.dll")]
        public static extern IntPtr GetModuleHandle(string lpModuleName);

        [DllImport("Kernel32.dll", SetLastError = true)]
        static extern IntPtr OpenEvent(uint dwDesiredAccess, bool bInheritHandle,
            string lpName);
        [DllImport("kernel32.dll")]
        static extern bool SetEvent(IntPtr hEvent);
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool CloseHandle(IntPtr hObject);

        #endregion
        /// <summary>
        /// Set by PreUpgrade to the installer folder. Because it is static, the latest Upgrade call
        /// on any instance wins.
        /// </summary>
        public static string downloadedUpdatePath;
        /// <summary>
        /// Full path of the client executable. Set by CheckFilePath or SimpleUpgrade, and read by
        /// Install, GetLSAddress and SaveB1ClientUpgradeInfo.
        /// </summary>
        private string _installedFullPath;
        private string _lsAddress;
        private string _installerName;

        /// <summary>
        /// Cached by PreUpgrade so GetRegKey can choose a key once the client process no longer
        /// exists. Defaults to false.
        /// </summary>
        private static bool _isClientWow64;

        private static ILog logger = LogManager.Instance.GetLogger();
    }
}
