namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Represents the keys identifying an inventory posting
    /// </summary>
    public class InventoryPostingParams : DIData
    {
        #region Fields

        /// <summary>
        /// Both keys default to 0, and either can be sent alone because each setter registers only
        /// its own name.
        /// </summary>
        private long DocumentEntryField;
        private long DocumentNumberField;

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the document entry field.
        /// </summary>
        /// <value>The document entry field.</value>
        public long DocumentEntry
        {
            get { return DocumentEntryField; }
            set
            {
                // The document entry is registered on every assignment, regardless of its value.
                RegisterChangedField("DocumentEntry");
                DocumentEntryField = value;
            }
        }

        /// <summary>
        /// Gets or sets the document number field.
        /// </summary>
        /// <value>The document number field.</value>
        public long DocumentNumber
        {
            get { return DocumentNumberField; }
            set
            {
                RegisterChangedField("DocumentNumber");
                DocumentNumberField = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// The XML root name is fixed as "InventoryPostingParamsCollection".
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "InventoryPostingParamsCollection")]
	public class InventoryPostingParamsCollection : System.Collections.Generic.List<InventoryPostingParams>
	{
	}


}
