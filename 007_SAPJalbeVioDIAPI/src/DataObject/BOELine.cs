/*
 * Represents one BOE line with its keys, due date, bank details, amount and two state values held
 * as nested enums. Every setter passes its property name to the inherited RegisterChangedField
 * before writing its backing field, and each getter returns the stored value unchanged. Values
 * should therefore be set through the properties rather than the fields.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BOELine : DIData
    {
        private Int64 BOEKeyField;

        private Int64 BOENumberField;

        /// <summary>
        /// DueDate is kept as text. Nothing in this class parses it or checks its format, so
        /// whatever string is assigned is passed on as is.
        /// </summary>
        private string DueDateField;

        private string BankField;

        private string BranchField;

        private string AccountNumberField;

        /// <summary>
        /// Amount is a double, so decimal values such as 0.1 are held as binary approximations; it
        /// starts at 0.
        /// </summary>
        private double AmountField;

        /// <summary>
        /// Defaults to boes_Created, the zero member, until it is assigned.
        /// </summary>
        private BOEStatusType BOEStatusField;

        private TransferredType TransferredField;

        public Int64 BOEKey
        {
            get
            {
                return BOEKeyField;
            }
            set
            {
                RegisterChangedField("BOEKey");
                BOEKeyField = value;
            }
        }

        public Int64 BOENumber
        {
            get
            {
                return BOENumberField;
            }
            set
            {
                RegisterChangedField("BOENumber");
                BOENumberField = value;
            }
        }

        public string DueDate
        {
            get
            {
                return DueDateField;
            }
            set
            {
                RegisterChangedField("DueDate");
                DueDateField = value;
            }
        }

        public string Bank
        {
            get
            {
                return BankField;
            }
            set
            {
                RegisterChangedField("Bank");
                BankField = value;
            }
        }

        public string Branch
        {
            get
            {
                return BranchField;
            }
            set
            {
                RegisterChangedField("Branch");
                BranchField = value;
            }
        }

        public string AccountNumber
        {
            get
            {
                return AccountNumberField;
            }
            set
            {
                RegisterChangedField("AccountNumber");
                AccountNumberField = value;
            }
        }

        public double Amount
        {
            get
            {
                return AmountField;
            }
            set
            {
                RegisterChangedField("Amount");
                AmountField = value;
            }
        }

        public BOEStatusType BOEStatus
        {
            get
            {
                return BOEStatusField;
            }
            set
            {
                RegisterChangedField("BOEStatus");
                BOEStatusField = value;
            }
        }

        public TransferredType Transferred
        {
            get
            {
                return TransferredField;
            }
            set
            {
                RegisterChangedField("Transferred");
                TransferredField = value;
            }
        }

        /// <summary>
        /// The implicit values run from boes_Created = 0 to boes_Failed = 6 in declaration order.
        /// Inserting a member before boes_Paid would move boes_Paid from 3 to 4 and shift every
        /// later value with it.
        /// </summary>
        public enum BOEStatusType
        {
            boes_Created,

            boes_Sent,

            boes_Deposited,

            boes_Paid,

            boes_Cancelled,

            boes_Closed,

            boes_Failed,
        }

        /// <summary>
        /// tNO = 0 is the default, so a new line reads as not transferred.
        /// </summary>
        public enum TransferredType
        {
            tNO,

            tYES,
        }
    }
}
