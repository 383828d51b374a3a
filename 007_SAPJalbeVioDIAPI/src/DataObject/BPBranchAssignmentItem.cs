/*
 * Pairs a BPCode with a BPLID; both setters register their property name with the inherited
 * RegisterChangedField before storing the value.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BPBranchAssignmentItem : DIData
    {
        private string BPCodeField;

        /// <summary>
        /// BPLID is an Int64 that starts at 0 until assigned. Nothing here checks for duplicates
        /// across the items in a BPBranchAssignment list.
        /// </summary>
        private Int64 BPLIDField;

        public string BPCode
        {
            get
            {
                return BPCodeField;
            }
            set
            {
                RegisterChangedField("BPCode");
                BPCodeField = value;
            }
        }

        public Int64 BPLID
        {
            get
            {
                return BPLIDField;
            }
            set
            {
                RegisterChangedField("BPLID");
                BPLIDField = value;
            }
        }
    }
}
