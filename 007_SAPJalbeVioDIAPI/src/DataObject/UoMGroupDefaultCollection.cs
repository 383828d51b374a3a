/*
 * Defines UoMGroupDefinition, a long AlternateUoM with two double quantities. It also defines
 * UoMGroupDefinitionCollection, the List of these definitions held by UnitOfMeasurementGroup.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class UoMGroupDefinition : DIData
    {   
        private long AlternateUoMField;

        public long AlternateUoM
        {
            get { return this.AlternateUoMField; }
            set { RegisterChangedField("AlternateUoM"); this.AlternateUoMField = value; }
        }

        /// <summary>
        /// AlternateQuantity and BaseQuantity are stored separately, and both start at 0. Nothing
        /// here forbids zero, negative or NaN values in either, and nothing relates one to the
        /// other.
        /// </summary>
        private double AlternateQuantityField;

        public double AlternateQuantity
        {
            get { return this.AlternateQuantityField; }
            set { RegisterChangedField("AlternateQuantity"); this.AlternateQuantityField = value; }
        }

        private double BaseQuantityField;

        public double BaseQuantity
        {
            get { return this.BaseQuantityField; }
            set { RegisterChangedField("BaseQuantity"); this.BaseQuantityField = value; }
        }
    }

    /// <summary>
    /// Unit of measurement group definition list
    /// </summary>
    [XmlRoot(ElementName = "UoMGroupDefinitionCollection")]
    public class UoMGroupDefinitionCollection : List<UoMGroupDefinition>
    {
    }
}
