/*
 * Holds one data row of budget amounts as a DIData object: an account code, row details, two
 * 64-bit numbers and many double debit, credit and balance amounts. Every property setter first
 * passes its own name as a string literal to the inherited RegisterChangedField, then stores the
 * value in a private field. Getters only return the field. No property reads or updates another,
 * so totals and balances are not derived from the other amounts here. BudgetLines is a plain list
 * of these rows with a fixed XML root name.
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
	/// Each value is independent; setting one never changes another, so any required agreement
	/// between amounts has to be kept by the caller.
	/// </summary>
	public class BudgetLine : DIData
	{
		#region Fields

		/// <summary>
		/// Until its setter runs, each field keeps its type default, 0 for numbers and null for
		/// strings, and no name is recorded for it.
		/// </summary>
		private System.Double PrecentOfAnnualBudgetAmountField;
		private System.String RowDetailsField;
		private System.Int64 RowNumberField;
		private System.Double FutExpenSysDebitField;
		private System.Double FutExpenDebitField;
		private System.Double FutExpenSysCreditField;
		private System.Double FutExpenCreditField;
		private System.Double FutIncomesSysCreditField;
		private System.Double FutIncomesSysDebitField;
		private System.Double FutIncomesCreditField;
		private System.Double BudgetSysTotDebitField;
		private System.Double BalSysTotDebitField;
		private System.Double BalTotDebitField;
		private System.Double BudgetTotCreditField;
		private System.Double BudgetSysTotCreditField;
		private System.Double BudgetTotDebitField;
		private System.Double BalSysTotCreditField;
		private System.Double BalTotCreditField;
		/// <summary>
		/// BudgetKey and RowNumber are the only integer values; all amounts are doubles, so sums of
		/// them can carry binary rounding.
		/// </summary>
		private System.Int64 BudgetKeyField;
		private System.String AccountCodeField;
		private System.Double FutureIncomeDebField;

		#endregion

		#region Properties

		/// <summary>
		/// Read-only and not tracked; each read returns the result of the inherited LazyGetFields
		/// call.
		/// </summary>
		public UserFields UserFields { get { return this.LazyGetFields(); } }
		public System.Double PrecentOfAnnualBudgetAmount {
			get { return PrecentOfAnnualBudgetAmountField; }
			set {
				// The name is recorded before the value is stored and is recorded again on every
				// set, including one that stores the current value.
				this.RegisterChangedField("PrecentOfAnnualBudgetAmount");
				PrecentOfAnnualBudgetAmountField = value;
			}
		}
		public System.String RowDetails {
			get { return RowDetailsField; }
			set {
				this.RegisterChangedField("RowDetails");
				RowDetailsField = value;
			}
		}
		/// <summary>
		/// RowNumber accepts any Int64, including 0 and negatives, with no check against other
		/// rows.
		/// </summary>
		public System.Int64 RowNumber {
			get { return RowNumberField; }
			set {
				this.RegisterChangedField("RowNumber");
				RowNumberField = value;
			}
		}
	
		/// <summary>
		/// Setting this leaves BudgetSysTotDebit, BalSysTotDebit and every other total unchanged;
		/// those change only through their own setters.
		/// </summary>
		public System.Double FutExpenSysDebit {
			get { return FutExpenSysDebitField; }
			set {
				this.RegisterChangedField("FutExpenSysDebit");
				FutExpenSysDebitField = value;
			}
		}
		public System.Double FutExpenDebit {
			get { return FutExpenDebitField; }
			set {
				this.RegisterChangedField("FutExpenDebit");
				FutExpenDebitField = value;
			}
		}
		public System.Double FutExpenSysCredit {
			get { return FutExpenSysCreditField; }
			set {
				this.RegisterChangedField("FutExpenSysCredit");
				FutExpenSysCreditField = value;
			}
		}
		public System.Double FutExpenCredit {
			get { return FutExpenCreditField; }
			set {
				this.RegisterChangedField("FutExpenCredit");
				FutExpenCreditField = value;
			}
		}
		public System.Double FutIncomesSysCredit {
			get { return FutIncomesSysCreditField; }
			set {
				this.RegisterChangedField("FutIncomesSysCredit");
				FutIncomesSysCreditField = value;
			}
		}
		public System.Double FutIncomesSysDebit {
			get { return FutIncomesSysDebitField; }
			set {
				this.RegisterChangedField("FutIncomesSysDebit");
				FutIncomesSysDebitField = value;
			}
		}
		public System.Double FutIncomesCredit {
			get { return FutIncomesCreditField; }
			set {
				this.RegisterChangedField("FutIncomesCredit");
				FutIncomesCreditField = value;
			}
		}
		public System.Double BudgetSysTotDebit {
			get { return BudgetSysTotDebitField; }
			set {
				this.RegisterChangedField("BudgetSysTotDebit");
				BudgetSysTotDebitField = value;
			}
		}
		public System.Double BalSysTotDebit {
			get { return BalSysTotDebitField; }
			set {
				this.RegisterChangedField("BalSysTotDebit");
				BalSysTotDebitField = value;
			}
		}
		public System.Double BalTotDebit {
			get { return BalTotDebitField; }
			set {
				this.RegisterChangedField("BalTotDebit");
				BalTotDebitField = value;
			}
		}
		public System.Double BudgetTotCredit {
			get { return BudgetTotCreditField; }
			set {
				this.RegisterChangedField("BudgetTotCredit");
				BudgetTotCreditField = value;
			}
		}
		public System.Double BudgetSysTotCredit {
			get { return BudgetSysTotCreditField; }
			set {
				this.RegisterChangedField("BudgetSysTotCredit");
				BudgetSysTotCreditField = value;
			}
		}
		public System.Double BudgetTotDebit {
			get { return BudgetTotDebitField; }
			set {
				this.RegisterChangedField("BudgetTotDebit");
				BudgetTotDebitField = value;
			}
		}
		public System.Double BalSysTotCredit {
			get { return BalSysTotCreditField; }
			set {
				this.RegisterChangedField("BalSysTotCredit");
				BalSysTotCreditField = value;
			}
		}
		public System.Double BalTotCredit {
			get { return BalTotCreditField; }
			set {
				this.RegisterChangedField("BalTotCredit");
				BalTotCreditField = value;
			}
		}
		/// <summary>
		/// BudgetKey is stored as given; nothing in this class checks it against AccountCode or any
		/// other object.
		/// </summary>
		public System.Int64 BudgetKey {
			get { return BudgetKeyField; }
			set {
				this.RegisterChangedField("BudgetKey");
				BudgetKeyField = value;
			}
		}
		/// <summary>
		/// A null or empty code is stored as is and still recorded as changed.
		/// </summary>
		public System.String AccountCode {
			get { return AccountCodeField; }
			set {
				this.RegisterChangedField("AccountCode");
				AccountCodeField = value;
			}
		}
		/// <summary>
		/// Tracked under its own literal FutureIncomeDeb, which is separate from
		/// FutIncomesSysDebit; setting one never affects the other.
		/// </summary>
		public System.Double FutureIncomeDeb {
			get { return FutureIncomeDebField; }
			set {
				this.RegisterChangedField("FutureIncomeDeb");
				FutureIncomeDebField = value;
			}
		}

		#endregion
	}

    /// <summary>
    /// When serialized with XmlSerializer, a list of rows is written under the root element named
    /// here.
    /// </summary>
    [XmlRoot(ElementName = "BudgetLines")]
    public class BudgetLines : List<BudgetLine>
    {
    }
}
