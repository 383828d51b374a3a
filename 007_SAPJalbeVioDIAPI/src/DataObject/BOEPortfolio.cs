/*
 * Describes one BOE portfolio as a numeric entry plus ID, code, number and description strings.
 * Each setter reports its property name to the inherited RegisterChangedField and then stores the
 * value, and each getter returns its field directly.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BOEPortfolio : DIData
    {
        /// <summary>
        /// Int64 starts at 0, so a read cannot show whether 0 was set or never assigned.
        /// </summary>
        private Int64 PortfolioEntryField;

        private string PortfolioIDField;

        private string PortfolioCodeField;

        /// <summary>
        /// PortfolioNum is a string rather than a number, so leading zeros or letters in it survive
        /// unchanged.
        /// </summary>
        private string PortfolioNumField;

        private string PortfolioDescriptionField;

        public Int64 PortfolioEntry
        {
            get
            {
                return PortfolioEntryField;
            }
            set
            {
                RegisterChangedField("PortfolioEntry");
                PortfolioEntryField = value;
            }
        }

        public string PortfolioID
        {
            get
            {
                return PortfolioIDField;
            }
            set
            {
                RegisterChangedField("PortfolioID");
                PortfolioIDField = value;
            }
        }

        public string PortfolioCode
        {
            get
            {
                return PortfolioCodeField;
            }
            set
            {
                RegisterChangedField("PortfolioCode");
                PortfolioCodeField = value;
            }
        }

        public string PortfolioNum
        {
            get
            {
                return PortfolioNumField;
            }
            set
            {
                RegisterChangedField("PortfolioNum");
                PortfolioNumField = value;
            }
        }

        public string PortfolioDescription
        {
            get
            {
                return PortfolioDescriptionField;
            }
            set
            {
                // The registered name must match the property name exactly. The literal is not
                // tied to the property by the compiler, so renaming the property requires updating
                // the literal too.
                RegisterChangedField("PortfolioDescription");
                PortfolioDescriptionField = value;
            }
        }
    }
}
