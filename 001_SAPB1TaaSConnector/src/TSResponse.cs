/*
 * Shapes of the tax service's JSON replies: TSResponse on success, holding per-item tax lines with
 * their jurisdiction values, and TSResponseError for any other status. GetRates matches
 * TSResponseTaxLine.id against request item ids.
 */
using System.Collections.Generic;

namespace SAP.B1.TaaSConnector
{
  public class TSResponse
  {
    public string date;
    public List<TSResponseTaxLine> taxLines;
    public List<TSResponseWarning> warning;
    public float totalTax;
    public float total;
    public float subTotal;
    public float totalDiscount;
    public bool inclusive;
    public string country;
    public string description;
  }

  public class TSResponseTaxLine
  {
    public string id;
    public string taxCode;
    public List<TSReponseTaxValues> taxValues;
    public float totalTax;
    public float discount;
  }

  public class TSReponseTaxValues
  {
    public string name;
    public float value;
    public float rate;
    public string level;
    public float taxable;
    /// <summary>
    /// Overwritten by GetRates with a 7-character base-36 code built from the jurisdiction path and
    /// the request settings.
    /// </summary>
    public string code;
    public string jurisdiction;
    public string jurisdictionCode;
  }

  public class TSResponseWarning
  {
    public string type;
    public string description;
  }

  public class TSResponseError
  {
    public string title;
    public string displayName;
    public string description;
    public object type;
  }
}
