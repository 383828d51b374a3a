using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service {
  public class WithholdingTaxCodesService : DIService {

    /// <summary>
    /// Identifies the withholding tax codes service to the remote interface.
    /// </summary>
    public static int SERVICE_CODE = 178;

    /// <summary>
    /// Method to get withholding tax code data based on withholding tax code object's key
    /// </summary>
    /// <param name="WithholdingTaxCodeParams">Withholding tax code key param</param>
    /// <returns>WithholdingTaxCode object</returns>
    [Command(200)]
    public WithholdingTaxCode GetByParams(WithholdingTaxCodeParams WithholdingTaxCodeParams) {
      return InvokeDiService<WithholdingTaxCode>("WithholdingTaxCodesService", "GetByParams", 200, new object[] { WithholdingTaxCodeParams });
    }

    /// <summary>
    /// Method to add a new withholding tax code object
    /// </summary>
    /// <param name="WithholdingTaxCode">WithholdingTaxCode object to be added</param>
    /// <returns>New added WithholdingTaxCode key param</returns>
    [Command(201)]
    public WithholdingTaxCodeParams Add(WithholdingTaxCode WithholdingTaxCode) {
      // Returns the key of the added code; read it back with GetByParams for full data.
      return InvokeDiService<WithholdingTaxCodeParams>("WithholdingTaxCodesService", "Add", 201, new object[] { WithholdingTaxCode });
    }

    /// <summary>
    /// Method to update a withholding tax code object
    /// </summary>
    /// <param name="WithholdingTaxCode">WithholdingTaxCode object to be updated</param>
    [Command(202)]
    public void Update(WithholdingTaxCode WithholdingTaxCode) {
      InvokeDiService<object>("WithholdingTaxCodesService", "Update", 202, new object[] { WithholdingTaxCode });
    }

    /// <summary>
    /// Method to remove a withholding tax code object with specific key
    /// </summary>
    /// <param name="WithholdingTaxCodeParams">Withholding tax code key param</param>
    [Command(203)]
    public void Remove(WithholdingTaxCodeParams WithholdingTaxCodeParams) {
      // Operation string "Remove" pairs with command 203.
      InvokeDiService<object>("WithholdingTaxCodesService", "Remove", 203, new object[] { WithholdingTaxCodeParams });
    }
  }
}
