/*
 * Carries PortfolioEntry, PortfolioID and PortfolioCode, the part of the portfolio record without
 * its number and description. The setters register their property names with the inherited
 * RegisterChangedField before storing.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class BOEPortfolioParams : DIData
    {
        private Int64 PortfolioEntryField;

        /// <summary>
        /// String fields start as null until a setter runs.
        /// </summary>
        private string PortfolioIDField;

        private string PortfolioCodeField;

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
                // Registration happens before the write, so an exception from RegisterChangedField
                // leaves the old ID in place.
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
    }
}
