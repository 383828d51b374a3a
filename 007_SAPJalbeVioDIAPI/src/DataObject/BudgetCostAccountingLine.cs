/*
 * Holds one data row as a DIData object: a rule code string, a 64-bit dimension number and four
 * double amounts. Each value sits behind a property whose setter first passes the property's own
 * name to the inherited RegisterChangedField and then stores the value. BudgetCostAccountingLines
 * is a plain list of these rows with a fixed XML root name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SAP.JalbeVio.DIAPI.Core;
using SAP.JalbeVio.DIAPI.Enums;
using SAP.JalbeVio.DIAPI.Services;
using SAP.JalbeVio.DIAPI.Proxies;
using SAP.JalbeVio.DIAPI.Exceptions;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// Backing fields keep their type defaults (0, or null for DistrRuleCode) until a setter runs,
	/// and only setters record a name.
	/// </summary>
	public class BudgetCostAccountingLine : DIData
	{
		#region Fields

		private System.String DistrRuleCodeField;
		private System.Int64 DimensionField;
		private System.Double DistrRuleDebitLCField;
		private System.Double DistrRuleDebitSCField;
		private System.Double DistrRuleCreditLCField;
		private System.Double DistrRuleCreditSCField;

		#endregion

		#region Properties

		/// <summary>
		/// Read-only and not tracked; each read returns whatever the inherited LazyGetFields call
		/// gives back.
		/// </summary>
		public UserFields UserFields { get { return this.LazyGetFields(); } }
		public System.String DistrRuleCode {
			get { return DistrRuleCodeField; }
			set {
				// The name is recorded on every set, even one that stores the current value again;
				// the literal must be edited by hand if the property is renamed.
				this.RegisterChangedField("DistrRuleCode");
				DistrRuleCodeField = value;
			}
		}
		public System.Int64 Dimension {
			get { return DimensionField; }
			set {
				this.RegisterChangedField("Dimension");
				DimensionField = value;
			}
		}
		public System.Double DistrRuleDebitLC {
			get { return DistrRuleDebitLCField; }
			set {
				this.RegisterChangedField("DistrRuleDebitLC");
				DistrRuleDebitLCField = value;
			}
		}
		public System.Double DistrRuleDebitSC {
			get { return DistrRuleDebitSCField; }
			set {
				this.RegisterChangedField("DistrRuleDebitSC");
				DistrRuleDebitSCField = value;
			}
		}
		public System.Double DistrRuleCreditLC {
			get { return DistrRuleCreditLCField; }
			set {
				this.RegisterChangedField("DistrRuleCreditLC");
				DistrRuleCreditLCField = value;
			}
		}
		public System.Double DistrRuleCreditSC {
			get { return DistrRuleCreditSCField; }
			set {
				this.RegisterChangedField("DistrRuleCreditSC");
				DistrRuleCreditSCField = value;
			}
		}

		#endregion
	}

    /// <summary>
    /// When serialized with XmlSerializer, a list of rows is written under the root element named
    /// here.
    /// </summary>
    [XmlRoot(ElementName = "BudgetCostAccountingLines")]
    public class BudgetCostAccountingLines : List<BudgetCostAccountingLine>
    {
    }
}
