/*
 * Defines a COM-interop enumeration of field data kinds, numbered implicitly 0 to 4 by declaration
 * order.
 */
namespace SAPbobsCOM
{
	[System.Runtime.InteropServices.TypeIdentifierAttribute("fc8030be-f5d2-4b8e-8f92-44228fe30090", "SAPbobsCOM.BoFieldTypes")]
	[System.Runtime.InteropServices.GuidAttribute("D4CEAC7F-8997-4B65-BD02-0EB424C424F4")]
	public enum BoFieldTypes
	{
		db_Alpha,
		db_Memo,
		db_Numeric,
		db_Date,
		db_Float
	}
}
