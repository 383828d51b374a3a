using System;
using System.IO;

namespace B1CrystalReportsBridge
{
    /// <summary>
    /// Temporary files of one report document: the PLD data file is named on first request, kept
    /// for the document's life and deleted by Close.
    /// </summary>
    internal class TempFileManager
    {
        private string pldXmlFile = null;

        public string GetPldXmlFile()
        {
            Logger.LogInfo("+/-TempFileManager::GetPldXmlFile()");
            if (pldXmlFile == null)
            {
                pldXmlFile = Path.Combine(Path.GetTempPath(), string.Format("B1CR_PLD_{0}.xml", Guid.NewGuid().ToString("N")));
            }
            return pldXmlFile;
        }

        /// <summary>
        /// True when the file lies directly in the temporary folder, where registered reports are
        /// unpacked.
        /// </summary>
        public bool IsFileInTemp(string fileName)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
            string temp = Path.GetFullPath(Path.GetTempPath());
            return string.Equals(folder.TrimEnd(Path.DirectorySeparatorChar), temp.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase);
        }

        public void Close()
        {
            Logger.LogInfo("+/-TempFileManager::Close()");
            if (pldXmlFile != null && File.Exists(pldXmlFile))
            {
                File.Delete(pldXmlFile);
            }
            pldXmlFile = null;
        }
    }
}
