/*
 * Enumerates XBRL item types, one member per type name, covering numeric, monetary, date, binary,
 * URI and string-derived kinds; no values are assigned explicitly, so members take consecutive
 * integers from zero in declaration order.
 */
namespace VALBETRO.XBRL{

    /// <summary>
    /// The "standardized" xbrl item type for all type items in the taxonomy and linkbase
    /// </summary>
    public enum StandardXbrlItemType{
        /// <summary>
        /// As the first member this is 0, the default of an unset field, and inserting or
        /// reordering members shifts every later value.
        /// </summary>
        decimalItemType
        ,floatItemType
		,doubleItemType
		,integerItemType
		,nonPositiveIntegerItemType
		,negativeIntegerItemType
		,longItemType// extends integer
		,intItemType
		,shortItemType
		,byteItemType
		,nonNegativeIntegerItemType
		,unsignedLongItemType
		,unsignedIntItemType
		,unsignedShortItemType
		,unsignedByteItemType
		,positiveIntegerItemType
		,monetaryItemType
		,sharesItemType
		,pureItemType
		,fractionItemType
		,stringItemType
		,booleanItemType
		,hexBinaryItemType
		,base64BinaryItemType
		,anyURIItemType
		,QNameItemType
		,durationItemType
		,dateTimeItemType
		,timeItemType
		,dateItemType
		,gYearMonthItemType
		,gYearItemType
		,gMonthDayItemType
		,gDayItemType
		,gMonthItemType
		,normalizedStringItemType
		,tokenItemType
		,languageItemType
		,NameItemType
		,NCNameItemType
    }

}
