/*
 * Models one instruction record: a numeric entry, a code, a description and a yes/no cancel flag
 * held as a nested enum. As in the sibling records, every setter hands its property name to the
 * inherited RegisterChangedField before writing the backing field.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BOEInstruction : DIData
    {
        private Int64 InstructionEntryField;

        private string InstructionCodeField;

        private string InstructionDescField;

        /// <summary>
        /// An enum field starts at its zero member, here tNO, so a new object reads as not a cancel
        /// instruction.
        /// </summary>
        private IsCancelInstructionType IsCancelInstructionField;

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
                RegisterChangedField("InstructionCode");
                InstructionCodeField = value;
            }
        }

        public string InstructionDesc
        {
            get
            {
                return InstructionDescField;
            }
            set
            {
                RegisterChangedField("InstructionDesc");
                InstructionDescField = value;
            }
        }

        public IsCancelInstructionType IsCancelInstruction
        {
            get
            {
                return IsCancelInstructionField;
            }
            set
            {
                RegisterChangedField("IsCancelInstruction");
                IsCancelInstructionField = value;
            }
        }

        /// <summary>
        /// The members carry the implicit values tNO = 0 and tYES = 1. XmlSerializer writes enums
        /// by member name, so renaming a member changes the XML and reordering the members changes
        /// their numbers.
        /// </summary>
        public enum IsCancelInstructionType
        {
            tNO,

            tYES,
        }
    }
}
