using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service {
  public class WizardPaymentMethodsService : DIService {

    /// <summary>
    /// Identifies the payment methods service to the remote interface.
    /// </summary>
    public static int SERVICE_CODE = 147;

    /// <summary>
    /// Gets a payment method
    /// </summary>
    /// <param name="WizardPaymentMethodParams">A data object of the payment method params</param>
    /// <returns>A data object of the payment method</returns>
    [Command(200)]
    public WizardPaymentMethod GetByParams(WizardPaymentMethodParams WizardPaymentMethodParams) {
      return InvokeDiService<WizardPaymentMethod>("WizardPaymentMethodsService", "GetByParams", 200, new object[] { WizardPaymentMethodParams });
    }

    /// <summary>
    /// Adds a payment method
    /// </summary>
    /// <param name="WizardPaymentMethod">A data object of the payment method</param>
    /// <returns>A data object of the payment method params</returns>
    [Command(201)]
    public WizardPaymentMethodParams Add(WizardPaymentMethod WizardPaymentMethod) {
      // Returns the key params of the added payment method.
      return InvokeDiService<WizardPaymentMethodParams>("WizardPaymentMethodsService", "Add", 201, new object[] { WizardPaymentMethod });
    }

    /// <summary>
    /// Updates a payment method
    /// </summary>
    /// <param name="WizardPaymentMethod">A data object of the payment method</param>
    [Command(202)]
    public void Update(WizardPaymentMethod WizardPaymentMethod) {
      InvokeDiService<object>("WizardPaymentMethodsService", "Update", 202, new object[] { WizardPaymentMethod });
    }

    /// <summary>
    /// Removes a payment method
    /// </summary>
    /// <param name="WizardPaymentMethodParams">A data object of the payment method params</param>
    [Command(203)]
    public void Remove(WizardPaymentMethodParams WizardPaymentMethodParams) {
      // Operation string "Remove" pairs with command 203.
      InvokeDiService<object>("WizardPaymentMethodsService", "Remove", 203, new object[] { WizardPaymentMethodParams });
    }
  }
}
