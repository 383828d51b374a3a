/*
 * Holds an approval template ID and remarks for a payment approval request as a DIData object, and
 * Payments_ApprovalRequests lists them under a matching XML root element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class Payments_ApprovalRequest:DIData
    {
        #region Private Fields
        private Int64 ApprovalTemplatesIDField;
        private string RemarksField;
        #endregion

        #region public Properties
        public Int64 ApprovalTemplatesID
        {
            get { return ApprovalTemplatesIDField; }
            // Until assigned, the ID reads 0 and Remarks reads null. Assigning either one, even to
            // those same values, still calls RegisterChangedField.
            set { RegisterChangedField("ApprovalTemplatesID"); ApprovalTemplatesIDField = value; }
        }
        public string Remarks
        {
            get { return RemarksField; }
            set { RegisterChangedField("Remarks"); RemarksField = value; }
        }
        #endregion
    }

    [XmlRoot(ElementName = "Payments_ApprovalRequests")]
    public class Payments_ApprovalRequests : List<Payments_ApprovalRequest>
    {

    }
}
