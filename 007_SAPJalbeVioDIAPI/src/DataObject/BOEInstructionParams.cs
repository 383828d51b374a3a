/*
 * Holds the InstructionEntry and InstructionCode pair from the instruction record, without its
 * description or cancel flag; each setter registers its property name with the inherited
 * RegisterChangedField before storing.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BOEInstructionParams : DIData
    {
        private Int64 InstructionEntryField;

        private string InstructionCodeField;

        public Int64 InstructionEntry
        {
            get
            {
                return InstructionEntryField;
            }
            set
            {
                RegisterChangedField("InstructionEntry");
                InstructionEntryField = value;
            }
        }

        public string InstructionCode
        {
            get
            {
                return InstructionCodeField;
            }
            set
            {
                // A null or any other string is stored as given; no check runs first.
                RegisterChangedField("InstructionCode");
                InstructionCodeField = value;
            }
        }
    }
}
