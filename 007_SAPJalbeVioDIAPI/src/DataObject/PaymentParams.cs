/*
 * Carries a single DocEntry as a DIData object, and its setter reports the name DocEntry to
 * RegisterChangedField before storing the value.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class PaymentParams : DIData
    {
        #region Private Fields
        private Int64 DocEntryField;
        #endregion

        #region public Properties
        public Int64 DocEntry
        {
            get { return DocEntryField; }
            set { RegisterChangedField("DocEntry"); DocEntryField = value; }
        }
        #endregion
    }
}
