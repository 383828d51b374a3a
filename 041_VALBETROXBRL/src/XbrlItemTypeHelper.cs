/*
 * Classifies StandardXbrlItemType values in two ways: two predicates tell whether a type is
 * numeric or simple numeric, and an extension method maps each type to an XmlTypeCode from
 * System.Xml.Schema. The predicates use the enum's underlying integer value, while the mapping
 * names members one by one. Because of this, reordering or inserting enum members can change the
 * predicates without touching the mapping.
 */
using System;
using System.Xml.Schema;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// Helper of item type.
    /// </summary>
    public static class XbrlItemTypeHelper
    {
        /// <summary>
        /// Return flag that indicates whether it's numeric item type.
        /// </summary>
        /// <param name="it">Item type.</param>
        /// <returns>Flag indicates numeric item type.</returns>
        public static bool IsNumericItemType(StandardXbrlItemType it)
        {
            // Numeric status depends only on the integer value. Any member whose value is 19 or
            // less counts as numeric, and the test also passes for any out-of-range cast that is
            // 19 or less, including negative values.
            return ((int)it <= 19);

        }

        /// <summary>
        /// Return flag that indicates whether it's simple numeric item type.
        /// </summary>
        /// <param name="it">Item type.</param>
        /// <returns>Flag indicates simple numeric item type.</returns>
        public static bool IsSimpleNumericItemType(StandardXbrlItemType it)
        {
            // This applies the same integer test as IsNumericItemType but excludes
            // fractionItemType by name, whatever its value. A fraction can therefore be numeric
            // without being simple numeric.
            return IsNumericItemType(it) && (it != StandardXbrlItemType.fractionItemType);

        }

        /// <summary>
        /// Convert to XML Schema definition standard data type.
        /// </summary>
        /// <param name="it">Item type.</param>
        /// <returns></returns>
        public static XmlTypeCode ConvertToXmlSchemaDataType(this StandardXbrlItemType it)
        {
            // Each listed member returns immediately. The switch has no fall-through between
            // cases, so each member maps to exactly one code.
            switch (it)
            {
                case StandardXbrlItemType.anyURIItemType:
                    return XmlTypeCode.AnyUri;

                case StandardXbrlItemType.base64BinaryItemType:
                    return XmlTypeCode.Base64Binary;

                case StandardXbrlItemType.booleanItemType:
                    return XmlTypeCode.Boolean;

                case StandardXbrlItemType.byteItemType:
                    return XmlTypeCode.Byte;

                case StandardXbrlItemType.dateItemType:
                    return XmlTypeCode.Date;

                case StandardXbrlItemType.dateTimeItemType:
                    return XmlTypeCode.DateTime;

                case StandardXbrlItemType.decimalItemType:
                    return XmlTypeCode.Decimal;

                case StandardXbrlItemType.doubleItemType:
                    return XmlTypeCode.Double;

                case StandardXbrlItemType.durationItemType:
                    return XmlTypeCode.Duration;

                case StandardXbrlItemType.floatItemType:
                    return XmlTypeCode.Float;

                // A fraction has no single XML Schema counterpart here. It maps to UntypedAtomic,
                // the same result the default path gives.
                case StandardXbrlItemType.fractionItemType:
                    return XmlTypeCode.UntypedAtomic;

                case StandardXbrlItemType.gDayItemType:
                    return XmlTypeCode.GDay;

                case StandardXbrlItemType.gMonthDayItemType:
                    return XmlTypeCode.GMonthDay;

                case StandardXbrlItemType.gMonthItemType:
                    return XmlTypeCode.GMonth;

                case StandardXbrlItemType.gYearItemType:
                    return XmlTypeCode.GYear;

                case StandardXbrlItemType.gYearMonthItemType:
                    return XmlTypeCode.GYearMonth;

                case StandardXbrlItemType.hexBinaryItemType:
                    return XmlTypeCode.HexBinary;

                case StandardXbrlItemType.integerItemType:
                    return XmlTypeCode.Integer;

                case StandardXbrlItemType.intItemType:
                    return XmlTypeCode.Int;

                case StandardXbrlItemType.languageItemType:
                    return XmlTypeCode.Language;

                case StandardXbrlItemType.longItemType:
                    return XmlTypeCode.Long;

                // Monetary values map to Decimal. decimalItemType, pureItemType and sharesItemType
                // share this code, so their XBRL distinction is lost after conversion.
                case StandardXbrlItemType.monetaryItemType:
                    return XmlTypeCode.Decimal;

                case StandardXbrlItemType.NameItemType:
                    return XmlTypeCode.Name;

                case StandardXbrlItemType.NCNameItemType:
                    return XmlTypeCode.NCName;

                case StandardXbrlItemType.negativeIntegerItemType:
                    return XmlTypeCode.NegativeInteger;

                case StandardXbrlItemType.nonNegativeIntegerItemType:
                    return XmlTypeCode.NonNegativeInteger;

                case StandardXbrlItemType.nonPositiveIntegerItemType:
                    return XmlTypeCode.NonPositiveInteger;

                case StandardXbrlItemType.normalizedStringItemType:
                    return XmlTypeCode.NormalizedString;

                case StandardXbrlItemType.positiveIntegerItemType:
                    return XmlTypeCode.PositiveInteger;

                // Pure values are plain decimals in this mapping and map to Decimal, just like
                // monetaryItemType.
                case StandardXbrlItemType.pureItemType:
                    return XmlTypeCode.Decimal;

                case StandardXbrlItemType.QNameItemType:
                    return XmlTypeCode.QName;

                // Share counts map to Decimal rather than an integer code, so fractional share
                // values still fit the returned type.
                case StandardXbrlItemType.sharesItemType:
                    return XmlTypeCode.Decimal;

                case StandardXbrlItemType.shortItemType:
                    return XmlTypeCode.Short;

                case StandardXbrlItemType.stringItemType:
                    return XmlTypeCode.String;

                case StandardXbrlItemType.timeItemType:
                    return XmlTypeCode.Time;

                case StandardXbrlItemType.tokenItemType:
                    return XmlTypeCode.Token;

                case StandardXbrlItemType.unsignedByteItemType:
                    return XmlTypeCode.UnsignedByte;

                case StandardXbrlItemType.unsignedIntItemType:
                    return XmlTypeCode.UnsignedInt;

                case StandardXbrlItemType.unsignedLongItemType:
                    return XmlTypeCode.UnsignedLong;

                case StandardXbrlItemType.unsignedShortItemType:
                    return XmlTypeCode.UnsignedShort;

                // Any member not named above, or any out-of-range cast value, leaves the switch
                // here without an exception.
                default:
                    break;
            }

            // This single fallback result is also what fractionItemType returns. Callers cannot
            // tell an unmapped type from a fraction by the code alone.
            return XmlTypeCode.UntypedAtomic;
        }
    }
}
