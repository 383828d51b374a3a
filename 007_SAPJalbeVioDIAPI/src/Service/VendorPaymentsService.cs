using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service {
  public class VendorPaymentsService : DIService {

    /// <summary>
    /// Identifies the vendor payments service to the remote interface.
    /// </summary>
    public static int SERVICE_CODE = 46;

    /// <summary>
    /// Adds an VendorPayments
    /// </summary>
    /// <param name="Payment">A data object of the VendorPayments</param>
    /// <returns>A data object of the VendorPayments Params</returns>
    [Command(201)]
    public PaymentParams Add(Payment Payment) {
      return InvokeDiService<PaymentParams>("VendorPaymentsService", "Add", 201, new object[] { Payment });
    }

    /// <summary>
    /// Gets an VendorPayments
    /// </summary>
    /// <param name="PaymentParams">A data object of the VendorPayments Params</param>
    /// <returns>A data object of the VendorPayments</returns>
    [Command(200)]
    public Payment GetByParams(PaymentParams PaymentParams) {
      return InvokeDiService<Payment>("VendorPaymentsService", "GetByParams", 200, new object[] { PaymentParams });
    }

    /// <summary>
    /// Updates an VendorPayments
    /// </summary>
    /// <param name="Payment">A data object of the VendorPayments</param>
    [Command(202)]
    public void Update(Payment Payment) {
      InvokeDiService<object>("VendorPaymentsService", "Update", 202, new object[] { Payment });
    }

    /// <summary>
    /// Removes an VendorPayments
    /// </summary>
    /// <param name="PaymentParams">A data object of the VendorPayments Params</param>
    [Command(203)]
    public void Remove(PaymentParams PaymentParams) {
      InvokeDiService<object>("VendorPaymentsService", "Remove", 203, new object[] { PaymentParams });
    }

    /// <summary>
    /// Cancels an VendorPayments
    /// </summary>
    /// <param name="PaymentParams">A data object of the VendorPayments Params</param>
    [Command(205)]
    public void Cancel(PaymentParams PaymentParams) {
      // Cancel uses command 205, distinct from Remove at 203.
      InvokeDiService<object>("VendorPaymentsService", "Cancel", 205, new object[] { PaymentParams });
    }

    /// <summary>
    /// Save the current document as a draft. If there is a current draft, it will be overridden with the new data
    /// </summary>
    [Command(210)]
    public void SaveDraftToDocument() {
      // Sends no arguments, so it acts on whatever document the remote side holds as current.
      InvokeDiService<object>("VendorPaymentsService", "SaveDraftToDocument", 210, new object[0]);
    }

    /// <summary>
    /// Get approval templates relevant for the current document
    /// </summary>
    /// <returns>An empty document containing the approval templates</returns>
    [Command(211)]
    public Payment GetApprovalTemplates() {
      // Sends no key; the returned Payment is an otherwise empty document carrying the approval
      // templates.
      return InvokeDiService<Payment>("VendorPaymentsService", "GetApprovalTemplates", 211, new object[0]);
    }
  }

}
