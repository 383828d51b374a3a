/*
 * Wraps a single long LandedCostNumber that is reported to RegisterChangedField on each set. It
 * also declares a list of such records whose XML root is named LandedCostsParams, with an s after
 * Costs that the class name lacks.
 */
using System;
using System.Collections.Generic;
using SAP.JalbeVio.DIAPI.DataObject;
using System.ComponentModel;
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    #region mode = Single
	public class LandedCostParams : DIData
	{
		private long LandedCostNumberField;
		public  long LandedCostNumber 
	    { 
			get { return LandedCostNumberField; } 
			set { RegisterChangedField("LandedCostNumber");  LandedCostNumberField= value; } 
		}
	}
    #endregion
    #region mode = List
	[XmlRoot(ElementName="LandedCostsParams")]
	public class LandedCostsParams :List<LandedCostParams> {}
    #endregion
}
