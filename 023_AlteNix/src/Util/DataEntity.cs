/*
 * Holds one stored script record: its code, partner name, script name, starting form, version,
 * status and the script content that the interpreter runs. The == and != operators compare the
 * trimmed text of every field except Content, and the hash uses Code alone.
 */
using System;

namespace AlteNix.Util
{
    public class DataEntity
    {
        private string code;
        private string partername;
        private string scriptname;
        private string startingform;
        private string version;
        private string status;
        private string content;

        public DataEntity()
        {}
        /// <summary>
        /// Arguments follow the field order, and the second one is stored as PartnerName.
        /// </summary>
        public DataEntity(string code, string partername, string scriptname, string startingform, 
            string version, string status, string content)
        {
            Code = code;
            PartnerName = partername;
            ScriptName = scriptname;
            StartingForm = startingform;
            Version = version;
            Status = status;
            Content = content;
        }
        public String Code
        {
            get { return code; }
            set { code = value; }        
        }

        public String PartnerName
        {
            get { return partername; }
            set { partername = value; }
        }

        public String ScriptName
        {
            get { return scriptname; }
            set { scriptname = value; }
        }

        public String StartingForm
        {
            get { return startingform; }
            set { startingform = value; }
        }

        public String Version
        {
            get { return version; }
            set { version = value; }
        }

        public String Status
        {
            get { return status; }
            set { status = value; }
        }
        public String Content
        {
            get { return content; }
            set { content = value; }
        }

        /// <summary>
        /// Defined as the negation of ==, so the two operators always agree.
        /// </summary>
        public static bool operator !=(DataEntity A, DataEntity B)
        {
            return !(A == B);
        }
        /// <summary>
        /// Content is left out, so two records with the same details but different script text are
        /// equal. Trimming makes "A " equal "A". Every compared field must be non-null on both
        /// sides, because Trim is called on each.
        /// </summary>
        public static bool operator ==(DataEntity A, DataEntity B)
        {
            return A.Code.Trim() == B.Code.Trim()
                && A.PartnerName.Trim() == B.PartnerName.Trim()
                && A.ScriptName.Trim() == B.ScriptName.Trim()
                && A.StartingForm.Trim() == B.StartingForm.Trim()
                && A.Status.Trim() == B.Status.Trim()
                && A.Version.Trim() == B.Version.Trim();
        }
        /// <summary>
        /// Records with equal Code strings share a hash whatever their other fields hold.
        /// </summary>
        public override int GetHashCode()
        {
            return Code.GetHashCode();
        }
    }
}
