/*
 * Request options that Maps turns into the string codes sent as JSON; a member with no map entry
 * throws KeyNotFoundException when it is looked up.
 */
namespace SAP.B1.TaaSConnector
{
	public enum TGrossOrNet
	{
		GROSS,
		NET
	}

	public enum TSaleOrPurchase
	{
		SALE,
		PURCHASE
	}

	public enum TItemType
	{
		SERVICE,
		MATERIAL
	}

	public enum TYesNo
	{
		YES,
		NO
	}

	public enum TLocationType
	{
		SHIP_TO,
		SHIP_FROM
	}

	public enum TExemptionCode
	{
		RESALE,
		AGRICULTURAL,
		INDUSTRIAL,
		MPOU,
		OTHER,
		SPECIAL20,
		SPECIAL50,
		SPECIAL80
	}

	public enum TExemptionReasonCode
	{
		RESALE,
		AGRICULTURAL,
		INDUSTRIAL,
		DPP,
		MPOU,
		OTHER,
		FEDGOV,
		STATELOCGOV,
		TRIBALGOV,
		FOREIGN,
		CHARITY,
		RELOREDU
	}
}
