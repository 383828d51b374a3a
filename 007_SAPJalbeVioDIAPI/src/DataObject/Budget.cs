/*
 * Holds one budget record for an account. It has Sys and Loc variants of future expense and
 * revenue amounts, annual totals and balances, a parent account key and percentage, division,
 * numerator, scenario, and two line collections. Each setter reports its property name through the
 * inherited RegisterChangedField and then stores the value, and each getter returns the field as
 * is. No property derives one amount from another, so a Sys value and its Loc partner, or a total
 * and its balance, stay in step only if the caller sets both. Each read of UserFields fetches them
 * through LazyGetFields.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class Budget : DIData
    {
        /// <summary>
        /// Amounts are doubles that default to 0.0. The Sys and Loc fields are stored separately,
        /// so assigning FutureAnnualExpensesCreditSys leaves FutureAnnualExpensesCreditLoc at
        /// whatever it already held.
        /// </summary>
        private double FutureAnnualExpensesCreditSysField;
        private double FutureAnnualExpensesCreditLocField;
        private double FutureAnnualExpensesDebitSysField;
        private double FutureAnnualExpensesDebitLocField;
        /// <summary>
        /// The two FutureAnnualRevenues fields have no Sys or Loc split, unlike the expense fields
        /// and the FutureRevenuesDebit pair.
        /// </summary>
        private double FutureAnnualRevenuesCreditField;
        private double FutureAnnualRevenuesDebitField;
        private double FutureRevenuesDebitSysField;
        private double FutureRevenuesDebitLocField;
        /// <summary>
        /// There is no range check here, so any double, including a negative one, is stored as
        /// given.
        /// </summary>
        private double ParentAccPercentField;
        /// <summary>
        /// Kept as a string, not a date, so no parsing or format check happens on assignment.
        /// </summary>
        private string StartofFiscalYearField;
        private string ParentAccountKeyField;
        /// <summary>
        /// Totals and balances are independent fields, and no balance is computed from a total. For
        /// example, setting TotalAnnualBudgetDebitSys to 1000 on a new instance leaves
        /// BudgetBalanceDebitSys at 0.
        /// </summary>
        private double TotalAnnualBudgetDebitSysField;
        private double BudgetBalanceDebitSysField;
        private double BudgetBalanceDebitLocField;
        private double TotalAnnualBudgetDebitLocField;
        private double TotalAnnualBudgetCreditSysField;
        private double TotalAnnualBudgetCreditLocField;
        private double BudgetBalanceCreditSysField;
        private double BudgetBalanceCreditLocField;
        /// <summary>
        /// DivisionCode, Numerator and BudgetScenario are longs that read 0 until set.
        /// </summary>
        private long DivisionCodeField;
        private string AccountCodeField;
        private long NumeratorField;
        private long BudgetScenarioField;
        /// <summary>
        /// Both line collections start as null and nothing here creates them. Reading BudgetLines
        /// on a new instance returns null, so callers must assign a collection before adding lines.
        /// </summary>
        private BudgetLines BudgetLinesField;
        private BudgetCostAccountingLines BudgetCostAccountingLinesField;

        /// <summary>
        /// Each read calls LazyGetFields. The property has no setter and never registers a change.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return LazyGetFields();
            }
        }

        public double FutureAnnualExpensesCreditSys
        {
            get
            {
                return FutureAnnualExpensesCreditSysField;
            }
            set
            {
                // Every setter in this class follows this pattern: register the name, then assign,
                // without comparing with the old value. Writing the same amount again is still
                // registered.
                RegisterChangedField("FutureAnnualExpensesCreditSys");
                FutureAnnualExpensesCreditSysField = value;
            }
        }

        public double FutureAnnualExpensesCreditLoc
        {
            get
            {
                return FutureAnnualExpensesCreditLocField;
            }
            set
            {
                RegisterChangedField("FutureAnnualExpensesCreditLoc");
                FutureAnnualExpensesCreditLocField = value;
            }
        }

        public double FutureAnnualExpensesDebitSys
        {
            get
            {
                return FutureAnnualExpensesDebitSysField;
            }
            set
            {
                RegisterChangedField("FutureAnnualExpensesDebitSys");
                FutureAnnualExpensesDebitSysField = value;
            }
        }

        public double FutureAnnualExpensesDebitLoc
        {
            get
            {
                return FutureAnnualExpensesDebitLocField;
            }
            set
            {
                RegisterChangedField("FutureAnnualExpensesDebitLoc");
                FutureAnnualExpensesDebitLocField = value;
            }
        }

        public double FutureAnnualRevenuesCredit
        {
            get
            {
                return FutureAnnualRevenuesCreditField;
            }
            set
            {
                RegisterChangedField("FutureAnnualRevenuesCredit");
                FutureAnnualRevenuesCreditField = value;
            }
        }

        public double FutureAnnualRevenuesDebit
        {
            get
            {
                return FutureAnnualRevenuesDebitField;
            }
            set
            {
                RegisterChangedField("FutureAnnualRevenuesDebit");
                FutureAnnualRevenuesDebitField = value;
            }
        }

        public double FutureRevenuesDebitSys
        {
            get
            {
                return FutureRevenuesDebitSysField;
            }
            set
            {
                RegisterChangedField("FutureRevenuesDebitSys");
                FutureRevenuesDebitSysField = value;
            }
        }

        public double FutureRevenuesDebitLoc
        {
            get
            {
                return FutureRevenuesDebitLocField;
            }
            set
            {
                RegisterChangedField("FutureRevenuesDebitLoc");
                FutureRevenuesDebitLocField = value;
            }
        }

        public double ParentAccPercent
        {
            get
            {
                return ParentAccPercentField;
            }
            set
            {
                RegisterChangedField("ParentAccPercent");
                ParentAccPercentField = value;
            }
        }

        public string StartofFiscalYear
        {
            get
            {
                return StartofFiscalYearField;
            }
            set
            {
                RegisterChangedField("StartofFiscalYear");
                StartofFiscalYearField = value;
            }
        }

        /// <summary>
        /// ParentAccountKey and AccountCode are separate strings, and no link between them is
        /// enforced here.
        /// </summary>
        public string ParentAccountKey
        {
            get
            {
                return ParentAccountKeyField;
            }
            set
            {
                RegisterChangedField("ParentAccountKey");
                ParentAccountKeyField = value;
            }
        }

        public double TotalAnnualBudgetDebitSys
        {
            get
            {
                return TotalAnnualBudgetDebitSysField;
            }
            set
            {
                RegisterChangedField("TotalAnnualBudgetDebitSys");
                TotalAnnualBudgetDebitSysField = value;
            }
        }

        public double BudgetBalanceDebitSys
        {
            get
            {
                return BudgetBalanceDebitSysField;
            }
            set
            {
                RegisterChangedField("BudgetBalanceDebitSys");
                BudgetBalanceDebitSysField = value;
            }
        }

        public double BudgetBalanceDebitLoc
        {
            get
            {
                return BudgetBalanceDebitLocField;
            }
            set
            {
                RegisterChangedField("BudgetBalanceDebitLoc");
                BudgetBalanceDebitLocField = value;
            }
        }

        public double TotalAnnualBudgetDebitLoc
        {
            get
            {
                return TotalAnnualBudgetDebitLocField;
            }
            set
            {
                RegisterChangedField("TotalAnnualBudgetDebitLoc");
                TotalAnnualBudgetDebitLocField = value;
            }
        }

        public double TotalAnnualBudgetCreditSys
        {
            get
            {
                return TotalAnnualBudgetCreditSysField;
            }
            set
            {
                RegisterChangedField("TotalAnnualBudgetCreditSys");
                TotalAnnualBudgetCreditSysField = value;
            }
        }

        public double TotalAnnualBudgetCreditLoc
        {
            get
            {
                return TotalAnnualBudgetCreditLocField;
            }
            set
            {
                RegisterChangedField("TotalAnnualBudgetCreditLoc");
                TotalAnnualBudgetCreditLocField = value;
            }
        }

        public double BudgetBalanceCreditSys
        {
            get
            {
                return BudgetBalanceCreditSysField;
            }
            set
            {
                RegisterChangedField("BudgetBalanceCreditSys");
                BudgetBalanceCreditSysField = value;
            }
        }

        public double BudgetBalanceCreditLoc
        {
            get
            {
                return BudgetBalanceCreditLocField;
            }
            set
            {
                RegisterChangedField("BudgetBalanceCreditLoc");
                BudgetBalanceCreditLocField = value;
            }
        }

        public long DivisionCode
        {
            get
            {
                return DivisionCodeField;
            }
            set
            {
                RegisterChangedField("DivisionCode");
                DivisionCodeField = value;
            }
        }

        public string AccountCode
        {
            get
            {
                return AccountCodeField;
            }
            set
            {
                RegisterChangedField("AccountCode");
                AccountCodeField = value;
            }
        }

        public long Numerator
        {
            get
            {
                return NumeratorField;
            }
            set
            {
                RegisterChangedField("Numerator");
                NumeratorField = value;
            }
        }

        public long BudgetScenario
        {
            get
            {
                return BudgetScenarioField;
            }
            set
            {
                RegisterChangedField("BudgetScenario");
                BudgetScenarioField = value;
            }
        }

        public BudgetLines BudgetLines
        {
            get
            {
                // Returns the stored collection reference itself. Changes made to its contents
                // through that reference do not pass through the setter, so such edits cause no
                // "BudgetLines" registration.
                return BudgetLinesField;
            }
            set
            {
                // Only replacing the whole collection reaches RegisterChangedField. Assigning null
                // is also registered and stored.
                RegisterChangedField("BudgetLines");
                BudgetLinesField = value;
            }
        }

        public BudgetCostAccountingLines BudgetCostAccountingLines
        {
            get
            {
                return BudgetCostAccountingLinesField;
            }
            set
            {
                // The same rule as for BudgetLines applies: edits inside the returned collection
                // are not registered, while replacing the reference is.
                RegisterChangedField("BudgetCostAccountingLines");
                BudgetCostAccountingLinesField = value;
            }
        }
    }
}
