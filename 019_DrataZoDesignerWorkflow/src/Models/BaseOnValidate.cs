/*
 * Checks that each user task fed by a command input may base its business object on the business
 * object of its source data object. The constructor stores the process and fills a fixed list of
 * allowed (source, target) name pairs once. Check then walks the process's user tasks, finds the
 * data object behind the first command association, and looks the pair up in that list. A task
 * that updates its own business object is exempt. Any other missing pair stops validation with an
 * ElementValidationException, and Check returns true only when no task fails.
 */
using System;
using System.Collections.Generic;
using DrataZo.Designer.Workflow.Exceptions;

namespace DrataZo.Designer.Workflow.Models
{
    public class BaseOnValidate:IValidationRule
    {

        /// <summary>
        /// Process whose elements are checked. It is set once by the constructor, and Check reads
        /// it both for the user tasks and for resolving association sources by ID.
        /// </summary>
        ProcessModel p ;
        /// <summary>
        /// Allowed basing relations: Item1 is the business object name of the source data object,
        /// and Item2 is that of the user task built on it. Pairs are directional, so
        /// ("PurchaseInvoices", "LandedCosts") does not allow the reverse, since that pair is not
        /// listed.
        /// </summary>
        private List<Tuple<string, string>> baseRel = new List<Tuple<string, string>>();

        /// <summary>
        /// Fills baseRel with the fixed pairs. It is called only from the constructor, so each
        /// instance has its own copy. Order and repeated entries make no difference, because Check
        /// only asks whether some matching pair exists. No pair names the same object on both
        /// sides.
        /// </summary>
        void InitBaserel()
        {
            // Each pair lets a task on the second name be based on a data object with the first
            // name.
            Tuple<string, string> rel = new Tuple<string, string>("Quotations", "Orders");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("Quotations", "DeliveryNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("Quotations", "Invoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("Quotations", "ReserveInvoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("Orders", "DeliveryNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("Orders", "Invoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("DownPaymentInvoices", "Orders");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("Orders", "ReserveInvoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("DeliveryNotes", "Returns");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("DeliveryNotes", "Invoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("Returns", "CreditNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("Returns", "DeliveryNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("DownPaymentInvoices", "CreditNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("Invoices", "CreditNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("ReserveInvoices", "DeliveryNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("ReserveInvoices", "CreditNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseQuotations", "PurchaseOrders");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseQuotations", "PurchaseInvoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseQuotations", "ReserveInvoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseQuotations", "PurchaseReserveInvoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseOrders", "PurchaseDownPaymentInvoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseOrders", "PurchaseDownPaymentRequests");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseQuotations", "PurchaseDownPaymentInvoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseOrders", "PurchaseReserveInvoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseDeliveryNotes", "PurchaseDownPaymentInvoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("ReserveInvoices", "Quotations");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("DownPaymentInvoices", "Quotations");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("Orders", "Quotations");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("DeliveryNotes", "Quotations");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("Invoices", "Quotations");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("ReserveInvoices", "Orders");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("DeliveryNotes", "Orders");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("Invoices", "Orders");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("Orders", "DownPaymentRequests");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("DownPaymentInvoices", "DeliveryNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("Returns", "DeliveryNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("Invoices", "DeliveryNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("DeliveryNotes", "ReserveInvoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseDeliveryNotes", "ReserveInvoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("CreditNotes", "Returns");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("DeliveryNotes", "Returns");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("CreditNotes", "Invoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("CreditNotes", "DownPaymentRequests");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseReserveInvoices", "PurchaseQuotations");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseDownPaymentInvoices", "PurchaseQuotations");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseOrders", "PurchaseQuotations");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseDeliveryNotes", "PurchaseQuotations");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseQuotations", "PurchaseDeliveryNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseInvoices", "PurchaseQuotations");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseQuotations", "PurchaseInvoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("ReserveInvoices", "PurchaseQuotations");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseDownPaymentInvoices", "PurchaseOrders");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseDeliveryNotes", "PurchaseOrders");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseOrders", "PurchaseDeliveryNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseOrders", "PurchaseInvoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseInvoices", "PurchaseOrders");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseDownPaymentRequests", "PurchaseInvoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseOrders", "ReserveInvoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseReserveInvoices", "PurchaseOrders");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseDownPaymentInvoices", "PurchaseDeliveryNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("Returns", "PurchaseDeliveryNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseDeliveryNotes", "Returns");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseInvoices", "PurchaseDeliveryNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseDeliveryNotes", "PurchaseInvoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("Returns", "PurchaseCreditNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseCreditNotes", "Returns");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseDeliveryNotes", "Returns");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseInvoices", "PurchaseCreditNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseCreditNotes", "PurchaseInvoices");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseDownPaymentInvoices", "PurchaseCreditNotes");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseInvoices", "LandedCosts");
            baseRel.Add(rel);

            rel = new Tuple<string, string>("PurchaseCreditNotes", "PurchaseDownPaymentRequests");
            baseRel.Add(rel);
        }

        /// <summary>
        /// Takes the process to validate and builds the relation list right away, so Check can run
        /// as soon as construction ends.
        /// </summary>
        public BaseOnValidate(ProcessModel px)
        {
            p = px;
            InitBaserel();
        }


        /// <summary>
        /// Returns true when every command-fed user task passes; failure is reported by throwing,
        /// never by returning false. Example: a task with BusinessObject "Invoices" fed by a data
        /// object with BusinessObject "Orders" matches ("Orders", "Invoices") and passes. A task
        /// "Quotations" fed by "Returns" has no pair and throws with the message "Quotations can
        /// not based on Returns".
        /// </summary>
        public bool Check()
        {
            // Derived types of UserTaskModel are included, because GetElementByType also matches
            // subclasses.
            IEnumerable<BaseElementModel> usertasks=p.GetElementByType(typeof(UserTaskModel));
            foreach (BaseElementModel element in usertasks)
            {
                UserTaskModel node = (UserTaskModel)element;
                // Tasks with no input associations are skipped entirely.
                if (node.DataInputAssociations.Count != 0 && node.DataInputAssociations != null)
                {
                    bool isCommand = false;
                    string sourceRefID = string.Empty;
                    // The source of the first association with a Command assignment is kept, and
                    // isCommand turns true if any association has a Command assignment.
                    for (int i = 0; i < node.DataInputAssociations.Count; i++)
                    {
                        DataInputAssociationModel inputAssociation = node.DataInputAssociations[i];
                        if (!isCommand) sourceRefID = inputAssociation.SourceRef.ID;
                        foreach (var item in inputAssociation.Assignments)
                        {
                            if (item.Type == AssignmentType.Command)
                            {
                                isCommand = true;
                            }
                        }

                    }

                    // Tasks without any command assignment are not checked, whatever their inputs
                    // are.
                    if (isCommand == true)
                    {
                        string fromObjectName = string.Empty;
                        string toObjectName = string.Empty;

                        // The source ID is resolved through the process. The business object name
                        // of that data object becomes the left side of the pair looked up below.
                        fromObjectName = (p.FindElement(sourceRefID) as DataObjectModel).BusinessObject;
                        toObjectName = node.BusinessObject;

                        // Updating the same business object is allowed; the remaining user tasks
                        // are still checked.
                        if (toObjectName == fromObjectName && node.OperationType == OperationType.Update)
                        {
                            continue;
                        }

                        // Linear search with exact, case-sensitive string comparison that stops at
                        // the first match.
                        bool contain = false;
                        foreach (var item in baseRel)
                        {                        
                            if (item.Item1 == fromObjectName && item.Item2 == toObjectName)
                            {
                                contain = true;
                                break;
                            }

                        }

                        // No listed pair is a self-pair. So a task with the same business object
                        // as its source that is not an Update always reaches this point and
                        // throws.
                        if (!contain)
                        {
                            throw new ElementValidationException(new ValidationResult { Message = string.Format("{0} can not based on {1}", toObjectName, fromObjectName) });
                        }

                    }

                }

            }
            return true;
        }
    }
}
