/*
 * Defines the tax request body that Client.GetRates serializes to JSON, with nested items,
 * locations and exemption details. Field names are used as JSON property names, so renaming one
 * changes what is sent. Option fields are strings that default to Maps entries rather than enums,
 * so callers set them through Maps lookups.
 */
using System.Collections.Generic;

namespace SAP.B1.TaaSConnector
{
  public class TSRequest
  {
    public string id;
    /// <summary>
    /// Expected as yyyy-MM-dd; GetRates replaces it with a full timestamp before sending.
    /// </summary>
    public string date;
    public string currency;

    public List<TBusinessPartnerExemptionDetail> BusinessPartnerExemptionDetails;
    /// <summary>
    /// grossOrNet and saleorPurchase also form part of the key that GenerateCode hashes.
    /// </summary>
    public string grossOrNet = Maps.GrossOrNetType[TGrossOrNet.NET];
    public string saleorPurchase = Maps.SaleOrPurchaseType[TSaleOrPurchase.SALE];

    /// <summary>
    /// Must not be null, because GetRates walks Items without checking.
    /// </summary>
    public List<TSRequestItem> Items = new List<TSRequestItem>();
    public List<TSRequestLocation> Locations = new List<TSRequestLocation>();
  }

  public class TSRequestItem
  {
    public string id;
    public string itemCode;
    public string productDescription;
    public float quantity;
    public float unitPrice;

    /// <summary>
    /// Null by default and then left out of the JSON, since nulls are ignored when serializing.
    /// </summary>
    public List<TExemptionDetail> exemptionDetails;
    /// <summary>
    /// Copied into the code key for tax lines whose id matches this item's id.
    /// </summary>
    public string itemType = Maps.ItemType[TItemType.MATERIAL];
    /// <summary>
    /// Null leaves the field out of the request; GetRates also turns 0 into null.
    /// </summary>
    public float? shippingCost = null;
  }

  public class TSRequestLocation
  {
    public string addressLine1;
    public string addressLine2;
    public string addressLine3;
    public string zipCode;
    public string city;
    public string state;

    public string county;
    public string country;
    public string type = Maps.LocationType[TLocationType.SHIP_TO];
    public string isCompanyTaxRegistered = Maps.YesNoType[TYesNo.NO];
  }

  public class TExemptionDetail
  {
    /// <summary>
    /// Serialized under this capitalized name as written.
    /// </summary>
    public string LocationType = Maps.LocationType[TLocationType.SHIP_TO];
    public string exemptionCode = Maps.ExemptionCode[TExemptionCode.OTHER];
  }

  public class TBusinessPartnerExemptionDetail
  {
    public string locationType;
    public string exemptionreasoncode = Maps.ExemptionReasonCode[TExemptionReasonCode.RESALE];
  }



  /// <summary>
  /// Static tables that map each option enum to its code, e.g. TExemptionCode.SPECIAL50 to "P50";
  /// TSRequest's default values read them.
  /// </summary>
  public class Maps
  {
    public static readonly Dictionary<TGrossOrNet, string> GrossOrNetType = new Dictionary<TGrossOrNet, string>
  {
    { TGrossOrNet.GROSS, "g" },
    { TGrossOrNet.NET, "n" },
  };

    public static readonly Dictionary<TSaleOrPurchase, string> SaleOrPurchaseType = new Dictionary<TSaleOrPurchase, string>
  {
    { TSaleOrPurchase.SALE, "s" },
    { TSaleOrPurchase.PURCHASE, "p" },
  };

    public static readonly Dictionary<TItemType, string> ItemType = new Dictionary<TItemType, string>
  {
    { TItemType.MATERIAL, "m" },
    { TItemType.SERVICE, "s" },
  };

    public static readonly Dictionary<TYesNo, string> YesNoType = new Dictionary<TYesNo, string>
  {
    { TYesNo.YES, "Y" },
    { TYesNo.NO, "N" },
  };

    public static readonly Dictionary<TLocationType, string> LocationType = new Dictionary<TLocationType, string>
  {
    {TLocationType.SHIP_TO, "SHIP_TO" },
    {TLocationType.SHIP_FROM, "SHIP_FROM" },
  };

    public static readonly Dictionary<TExemptionCode, string> ExemptionCode = new Dictionary<TExemptionCode, string>
  {
    {TExemptionCode.RESALE, "G" },
    {TExemptionCode.AGRICULTURAL, "H" },
    {TExemptionCode.INDUSTRIAL, "I" },
    {TExemptionCode.MPOU, "K" },
    {TExemptionCode.OTHER, "M" },
    {TExemptionCode.SPECIAL20, "P20" },
    {TExemptionCode.SPECIAL50, "P50" },
    {TExemptionCode.SPECIAL80, "P80" },
  };

    /// <summary>
    /// Members that share a name with TExemptionCode members map to the same letter, e.g. RESALE to
    /// "G" in both tables.
    /// </summary>
    public static readonly Dictionary<TExemptionReasonCode, string> ExemptionReasonCode = new Dictionary<TExemptionReasonCode, string>
  {
    {TExemptionReasonCode.FEDGOV, "A" },
    {TExemptionReasonCode.STATELOCGOV, "B" },
    {TExemptionReasonCode.TRIBALGOV, "C" },
    {TExemptionReasonCode.FOREIGN, "D" },
    {TExemptionReasonCode.CHARITY, "E" },
    {TExemptionReasonCode.RELOREDU, "F" },
    {TExemptionReasonCode.RESALE, "G" },
    {TExemptionReasonCode.AGRICULTURAL, "H" },
    {TExemptionReasonCode.INDUSTRIAL, "I" },
    {TExemptionReasonCode.DPP, "J" },
    {TExemptionReasonCode.MPOU, "K" },
    {TExemptionReasonCode.OTHER, "M" },
  };
  }
}
