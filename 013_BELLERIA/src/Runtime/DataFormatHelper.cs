/*
 * Turns raw field text into normalized strings, driven by a data type name and a format name that
 * are both given as enum member names. FormatData is the only public entry point. It maps the type
 * name to rtDataTypeEnum and hands the text to formatString, formatDate or formatNumeric. Each of
 * those parses the format name into its own enum and picks a switch case. Most cases chain small
 * private string extensions: trim padding, take the first regex match with a fallback, split off a
 * sign, insert a decimal point, or rewrite named regex groups into year-month-day order. No state
 * is kept between calls.
 */
using System;
using System.Text.RegularExpressions;

namespace BELLERIA.Runtime
{
    public static class DataFormatHelper
    {
        #region Numeric Pattern

        /// <summary>
        /// Optional sign followed by digits. The pattern is not anchored, so helpers take the first
        /// such run anywhere in the text, and any dot or comma after it is not part of the match.
        /// </summary>
        private const string pat_integer = @"(\+|-)?[0-9]+";
        /// <summary>
        /// Same as the integer pattern plus an optional dot with any number of fractional digits,
        /// so "12." also matches as a whole.
        /// </summary>
        private const string pat_integerOrFloatDot = @"(\+|-)?[0-9]+(\.[0-9]*)?";
        /// <summary>
        /// Comma variant of the pattern above; the cases that use it turn the comma into a dot
        /// afterwards.
        /// </summary>
        private const string pat_integerOrFloatComma = @"(\+|-)?[0-9]+(,[0-9]*)?";

        #endregion

        /// <summary>
        /// Null or empty maps to String. Otherwise Enum.Parse is case-sensitive here and throws
        /// ArgumentException for a name that is not a member. It also accepts a numeric string, so
        /// "1" yields the enum value 1.
        /// </summary>
        private static rtDataTypeEnum String2DataFormatType(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return rtDataTypeEnum.String;
            }

            return (rtDataTypeEnum)Enum.Parse(typeof(rtDataTypeEnum), value);
        }
        

        /// <summary>
        /// Either name missing means the text comes back untouched. Otherwise the selected helper
        /// may throw on an unknown format name, since each one parses it with Enum.Parse.
        /// </summary>
        public static string FormatData(string originalData, string dataType, string dataFormatString)
        {
            string retString = originalData;

            if (string.IsNullOrEmpty(dataType) || string.IsNullOrEmpty(dataFormatString))
            {
                return originalData;
            }

            // A type that parses but is none of String, Date or Numeric matches no case, so
            // retString keeps originalData.
            switch (String2DataFormatType(dataType))
            {
                case rtDataTypeEnum.String:
                    retString = formatString(originalData, dataFormatString);
                    break;
                case rtDataTypeEnum.Date:
                    retString = formatDate(originalData, dataFormatString);
                    break;
                case rtDataTypeEnum.Numeric:
                    retString = formatNumeric(originalData, dataFormatString);
                    break;
            }

            return retString;
        }

        #region Numeric utility

        /// <summary>
        /// 正则替换
        /// </summary>
        /// <param name="source"></param>
        /// <param name="pattern"></param>
        /// <param name="replacement"></param>
        /// <returns></returns>
        private static string replaceByRegEx(this string source, string pattern, string replacement)
        {
            // Regex.Replace rewrites every non-overlapping match, not only the first. Callers rely
            // on this when turning each comma into a dot, and they cut the input down to one match
            // first when rewriting with group references.
            return System.Text.RegularExpressions.Regex.Replace(source, pattern, replacement);
        }

        /// <summary>
        /// 按正则提取子字符串
        /// </summary>
        /// <param name="source"></param>
        /// <param name="pattern"></param>
        /// <returns></returns>
        private static string substringByRegEx(this string source, string pattern, string def)
        {
            // Null or empty input returns the fallback before Regex.Match is reached, since
            // Regex.Match throws on null.
            if (string.IsNullOrEmpty(source))
            {
                return def;
            }

            // Only the leftmost match is kept and the rest of the text is dropped: "ab-12cd34"
            // with the integer pattern gives "-12".
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, pattern);
            if (m.Success)
            {
                return m.Value;
            }
            return def;
        }

        /// <summary>
        /// 去正负号
        /// </summary>
        /// <param name="source"></param>
        /// <param name="sign"></param>
        /// <returns></returns>
        private static string removeSign(this string source, ref string sign)
        {
            // Moves a leading '+' or '-' into sign so the digits can be scaled on their own. sign
            // keeps its earlier value when there is no sign character, which is why callers start
            // it as "". Example: "-123" sets sign to "-" and returns "123".
            if (string.IsNullOrEmpty(source))
            {
                return source;
            }

            if (source[0] == '+' ||
                source[0] == '-')
            {
                sign = source[0].ToString();
                source = source.Substring(1);

                // A lone sign leaves nothing behind, so "0" is returned to keep later steps
                // working on a digit.
                if (string.IsNullOrEmpty(source))
                {
                    source = "0";
                }
            }

            return source;
        }

        /// <summary>
        /// 强制小数点前、后位数
        /// </summary>
        /// <param name="source"></param>
        /// <param name="precision"></param>
        /// <returns></returns>
        private static string forcePrecision(this string source, uint precision)
        {
            // Treats the digits as a scaled integer and inserts a point so that the last precision
            // digits become the fraction. Empty input counts as "0", and zero precision leaves the
            // text unchanged.
            if (string.IsNullOrEmpty(source))
            {
                source = "0";
            }

            if (precision == 0)
            {
                return source;
            }

            // With no more digits than the precision, zeros are added on the left up to precision
            // digits and "0." goes in front: "5" with precision 3 becomes "005" and then "0.005";
            // "12" with precision 2 gives "0.12".
            if (source.Length <= precision)
            {
                //小数部不足，补0
                int _diff = (int)(precision - source.Length);
                for (int i = 0; i < _diff; i++)
                {
                    source = "0" + source;
                }

                return "0." + source;
            }
            else
            {
                // Otherwise the point goes precision characters from the end: "1234" with
                // precision 2 gives "12.34".
                return source.Substring(0, source.Length - (int)precision) + "." + source.Substring(source.Length - (int)precision);
            }
        }
        #endregion

        /// <summary>
        /// Each case reduces the text to one number string. The sign is split off only in the
        /// fixed-precision cases, where it must sit in front of any "0." that forcePrecision adds.
        /// </summary>
        private static string formatNumeric(string originalData, string dataFormatString)
        {
            // Enum.Parse throws for a format name that is not a member of rtenumNumericFormats.
            rtenumNumericFormats dataFormat = (rtenumNumericFormats)Enum.Parse(typeof(rtenumNumericFormats), dataFormatString);
            // Null or empty input is read as "0"; the default case still returns the raw
            // originalData.
            string _data = originalData.nullOrEmpty2Default("0");
            string sign = "";

            switch (dataFormat)
            {
                #region Numeric-LeftPaddingZero

                case rtenumNumericFormats._1_LeftZeroPadding_Integer:  //integer with left padding zero

                    // Leading zeros are trimmed so the match starts at the first significant
                    // digit: "000123" gives "123". "0000" trims to nothing, so the fallback "0" is
                    // returned. A sign in front stops the trim, so "-0012" gives "-0012".
                    return _data.TrimStart('0').substringByRegEx(pat_integer, "0");

                case rtenumNumericFormats._2_LeftZeroPadding_IntegerOrFloat:   //integer or float with left padding zero(precision 1)

                    // An all-zero field is empty after trimming, so it is reset to "0" first. Only
                    // the first digit run is kept and its last digit becomes the single decimal:
                    // "000123" gives "12.3".
                    _data = _data.TrimStart('0').nullOrEmpty2Default("0").substringByRegEx(pat_integer, "0").removeSign(ref sign);
                    // The sign is added after scaling, so "-15" gives "-1.5" rather than a sign
                    // after "0.".
                    return sign + _data.forcePrecision(1);


                case rtenumNumericFormats._3_LeftZeroPadding_IntegerOrFloat:   //integer or float with left padding zero(precision 2)

                    // Same chain with two decimals: "00005" trims to "5", pads to "05" and gives
                    // "0.05".
                    _data = _data.TrimStart('0').nullOrEmpty2Default("0").substringByRegEx(pat_integer, "0").removeSign(ref sign);
                    return sign + _data.forcePrecision(2);


                case rtenumNumericFormats._4_LeftZeroPadding_IntegerOrFloat:   //integer or float with left padding zero(precision 3)

                    // Same chain with three decimals: "001234" gives "1.234".
                    _data = _data.TrimStart('0').nullOrEmpty2Default("0").substringByRegEx(pat_integer, "0").removeSign(ref sign);
                    return sign + _data.forcePrecision(3);


                case rtenumNumericFormats._5_LeftZeroPadding_Float_DotSplit:   //float format defined by dot with left padding zero

                    // "^0+(?=[0-9])" strips leading zeros only while a digit still follows, so one
                    // zero survives before a point or at the end. "000.5" gives "0.5", "000" gives
                    // "0" and "0012.50" gives "12.50"; any text after the number is dropped by the
                    // match.
                    return _data.replaceByRegEx("^0+(?=[0-9])", "").nullOrEmpty2Default("0").substringByRegEx(pat_integerOrFloatDot, "0");


                case rtenumNumericFormats._6_LeftZeroPadding_Float_CommaSplit: //float format defined by comma with left padding zero

                    // Comma-decimal version of the case above, with the comma turned into a dot at
                    // the end: "0012,5" gives "12.5".
                    return _data.replaceByRegEx("^0+(?=[0-9])", "").nullOrEmpty2Default("0").substringByRegEx(pat_integerOrFloatComma, "0").replaceByRegEx(",", ".");

                #endregion

                #region numeric-left padding space

                case rtenumNumericFormats._7_LeftSpacePadding_IntegerOrFloat:   //intege or floatr with left padding space(Precision 1)

                    // Only leading whitespace is trimmed here, not zeros, so zeros stay among the
                    // digits: "  0012" with one decimal gives "001.2".
                    _data = _data.TrimStart(' ', '\t', '\r', '\v', '\f', '\n').nullOrEmpty2Default("0").substringByRegEx(pat_integer, "0").removeSign(ref sign);
                    return sign + _data.forcePrecision(1);


                case rtenumNumericFormats._8_LeftSpacePadding_IntegerOrFloat:   //intege or floatr with left padding space(Precision 2)

                    // Two decimals: "  150" gives "1.50".
                    _data = _data.TrimStart(' ', '\t', '\r', '\v', '\f', '\n').nullOrEmpty2Default("0").substringByRegEx(pat_integer, "0").removeSign(ref sign);
                    return sign + _data.forcePrecision(2);


                case rtenumNumericFormats._9_LeftSpacePadding_IntegerOrFloat:   //intege or floatr with left padding space(Precision 3)

                    // Three decimals with a sign: " -7" gives sign "-" and digits "7", padded to
                    // "0.007", returned as "-0.007".
                    _data = _data.TrimStart(' ', '\t', '\r', '\v', '\f', '\n').nullOrEmpty2Default("0").substringByRegEx(pat_integer, "0").removeSign(ref sign);
                    return sign + _data.forcePrecision(3);


                case rtenumNumericFormats._10_LeftSpacePadding_Float_DotSplit:   //float format defined by dot with left padding space

                    // Whitespace is trimmed and the first dot-decimal number is kept as written: "
                    // 012.30" gives "012.30".
                    return _data.TrimStart(' ', '\t', '\r', '\v', '\f', '\n').nullOrEmpty2Default("0").substringByRegEx(pat_integerOrFloatDot, "0");


                case rtenumNumericFormats._11_LeftSpacePadding_Float_CommaSplit: //float format defined by comma with left padding space

                    // Comma version: " 3,25" gives "3.25".
                    return _data.TrimStart(' ', '\t', '\r', '\v', '\f', '\n').nullOrEmpty2Default("0").substringByRegEx(pat_integerOrFloatComma, "0").replaceByRegEx(",", ".");

                #endregion

                #region Numeric-RightPaddingZero

                case rtenumNumericFormats._12_RightZeroPadding_Integer:  //integer with right padding zero

                    // Trailing zeros are removed before the match, so "1200" gives "12". "000"
                    // trims to nothing and returns the fallback "0".
                    return _data.TrimEnd('0').substringByRegEx(pat_integer, "0");

                case rtenumNumericFormats._13_RightZeroPadding_IntegerOrFloat:   //integer or float with right padding zero(precision 1)

                    // "-1500" trims to "-15", the sign is split off and one decimal gives "-1.5".
                    _data = _data.TrimEnd('0').nullOrEmpty2Default("0").substringByRegEx(pat_integer, "0").removeSign(ref sign);
                    return sign + _data.forcePrecision(1);


                case rtenumNumericFormats._14_RightZeroPadding_IntegerOrFloat:   //integer or float with right padding zero(precision 2)

                    // "250" trims to "25" and two decimals give "0.25".
                    _data = _data.TrimEnd('0').nullOrEmpty2Default("0").substringByRegEx(pat_integer, "0").removeSign(ref sign);
                    return sign + _data.forcePrecision(2);


                case rtenumNumericFormats._15_RightZeroPadding_IntegerOrFloat:   //integer or float with right padding zero(precision 3)

                    // "40" trims to "4" and three decimals give "0.004".
                    _data = _data.TrimEnd('0').nullOrEmpty2Default("0").substringByRegEx(pat_integer, "0").removeSign(ref sign);
                    return sign + _data.forcePrecision(3);


                case rtenumNumericFormats._16_RightZeroPadding_Float_DotSplit:   //float format defined by dot with right padding zero

                    // Trailing zeros are dropped from the written number: "12.500" gives "12.5",
                    // "100" gives "1", and "12.000" gives "12." because the pattern allows an
                    // empty fraction.
                    return _data.TrimEnd('0').nullOrEmpty2Default("0").substringByRegEx(pat_integerOrFloatDot, "0");


                case rtenumNumericFormats._17_RightZeroPadding_Float_CommaSplit: //float format defined by comma with right padding zero

                    // Comma version: "3,50" gives "3.5".
                    return _data.TrimEnd('0').nullOrEmpty2Default("0").substringByRegEx(pat_integerOrFloatComma, "0").replaceByRegEx(",", ".");

                #endregion

                #region numeric-right padding space

                case rtenumNumericFormats._18_RightSpacePadding_IntegerOrFloat:   //intege or floatr with right padding space(Precision 1)

                    // Only trailing whitespace is trimmed: "42  " with one decimal gives "4.2".
                    _data = _data.TrimEnd(' ', '\t', '\r', '\v', '\f', '\n').nullOrEmpty2Default("0").substringByRegEx(pat_integer, "0").removeSign(ref sign);
                    return sign + _data.forcePrecision(1);


                case rtenumNumericFormats._19_RightSpacePadding_IntegerOrFloat:   //intege or floatr with right padding space(Precision 2)

                    // Two decimals: "42 " gives "0.42".
                    _data = _data.TrimEnd(' ', '\t', '\r', '\v', '\f', '\n').nullOrEmpty2Default("0").substringByRegEx(pat_integer, "0").removeSign(ref sign);
                    return sign + _data.forcePrecision(2);


                case rtenumNumericFormats._20_RightSpacePadding_IntegerOrFloat:   //intege or floatr with right padding space(Precision 3)

                    // Three decimals: "1234\t" gives "1.234".
                    _data = _data.TrimEnd(' ', '\t', '\r', '\v', '\f', '\n').nullOrEmpty2Default("0").substringByRegEx(pat_integer, "0").removeSign(ref sign);
                    return sign + _data.forcePrecision(3);


                case rtenumNumericFormats._21_RightSpacePadding_Float_DotSplit:   //float format defined by dot with right padding space

                    // "12.30 " gives "12.30", keeping the trailing zero of the number itself.
                    return _data.TrimEnd(' ', '\t', '\r', '\v', '\f', '\n').nullOrEmpty2Default("0").substringByRegEx(pat_integerOrFloatDot, "0");


                case rtenumNumericFormats._22_RightSpacePadding_Float_CommaSplit: //float format defined by comma with right padding space

                    // "7,5 " gives "7.5".
                    return _data.TrimEnd(' ', '\t', '\r', '\v', '\f', '\n').nullOrEmpty2Default("0").substringByRegEx(pat_integerOrFloatComma, "0").replaceByRegEx(",", ".");

                #endregion


                default:
                    // Unlisted formats return the raw input, so null stays null here, unlike in
                    // the cases above.
                    return originalData;
            }
        }
        #region Date utility

        /// <summary>
        /// Expands a two-digit year with a fixed pivot: 50 to 99 go to the 1900s and 00 to 49 to
        /// the 2000s, so "49" becomes "2049" and "50" becomes "1950". int.Parse throws on an empty
        /// string, which is why callers check for an empty match first.
        /// </summary>
        private static string Date_yy2yyyy(this string year)
        {
            if (int.Parse(year) >= 50)
            {
                year = "19" + year;
            }
            else
            {
                year = "20" + year;
            }

            return year;
        }

        private static string Date_MMM2mm(this string month)
        {
            if (string.IsNullOrEmpty(month))
            {
                return "00";
            }

            // The month text is lower-cased and cut to three letters, so "September", "SEP" and
            // "Sept" all give "09". Empty or unknown names give "00" instead of throwing.
            month = month.ToLower();
            if (month.Length > 3)
            {
                month = month.Substring(0, 3);
            }
            switch (month)
            {
                case "jan":
                    return "01";

                case "feb":
                    return "02";

                case "mar":
                    return "03";

                case "apr":
                    return "04";

                case "may":
                    return "05";

                case "jun":
                    return "06";

                case "jul":
                    return "07";

                case "aug":
                    return "08";

                case "sep":
                    return "09";

                case "oct":
                    return "10";

                case "nov":
                    return "11";

                case "dec":
                    return "12";

                default:
                    return "00";
            }
        }

        #endregion

        /// <summary>
        /// Each case finds the first substring that fits the chosen layout and rewrites it through
        /// named groups. Dates come out as year-month-day joined by '-', and times as bare digits.
        /// The digits are not checked against the calendar. When nothing matches, the result is "".
        /// </summary>
        private static string formatDate(string originalData, string dataFormatString)
        {
            // Enum.Parse throws for a format name that is not a member of rtenumDateFormats.
            rtenumDateFormats dataFormat = (rtenumDateFormats)Enum.Parse(typeof(rtenumDateFormats), dataFormatString);
            // Null becomes "", so the regex helpers never receive null.
            string _data = originalData.nullOrEmpty2Default("");
            string pat;

            switch (dataFormat)
            {
                case rtenumDateFormats._1_Date_YMD_Full:
                    pat = @"(?<year>[0-9]{4})(?<month>[0-9]{2})(?<date>[0-9]{2})";
                    // Cutting the text down to the match first is what lets the replace rewrite
                    // the whole result; a replace on the raw input would keep any text around the
                    // date. With no match, _data is "" and Regex.Replace returns "", so full-year
                    // cases need no empty check.
                    _data = _data.substringByRegEx(pat, "");
                    return _data.replaceByRegEx(pat, "${year}-${month}-${date}");

                case rtenumDateFormats._2_Date_DMY_Full:
                    pat = @"(?<date>[0-9]{2})(?<month>[0-9]{2})(?<year>[0-9]{4})";
                    _data = _data.substringByRegEx(pat, "");
                    return _data.replaceByRegEx(pat, "${year}-${month}-${date}");

                case rtenumDateFormats._3_Date_MDY_Full:
                    pat = @"(?<month>[0-9]{2})(?<date>[0-9]{2})(?<year>[0-9]{4})";
                    _data = _data.substringByRegEx(pat, "");
                    return _data.replaceByRegEx(pat, "${year}-${month}-${date}");

                case rtenumDateFormats._4_Date_YMD_Short:
                    pat = @"(?<year>[0-9]{2})(?<month>[0-9]{2})(?<date>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    // Short-year cases must check for an empty match, because Date_yy2yyyy calls
                    // int.Parse, which throws on "".
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        // The year group is extracted alone and expanded through the pivot, then
                        // month and day are appended by a second replace, giving "yyyy-MM-dd" from
                        // six digits ordered yy MM dd.
                        string year = _data.replaceByRegEx(pat, "${year}").Date_yy2yyyy();
                        return year + "-" + _data.replaceByRegEx(pat, "${month}-${date}");
                    }

                case rtenumDateFormats._5_Date_DMY_Short:
                    pat = @"(?<date>[0-9]{2})(?<month>[0-9]{2})(?<year>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        // Same two-step rewrite, with the day read first in the input.
                        string year = _data.replaceByRegEx(pat, "${year}").Date_yy2yyyy();
                        return year + "-" + _data.replaceByRegEx(pat, "${month}-${date}");
                    }

                case rtenumDateFormats._6_Date_MDY_Short:
                    pat = @"(?<month>[0-9]{2})(?<date>[0-9]{2})(?<year>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        // Same two-step rewrite, with the month read first in the input.
                        string year = _data.replaceByRegEx(pat, "${year}").Date_yy2yyyy();
                        return year + "-" + _data.replaceByRegEx(pat, "${month}-${date}");
                    }

                case rtenumDateFormats._7_Date_YMD_Full_Dot:
                    // The dots are matched literally and do not appear in the output, which always
                    // uses '-'.
                    pat = @"(?<year>[0-9]{4})\.(?<month>[0-9]{2})\.(?<date>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    return _data.replaceByRegEx(pat, "${year}-${month}-${date}");

                case rtenumDateFormats._8_Date_DMY_Full_Dot:
                    pat = @"(?<date>[0-9]{2})\.(?<month>[0-9]{2})\.(?<year>[0-9]{4})";
                    _data = _data.substringByRegEx(pat, "");
                    return _data.replaceByRegEx(pat, "${year}-${month}-${date}");

                case rtenumDateFormats._9_Date_MDY_Full_Dot:
                    pat = @"(?<month>[0-9]{2})\.(?<date>[0-9]{2})\.(?<year>[0-9]{4})";
                    _data = _data.substringByRegEx(pat, "");
                    return _data.replaceByRegEx(pat, "${year}-${month}-${date}");

                case rtenumDateFormats._10_Date_YMD_Short_Dot:
                    pat = @"(?<year>[0-9]{2})\.(?<month>[0-9]{2})\.(?<date>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        // The two-digit year goes through the same pivot as the undotted short
                        // layouts.
                        string year = _data.replaceByRegEx(pat, "${year}").Date_yy2yyyy();
                        return year + "-" + _data.replaceByRegEx(pat, "${month}-${date}");
                    }

                case rtenumDateFormats._11_Date_DMY_Short_Dot:
                    pat = @"(?<date>[0-9]{2})\.(?<month>[0-9]{2})\.(?<year>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        string year = _data.replaceByRegEx(pat, "${year}").Date_yy2yyyy();
                        return year + "-" + _data.replaceByRegEx(pat, "${month}-${date}");
                    }

                case rtenumDateFormats._12_Date_MDY_Short_Dot:
                    pat = @"(?<month>[0-9]{2})\.(?<date>[0-9]{2})\.(?<year>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        string year = _data.replaceByRegEx(pat, "${year}").Date_yy2yyyy();
                        return year + "-" + _data.replaceByRegEx(pat, "${month}-${date}");
                    }

                case rtenumDateFormats._13_Date_YMD_Full_Slash:
                    // Slash layouts use the same rewrite; the slashes are matched and replaced by
                    // '-'.
                    pat = @"(?<year>[0-9]{4})/(?<month>[0-9]{2})/(?<date>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    return _data.replaceByRegEx(pat, "${year}-${month}-${date}");

                case rtenumDateFormats._14_Date_DMY_Full_Slash:
                    pat = @"(?<date>[0-9]{2})/(?<month>[0-9]{2})/(?<year>[0-9]{4})";
                    _data = _data.substringByRegEx(pat, "");
                    return _data.replaceByRegEx(pat, "${year}-${month}-${date}");

                case rtenumDateFormats._15_Date_MDY_Full_Slash:
                    pat = @"(?<month>[0-9]{2})/(?<date>[0-9]{2})/(?<year>[0-9]{4})";
                    _data = _data.substringByRegEx(pat, "");
                    return _data.replaceByRegEx(pat, "${year}-${month}-${date}");

                case rtenumDateFormats._16_Date_YMD_Short_Slash:
                    pat = @"(?<year>[0-9]{2})/(?<month>[0-9]{2})/(?<date>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        // The short slash year is expanded through the pivot as in the other short
                        // layouts.
                        string year = _data.replaceByRegEx(pat, "${year}").Date_yy2yyyy();
                        return year + "-" + _data.replaceByRegEx(pat, "${month}-${date}");
                    }

                case rtenumDateFormats._17_Date_DMY_Short_Slash:
                    pat = @"(?<date>[0-9]{2})/(?<month>[0-9]{2})/(?<year>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        string year = _data.replaceByRegEx(pat, "${year}").Date_yy2yyyy();
                        return year + "-" + _data.replaceByRegEx(pat, "${month}-${date}");
                    }

                case rtenumDateFormats._18_Date_MDY_Short_Slash:
                    pat = @"(?<month>[0-9]{2})/(?<date>[0-9]{2})/(?<year>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        string year = _data.replaceByRegEx(pat, "${year}").Date_yy2yyyy();
                        return year + "-" + _data.replaceByRegEx(pat, "${month}-${date}");
                    }

                case rtenumDateFormats._19_Year_Full:
                    // The first four consecutive digits anywhere in the text are returned as the
                    // year.
                    pat = @"(?<year>[0-9]{4})";
                    _data = _data.substringByRegEx(pat, "");
                    return _data;

                case rtenumDateFormats._20_Year_Short:
                    // The first two digits are expanded through the pivot, so "07" gives "2007".
                    pat = @"(?<year>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        return _data.Date_yy2yyyy();
                    }

                case rtenumDateFormats._21_Month:
                    // The first two digits are returned as they are.
                    pat = @"(?<month>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    return _data;

                case rtenumDateFormats._22_Date:
                    pat = @"(?<date>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    return _data;

                case rtenumDateFormats._23_Date_YD_Julian:
                    // Two year digits followed greedily by up to three day-of-year digits: "05032"
                    // splits into year "05" and day "032", so at least three digits in a row are
                    // needed.
                    pat = @"(?<year>[0-9]{2})(?<jd>[0-9]{1,3})";
                    _data = _data.substringByRegEx(pat, "");
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        int _year = int.Parse(_data.replaceByRegEx(pat, "${year}").Date_yy2yyyy());
                        int _jd = int.Parse(_data.replaceByRegEx(pat, "${jd}"));
                        System.DateTime _date = new DateTime(_year, 1, 1);
                        // Day n is added to January 1 as n − 0.9 days, and the output format drops
                        // the time part. Day 1 adds 0.1 day and stays on January 1. Day 32 lands
                        // on February 1, day 0 falls on December 31 of the year before, and days
                        // past the end of the year roll into the next year.
                        _date = _date.AddDays(_jd - 0.9);
                        return _date.ToString("yyyy-MM-dd");
                    }

                case rtenumDateFormats._24_Date_YD_Julian_Dot:
                    pat = @"(?<year>[0-9]{2})\.(?<jd>[0-9]{1,3})";
                    _data = _data.substringByRegEx(pat, "");
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        int _year = int.Parse(_data.replaceByRegEx(pat, "${year}").Date_yy2yyyy());
                        int _jd = int.Parse(_data.replaceByRegEx(pat, "${jd}"));
                        System.DateTime _date = new DateTime(_year, 1, 1);
                        // Same day-of-year arithmetic for the dotted layout.
                        _date = _date.AddDays(_jd - 0.9);
                        return _date.ToString("yyyy-MM-dd");
                    }

                case rtenumDateFormats._25_Date_YD_Julian_Slash:
                    pat = @"(?<year>[0-9]{2})/(?<jd>[0-9]{1,3})";
                    _data = _data.substringByRegEx(pat, "");
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        int _year = int.Parse(_data.replaceByRegEx(pat, "${year}").Date_yy2yyyy());
                        int _jd = int.Parse(_data.replaceByRegEx(pat, "${jd}"));
                        System.DateTime _date = new DateTime(_year, 1, 1);
                        // Same day-of-year arithmetic for the slash layout.
                        _date = _date.AddDays(_jd - 0.9);
                        return _date.ToString("yyyy-MM-dd");
                    }

                case rtenumDateFormats._26_Date_MD:
                    pat = @"(?<month>[0-9]{2})(?<date>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        // Month and day only, as "MM-dd" with no year.
                        return _data.replaceByRegEx(pat, "${month}-${date}");
                    }

                case rtenumDateFormats._27_Time_HMS:
                    pat = @"(?<hour>[0-9]{2})(?<minute>[0-9]{2})(?<second>[0-9]{2})";
                    // The digits are already in hour-minute-second order, so the match is returned
                    // as is.
                    return _data.substringByRegEx(pat, "");

                case rtenumDateFormats._28_Time_SMH:
                    pat = @"(?<second>[0-9]{2})(?<minute>[0-9]{2})(?<hour>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        // Second-first input is reordered with no separators: "453012" gives
                        // "123045".
                        return _data.replaceByRegEx(pat, @"${hour}${minute}${second}");
                    }

                case rtenumDateFormats._29_Time_HMS_Colon:
                    pat = @"(?<hour>[0-9]{2}):(?<minute>[0-9]{2}):(?<second>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        // The colons are removed: "12:30:45" gives "123045".
                        return _data.replaceByRegEx(pat, @"${hour}${minute}${second}");
                    }

                case rtenumDateFormats._30_Time_SMH_Colon:
                    pat = @"(?<second>[0-9]{2}):(?<minute>[0-9]{2}):(?<hour>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        // Reordered and stripped: "45:30:12" gives "123045".
                        return _data.replaceByRegEx(pat, @"${hour}${minute}${second}");
                    }

                case rtenumDateFormats._31_Time_HM:
                    pat = @"(?<hour>[0-9]{2})(?<minute>[0-9]{2})";
                    return _data.substringByRegEx(pat, "");

                case rtenumDateFormats._32_Time_HM_Colon:
                    pat = @"(?<hour>[0-9]{2}):(?<minute>[0-9]{2})";
                    // The match is returned with its colon, unlike the colon layouts that carry
                    // seconds.
                    return _data.substringByRegEx(pat, "");

                case rtenumDateFormats._33_Time_MH_Colon:
                    pat = @"(?<minute>[0-9]{2}):(?<hour>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        // "30:12" gives "1230".
                        return _data.replaceByRegEx(pat, @"${hour}${minute}");
                    }

                case rtenumDateFormats._34_Hour:
                    pat = @"(?<hour>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    return _data;

                case rtenumDateFormats._35_Date_DMY_Abbrev:
                    // Two day digits, 3 to 10 letters, then two year digits. The letters are
                    // greedy, so the whole month word is captured before Date_MMM2mm cuts it to
                    // three letters.
                    pat = @"(?<date>[0-9]{2})(?<month>[a-zA-Z]{3,10})(?<year>[0-9]{2})";
                    _data = _data.substringByRegEx(pat, "");
                    if (string.IsNullOrEmpty(_data))
                    {
                        return _data;
                    }
                    else
                    {
                        string year = _data.replaceByRegEx(pat, "${year}").Date_yy2yyyy();
                        string month = _data.replaceByRegEx(pat, "${month}");
                        // An unrecognized month word yields "00" in the middle of an otherwise
                        // valid result.
                        return year + "-" + month.Date_MMM2mm() + "-" + _data.replaceByRegEx(pat, "${date}");
                    }

                default:
                    // Unlisted formats return the input with null already turned into "".
                    return _data;
            }
        }

        private static string formatString(string originalData, string dataFormatString)
        {
            // Enum.Parse throws for a format name that is not a member of rtenumStringFormats.
            rtenumStringFormats dataFormat = (rtenumStringFormats)Enum.Parse(typeof(rtenumStringFormats), dataFormatString);

            switch (dataFormat)
            {
                case rtenumStringFormats._0_NoPadding:
                    // Returned unchanged, null included.
                    return originalData;

                case rtenumStringFormats._1_LeftAlignPaddingZero:
                    // Left-aligned fields lose trailing zero padding. Zeros ending the content go
                    // too, so "AB00" gives "AB" and "A100" gives "A1".
                    return originalData.nullOrEmpty2Default("").TrimEnd('0');

                case rtenumStringFormats._2_LeftAlignPaddingSpace:
                    // Trailing space, tab, carriage return, vertical tab, form feed and line feed
                    // are all treated as padding.
                    return originalData.nullOrEmpty2Default("").TrimEnd(' ', '\t', '\r', '\v', '\f', '\n');

                case rtenumStringFormats._3_RightAlignPaddingZero:
                    // Right-aligned fields lose leading zeros: "0042" gives "42" and "000" gives
                    // "".
                    return originalData.nullOrEmpty2Default("").TrimStart('0');

                case rtenumStringFormats._4_RightAlignPaddingSpace:
                    // Leading whitespace of the same six kinds is removed.
                    return originalData.nullOrEmpty2Default("").TrimStart(' ', '\t', '\r', '\v', '\f', '\n');

                default:
                    return originalData;
            }
        }
        /// <summary>
        /// As an extension method it runs even on a null reference, which is how
        /// originalData.nullOrEmpty2Default works for null input. It returns def for null or empty
        /// text and val otherwise.
        /// </summary>
        private static string nullOrEmpty2Default(this string val, string def)
        {
            if (string.IsNullOrEmpty(val))
            {
                return def;
            }
            return val;
        }
    }
}
