/*
 * Describes one cost line: a code, an amount pair, a factor, two open-amount values, and three
 * nested enums for allocation basis, cost type and customs inclusion. Each property reports its
 * name to RegisterChangedField before storing its value. The list type declared here is the
 * collection that LandedCost holds as LandedCost_CostLines.
 */
using System;
using System.Collections.Generic;
using SAP.JalbeVio.DIAPI.DataObject;
using System.ComponentModel;
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    #region mode = Single
	public class LandedCost_CostLine : DIData
	{
		private long DocEntryField;
		public  long DocEntry 
	    { 
			get { return DocEntryField; } 
			set { RegisterChangedField("DocEntry");  DocEntryField= value; } 
		}
		private string LandedCostCodeField;
		public  string LandedCostCode 
	    { 
			get { return LandedCostCodeField; } 
			set { RegisterChangedField("LandedCostCode");  LandedCostCodeField= value; } 
		}
        /// <summary>
        /// Six members numbered 0 to 5 in listed order. A new instance starts at
        /// asCashValueBeforeCustoms, the 0 member, until AllocationBy is set.
        /// </summary>
        public enum AllocationByType
        {
			asCashValueBeforeCustoms = 0,
			asCashValueAfterCustoms = 1,
			asQuantity = 2,
			asWeight = 3,
			asVolume = 4,
			asEqual = 5,
        }
		private LandedCost_CostLine.AllocationByType AllocationByField;
		public  LandedCost_CostLine.AllocationByType AllocationBy 
	    { 
			get { return AllocationByField; } 
			set { RegisterChangedField("AllocationBy");  AllocationByField= value; } 
		}
		private double AmountField;
		public  double Amount 
	    { 
			get { return AmountField; } 
			set { RegisterChangedField("Amount");  AmountField= value; } 
		}
		private double AmountFCField;
		public  double AmountFC 
	    { 
			get { return AmountFCField; } 
			set { RegisterChangedField("AmountFC");  AmountFCField= value; } 
		}
		private double FactorField;
		/// <summary>
		/// Factor is stored as given; nothing here computes it from Amount, AllocationBy or any
		/// line.
		/// </summary>
		public  double Factor 
	    { 
			get { return FactorField; } 
			set { RegisterChangedField("Factor");  FactorField= value; } 
		}
        public enum CostTypeType
        {
			asFixedCosts = 0,
			asVariableCosts = 1,
        }
		/// <summary>
		/// Defaults to asFixedCosts, the 0 member. Casting 1 gives asVariableCosts, and other
		/// integers give values with no named member.
		/// </summary>
		private LandedCost_CostLine.CostTypeType CostTypeField;
		public  LandedCost_CostLine.CostTypeType CostType 
	    { 
			get { return CostTypeField; } 
			set { RegisterChangedField("CostType");  CostTypeField= value; } 
		}
        public enum IncludeForCustomsType
        {
			tNO = 0,
			tYES = 1,
        }
		private LandedCost_CostLine.IncludeForCustomsType IncludeForCustomsField;
		public  LandedCost_CostLine.IncludeForCustomsType IncludeForCustoms 
	    { 
			get { return IncludeForCustomsField; } 
			set { RegisterChangedField("IncludeForCustoms");  IncludeForCustomsField= value; } 
		}
		private double OpenAmountField;
		/// <summary>
		/// OpenAmount is its own field, not derived from Amount. The two hold whatever the caller
		/// sets, with no check that one stays within the other.
		/// </summary>
		public  double OpenAmount 
	    { 
			get { return OpenAmountField; } 
			set { RegisterChangedField("OpenAmount");  OpenAmountField= value; } 
		}
		private double OpenAmountFCField;
		public  double OpenAmountFC 
	    { 
			get { return OpenAmountFCField; } 
			set { RegisterChangedField("OpenAmountFC");  OpenAmountFCField= value; } 
		}
	}
    #endregion
    #region mode = List
	/// <summary>
	/// The root element name is the same text as the LandedCost property that holds this list.
	/// </summary>
	[XmlRoot(ElementName="LandedCost_CostLines")]
	public class LandedCost_CostLines :List<LandedCost_CostLine> {}
    #endregion
}
