using System;
using System.IO;

namespace SAP.JalbeVio.Upgrade
{
    /// <summary>
    /// The classic add-on: installed and removed by its own setup program, which the client has
    /// downloaded and names by path. It also writes the client's add-on lists into the folder of the
    /// running client.
    /// </summary>
    public class B1Addon : ClientComponent
    {
        public B1Addon(IServiceController serviceController) : base(serviceController)
        {
            m_type = ClientComponentType.B1Addon;
            m_name = "B1Addon";
        }

        /// <summary>
        /// The client keeps the folder of the file, the path up to its last separator, in its memory
        /// at the address it sends as the verification code. Where the process can't be read, the
        /// request is not verified.
        /// </summary>
        public bool Verify(string path, int B1ClientProcessID, uint verificationCode, char separator)
        {
            int end = path.LastIndexOf(separator);
            string folder = end < 0 ? path : path.Substring(0, end);
            try
            {
                return B1Client.DoVerification(B1ClientProcessID, verificationCode, folder);
            }
            catch (Exception e)
            {
                logger.Error("B1Addon::Verify() failed, exception description: " + e.Message);
                return false;
            }
        }

        public long Install(string installerPath, string installerParameters)
        {
            logger.Info(String.Format("B1Addon::Install(installerPath = {0}).", installerPath));
            return (long)(B1Client.Run(installerPath, installerParameters) ? ResultCode.Succeeded : ResultCode.AddonInstallFailed);
        }

        public long Uninstall(string uninstallerPath, string uninstallerParameters)
        {
            logger.Info(String.Format("B1Addon::Uninstall(uninstallerPath = {0}).", uninstallerPath));
            return (long)(B1Client.Run(uninstallerPath, uninstallerParameters) ? ResultCode.Succeeded : ResultCode.AddonUninstallFailed);
        }

        public long DeployAddonUninstaller(string sourceFile, string destFile)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(destFile));
                File.Copy(sourceFile, destFile, true);
                return (long)ResultCode.Succeeded;
            }
            catch (Exception e)
            {
                logger.Error("B1Addon::DeployAddonUninstaller() failed, exception description: " + e.Message);
                return (long)ResultCode.UnknownError;
            }
        }

        public long WriteAddOnsInstallFile(string content, int B1ClientProcessID)
        {
            return WriteClientFile("AddOnsInstall.evbetix", content, B1ClientProcessID);
        }

        public long WriteAddOnsRegistrationFile(string content, int B1ClientProcessID)
        {
            return WriteClientFile("AddOnsLocalRegistration.evbetix", content, B1ClientProcessID);
        }

        private long WriteClientFile(string fileName, string content, int B1ClientProcessID)
        {
            try
            {
                string clientDir = Path.GetDirectoryName(B1Client.GetProcessFullPathWithId(B1ClientProcessID));
                File.WriteAllText(Path.Combine(clientDir, fileName), content);
                return (long)ResultCode.Succeeded;
            }
            catch (Exception e)
            {
                logger.Error("B1Addon::WriteClientFile(" + fileName + ") failed, exception description: " + e.Message);
                return (long)ResultCode.UnknownError;
            }
        }

        private static ILog logger = LogManager.Instance.GetLogger();
    }
}
