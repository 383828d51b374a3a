/*
 * Identifies a check row by deposit ID and check ID, and each setter registers its change before
 * storing it. CancelCheckRowsParams wraps a list of these under the XML root
 * CancelCheckRowsParams.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class CancelCheckRowParams : DIData
    {
        /// <summary>
        /// Both IDs read 0 on a new row, and only the properties that were actually assigned carry
        /// registered changes.
        /// </summary>
        private long DepositIDField;

        private long CheckIDField;

        /// <summary>
        /// The unique key for deposits
        /// </summary>
        public long DepositID
        {
            get
            {
                return this.DepositIDField;
            }
            set
            {
                this.RegisterChangedField("DepositID");
                this.DepositIDField = value;
            }
        }

        /// <summary>
        /// The unique key of the checks table.
        /// </summary>
        public long CheckID
        {
            get
            {
                return this.CheckIDField;
            }
            set
            {
                this.RegisterChangedField("CheckID");
                this.CheckIDField = value;
            }
        }
    }

    /// <summary>
    /// An empty list still serializes as a CancelCheckRowsParams root element with no children.
    /// </summary>
    [XmlRoot(ElementName = "CancelCheckRowsParams")]
    public class CancelCheckRowsParams : List<CancelCheckRowParams>
    {
    }
}
