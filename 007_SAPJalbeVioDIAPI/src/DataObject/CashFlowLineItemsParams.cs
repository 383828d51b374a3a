/*
 * Carries the ID and name that identify a cash flow line item, and each assignment is registered
 * by property name. CashFlowLineItemsParams lists these objects under the XML root
 * CashFlowLineItemsParams.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class CashFlowLineItemParams : DIData
    {
        private long LineItemIDField;

        private string LineItemNameField;

        /// <remarks/>
        public long LineItemID
        {
            get
            {
                return this.LineItemIDField;
            }
            set
            {
                this.RegisterChangedField("LineItemID");
                this.LineItemIDField = value;
            }
        }

        /// <remarks/>
        public string LineItemName
        {
            get
            {
                return this.LineItemNameField;
            }
            set
            {
                this.RegisterChangedField("LineItemName");
                this.LineItemNameField = value;
            }
        }
    }

    /// <summary>
    /// XmlSerializer writes each item as a CashFlowLineItemParams element, the default name it
    /// takes from the item type.
    /// </summary>
    [XmlRoot(ElementName = "CashFlowLineItemsParams")]
    public class CashFlowLineItemsParams : List<CashFlowLineItemParams>
    {
    }
}
