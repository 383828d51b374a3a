/*
 * Holds one file entry from an add-on description: its name, signature and shared flag, fixed at
 * construction, plus an Actions list of element names that the parsers fill after creating it. The
 * parsers import it under an alias because its name matches System.IO.FileInfo.
 */
using System.Collections.Generic;

namespace Tool.Model
{
    public class FileInfo
    {
        private List<string> actions = new List<string>();
        private string fileName;
        private bool isShared;
        private string signature;

        public string FileName
        {
            get
            {
                return fileName;
            }
        }

        public bool IsShared
        {
            get
            {
                return isShared;
            }
        }

        public string Signature
        {
            get
            {
                return signature;
            }
        }

        public List<string> Actions
        {
            get
            {
                return actions;
            }
        }

        public FileInfo(string fileName, string signature, bool isShared)
        {
            this.fileName = fileName;
            this.signature = signature;
            this.isShared = isShared;
        }
    }
}
