/*
 * Provides the static extension functions that rule formulas call from XPath: node-set sums and
 * joins, date parsing and arithmetic, string padding, slicing and regex work, arithmetic, and the
 * comparison and logic operators. The comparison and logic operators and format reduce loosely
 * typed arguments through three shared converters, str, number and boolean, which map node
 * iterators, doubles, strings and bools to XPath-style values. Functions that return node sets
 * build detached elements from a fresh XmlDocument and select them back as an iterator. Most
 * functions check their arguments first, let InvalidParameterException pass unchanged, and wrap
 * any other exception in FunctionExecutionException with a FunctionSignature describing the call.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;

namespace BELLERIA.Runtime.Formula
{
    using XPathNavigator = System.Xml.XPath.XPathNavigator;
    using XPathResultType = System.Xml.XPath.XPathResultType;
    using XPathNodeIterator = System.Xml.XPath.XPathNodeIterator;

    /// <summary>
    /// 外部扩展函数集
    /// </summary>
    public class ExtFunctions
    {
        /// <summary>
        /// 计算节点集中所有节点值的算术和
        /// </summary>
        /// <param name="nodeset">计算的节点集</param>
        /// <returns>算术和</returns>
        public static decimal sum(XPathNodeIterator nodeset)
        {
            // The total is a decimal rather than a double, so node values 0.1 and 0.2 add to
            // exactly 0.3; an empty node set leaves it at 0, which is returned.
            decimal tmpTotal = 0.0M;

            // All the work sits in one try, so any failure other than an argument error leaves
            // this method as a FunctionExecutionException.
            try
            {
                // A null iterator is reported as an invalid parameter rather than treated as an
                // empty set, so a caller that wants zero must pass an empty node set.
                if (nodeset == null)
                    throw new InvalidParameterException(new FunctionParameter("nodeset", XPathResultType.NodeSet));

                // SelectSingleNode(".") yields the current node itself, and ValueAs parses its
                // string value as a decimal; a node whose text is not a valid number throws, and
                // the general catch turns that into a FunctionExecutionException instead of
                // skipping the node. The loop consumes the iterator, leaving it past its last
                // node.
                while (nodeset.MoveNext())
                    tmpTotal = tmpTotal + ((decimal)nodeset.Current.SelectSingleNode(".").ValueAs(typeof(decimal)));
                return tmpTotal;
            }
            catch(InvalidParameterException)
            {
                // Argument errors are rethrown as they are, so the caller learns which parameter
                // was wrong; this clause has to stay ahead of catch (Exception), which would
                // otherwise absorb them.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a non-numeric node or an OverflowException from a
                // decimal total that grows too large, is wrapped with a signature describing sum
                // as one node-set argument returning a number.
                FunctionSignature info = new FunctionSignature(FunctionNames.sum, XPathResultType.Number, FunctionType.XPATH1, "http://www.w3.org/1999/XSL/Transform");
                info.Parameters.Add(new FunctionParameter(XPathResultType.NodeSet));

                throw new FunctionExecutionException(info, ex);
            }
        }

        /// <summary>
        /// 按格式格式化日期型字符串
        /// </summary>
        /// <param name="date">要格式化的日期字符串</param>
        /// <param name="sourceFormat">日期字符串当前的格式</param>
        /// <param name="targetFormat">日期字符串要格式化成的格式</param>
        /// <returns>格式化后的日期字符串</returns>
        public static string formatDate(string date, string sourceFormat, string targetFormat)
        {
            // Parses date at most twice, first with the caller's sourceFormat and then against a
            // list of standard specifiers, and renders the parsed value with targetFormat; every
            // step uses the invariant culture, so month and day names come out in English on any
            // machine.
            try
            {
                // Empty strings are refused as well as null, so an empty date or format is
                // reported as a parameter error instead of reaching the parser.
                if (string.IsNullOrEmpty(date))
                    throw new InvalidParameterException(new FunctionParameter("date", XPathResultType.String), "Input date value cannot be empty in format-date(date, sourceFormat, targetFormat)! ");

                if (string.IsNullOrEmpty(sourceFormat))
                    throw new InvalidParameterException(new FunctionParameter("sourceFormat,", XPathResultType.String), "Source date format value cannot be empty in format-date(date, sourceFormat, targetFormat)! ");

                if (string.IsNullOrEmpty(targetFormat))
                    throw new InvalidParameterException(new FunctionParameter("targetFormat", XPathResultType.String), "Target date format value cannot be empty in format-date(date, sourceFormat, targetFormat)! ");

                DateTime result;
                // DateTimeStyles.None allows no leading or trailing whitespace, so text with a
                // stray space fails this attempt and falls through to the fallback list.
                bool isSuccess = DateTime.TryParseExact(date, sourceFormat, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out result);
                // The fallback runs only when sourceFormat does not match, so a correct
                // sourceFormat always wins even when a standard pattern could also read the text.
                if (!isSuccess)
                {
                    // ParseExact with an array accepts the text if any one standard specifier
                    // matches, for example round-trip "o" or sortable "s" text; if none match it
                    // throws FormatException, which the general catch wraps, so an unreadable date
                    // never produces a default value.
                    result = DateTime.ParseExact(date,
                            new string[] { 
                                "d", "D", "f", "F", 
                                "g", "G", "M", "o", 
                                "R", "s", "t", "T", 
                                "u", "U", "Y"
                            },
                            DateTimeFormatInfo.InvariantInfo,
                            DateTimeStyles.None);
                }

                // Output also uses the invariant culture, so a targetFormat containing "MMM" gives
                // abbreviated English month names; an unrecognised single-character targetFormat
                // throws FormatException and is wrapped below.
                return result.ToString(targetFormat, DateTimeFormatInfo.InvariantInfo);
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // The signature lists the three string parameters in call order, so the wrapped
                // error records the expected shape of formatDate.
                FunctionSignature info = new FunctionSignature(FunctionNames.formatDate, "formatDate", XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("date", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("sourceFormat", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("targetFormat", XPathResultType.String));

                throw new FunctionExecutionException(info, ex);
            }
        }

        /// <summary>
        /// 返回当前OS的日期和时间
        /// </summary>
        /// <param name="format">格式化返回的日期的字符串</param>
        /// <returns>当前OS的日期和时间构成的字符串</returns>
        public static string now(string format)
        {
            string strRet;

            try
            {
                // Only null is refused here; an empty format is accepted and, by DateTime.ToString
                // rules, renders like the general "G" pattern of the invariant culture.
                if (format == null)
                    throw new InvalidParameterException(new FunctionParameter("format", XPathResultType.String));

                // DateTime.Now is local machine time, so the result depends on the host time zone;
                // with format "HH:mm" at half past two in the afternoon it gives "14:30".
                strRet = DateTime.Now.ToString(format, DateTimeFormatInfo.InvariantInfo);
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.now, XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("format", XPathResultType.String, true, false));

                throw new FunctionExecutionException(info, ex);
            }

            // Every failure path above leaves by throwing, so strRet is always assigned when this
            // line is reached.
            return strRet;
        }

        /// <summary>
        /// 返回当前OS的日期和时间
        /// </summary>
        /// <returns>当前OS的日期和时间构成的字符串</returns>
        public static string now()
        {
            // The capital T is not a custom format specifier, so it is copied literally between
            // date and time, and "HH" gives a 24-hour clock.
            return now("yyyy-MM-ddTHH:mm:ss");
        }

        /// <summary>
        /// 返回当前OS的日期
        /// </summary>
        /// <param name="format">格式化返回的日期的字符串</param>
        /// <returns>当前OS的日期构成的字符串</returns>
        public static string today(string format)
        {
            string strRet;

            try
            {
                // Unlike now(format), today refuses an empty format as well as null.
                if (string.IsNullOrEmpty(format))
                    throw new InvalidParameterException(new FunctionParameter("format", XPathResultType.String));

                // It reads the same DateTime.Now clock as now, so only the format decides whether
                // a time appears: passing "yyyy-MM-dd HH:mm" returns the time as well.
                strRet = DateTime.Now.ToString(format, DateTimeFormatInfo.InvariantInfo);
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.today, XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("format", XPathResultType.String, true, false));

                throw new FunctionExecutionException(info, ex);
            }

            return strRet;
        }

        /// <summary>
        /// 返回当前OS的日期
        /// </summary>
        /// <returns>当前OS的日期构成的字符串</returns>
        public static string today()
        {
            // The default pattern gives the local date only, zero-padded, in year-month-day order.
            return today("yyyy-MM-dd");
        }

        /// <summary>
        /// 计算两个日期之间的天数
        /// </summary>
        /// <param name="date1">日期1</param>
        /// <param name="date2">日期2</param>
        /// <param name="format1">日期1所采取的格式</param>
        /// <param name="format2">日期2所采取的格式</param>
        /// <returns>两个日期相差的天数</returns>
        public static int datediff(string date1, string date2, string format1, string format2)
        {
            // Parses each date with its own format and then a shared fallback list, and returns
            // the whole-day part of date1 minus date2, so the sign shows which date is later.
            TimeSpan ts;

            try
            {
                if (string.IsNullOrEmpty(date1))
                    throw new InvalidParameterException(new FunctionParameter("date1", XPathResultType.String));

                if (string.IsNullOrEmpty(date2))
                    throw new InvalidParameterException(new FunctionParameter("date2", XPathResultType.String));

                if (string.IsNullOrEmpty(format1))
                    throw new InvalidParameterException(new FunctionParameter("format1", XPathResultType.String));

                if (string.IsNullOrEmpty(format2))
                    throw new InvalidParameterException(new FunctionParameter("format2", XPathResultType.String));

                // This list is tried for either date whose own format fails; it covers a plain
                // date, a date with time, a year alone and a year-month, where missing parts
                // default to the first month, the first day and midnight.
                string[] strFormat = new string[] { 
                    "yyyy-MM-dd", 
                    "yyyy-MM-ddTHH:mm:ss",
                    "yyyy",
                    "yyyy-MM" 
                };

                DateTime dt1;
                // TryParseExact is used first so a mismatch with format1 does not throw and the
                // fallback list still gets a chance at the text.
                bool isSuccess = DateTime.TryParseExact(date1, format1, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out dt1);
                if (!isSuccess)
                {
                    // If the fallback also fails, ParseExact throws FormatException, which the
                    // general catch wraps; no path continues with a default date.
                    dt1 = DateTime.ParseExact(date1, strFormat, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None);
                }

                DateTime dt2;
                isSuccess = DateTime.TryParseExact(date2, format2, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out dt2);
                if (!isSuccess)
                {
                    dt2 = DateTime.ParseExact(date2, strFormat, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None);
                }

                // The subtraction is dt1 minus dt2 in 100-nanosecond ticks, so any time-of-day
                // part is kept until Days truncates it.
                ts = new TimeSpan(dt1.Ticks - dt2.Ticks);
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.dateDiff, "datediff", XPathResultType.Number, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("date1", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("date2", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("format1", XPathResultType.String, true, false));
                info.Parameters.Add(new FunctionParameter("format2", XPathResultType.String, true, false));

                throw new FunctionExecutionException(info, ex);
            }

            // TimeSpan.Days truncates toward zero: a difference of 36 hours returns 1, one of
            // minus 36 hours returns -1, and two readings less than 24 hours apart return 0.
            return ts.Days;
        }

        /// <summary>
        /// Defaults only format2 to "yyyy-MM-dd"; date1 still uses the supplied format1.
        /// </summary>
        public static int datediff(string date1, string date2, string format1)
        {
            return datediff(date1, date2, format1, "yyyy-MM-dd");
        }

        /// <summary>
        /// Uses "yyyy-MM-dd" for both dates by passing it through the three-argument overload.
        /// </summary>
        public static int datediff(string date1, string date2)
        {
            return datediff(date1, date2, "yyyy-MM-dd");
        }

        /// <summary>
        /// Parses date with exactly one format and no fallback list, unlike formatDate and
        /// datediff, adds the day count, and prints the result with that same format, so the output
        /// has the input's shape.
        /// </summary>
        public static string dateadd(string date, int day, string format)
        {
            DateTime dtSource;
            string strRet;

            try
            {
                if (string.IsNullOrEmpty(date))
                    throw new InvalidParameterException(new FunctionParameter("date", XPathResultType.String));

                if (string.IsNullOrEmpty(format))
                    throw new InvalidParameterException(new FunctionParameter("format", XPathResultType.String));

                // This ParseExact overload applies no style flags, so surrounding whitespace or
                // text not covered by format throws FormatException, which is wrapped below. Parts
                // absent from format take defaults: with "yyyy-MM" the parsed day is the first of
                // the month.
                dtSource = DateTime.ParseExact(date, format, DateTimeFormatInfo.InvariantInfo);
                // AddDays accepts negative counts to move backwards, and leaving the DateTime
                // range throws an error that is wrapped. Because the result reuses format, parts
                // missing from it are dropped: with "yyyy-MM", adding 40 days to the first of a
                // month prints the following month and the day is lost.
                strRet = dtSource.AddDays(day).ToString(format, DateTimeFormatInfo.InvariantInfo);
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.dateAdd, "dateadd", XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("date", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("day", XPathResultType.Number));
                info.Parameters.Add(new FunctionParameter("format", XPathResultType.String));

                throw new FunctionExecutionException(info, ex);
            }

            return strRet;
        }

        /// <summary>
        /// 将节点集中各节点的文本以分隔符连接
        /// </summary>
        /// <param name="nodeset">要连接的节点集</param>
        /// <param name="spaceMark">节点文本间的分隔符</param>
        /// <returns>连接后的文本</returns>
        public static string nodeConcat(XPathNodeIterator nodeset, string spaceMark)
        {
            try
            {
                if (nodeset == null)
                    throw new InvalidParameterException(new FunctionParameter("nodeset", XPathResultType.NodeSet));

                if (spaceMark == null)
                    throw new InvalidParameterException(new FunctionParameter("spaceMark", XPathResultType.String));

                // Every value is appended with the separator after it and the last separator is
                // cut off after the loop, so no check for the first node is needed.
                System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

                while (nodeset.MoveNext())
                {
                    // Value of the node itself is its full string value, which for an element is
                    // the joined text of all its descendants.
                    strBuilder.Append(nodeset.Current.SelectSingleNode(".").Value + spaceMark);
                }

                // The length check keeps Remove from running on an empty builder when the node set
                // is empty. Worked case: values "a" and "b" with separator "," build "a,b," and
                // Remove strips the last comma, giving "a,b".
                if (strBuilder.Length > 0)
                {
                    strBuilder.Remove(strBuilder.Length - spaceMark.Length, spaceMark.Length);
                }

                return strBuilder.ToString();
            }

            catch (InvalidParameterException)
            {
                throw;
            }

            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.nodeConcat, XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("nodeset", XPathResultType.NodeSet));
                info.Parameters.Add(new FunctionParameter("spaceMark", XPathResultType.String, true, false));

                throw new FunctionExecutionException(info, ex);
            }
        }

        public static string nodeConcat(XPathNodeIterator nodeset)
        {
            // Joins with a single space when no separator is given.
            return nodeConcat(nodeset, " ");
        }

        public static bool isNumber(string value)
        {
            try
            {
                if (value == null)
                {
                    throw new InvalidParameterException(new FunctionParameter("value", XPathResultType.String));
                }

                bool isValue = true;

                try
                {
                    Convert.ToDouble(value, CultureInfo.InvariantCulture);
                }
                catch
                {
                    // The bare catch turns every conversion failure into false rather than an
                    // error.
                    isValue = false;
                }

                return isValue;
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.isNumber, "isNumber", XPathResultType.Boolean, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("value", XPathResultType.Any));

                throw new FunctionExecutionException(info, ex);
            }
        }

        public static string roundup(string value, int digits)
        {
            string strFormat;
            string strRet;

            try
            {
                if (value == null)
                    throw new InvalidParameterException(new FunctionParameter("value", XPathResultType.String));

                // digits must be zero or more, since it becomes the precision of a fixed-point
                // format string.
                if (digits < 0)
                    throw new InvalidParameterException(new FunctionParameter("digits", XPathResultType.Number));

                try
                {
                    // The format is the fixed-point specifier followed by the digit count, so
                    // digits 2 gives "f2".
                    strFormat = "f" + digits;
                    // Fixed-point formatting rounds to the given number of decimals and pads with
                    // zeros: "3.14159" with 2 gives "3.14" and "1" with 2 gives "1.00"; parsing
                    // and printing use the invariant culture, so the decimal mark is always a dot.
                    strRet = Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString(strFormat, CultureInfo.InvariantCulture);
                }
                catch
                {
                    // A value that is not a number, including an empty string, yields an empty
                    // string instead of an error, so a caller has to test for empty to detect bad
                    // input.
                    strRet = string.Empty;
                }

            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.roundup, "roundup", XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("value", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("digits", XPathResultType.Number));

                throw new FunctionExecutionException(info, ex);
            }

            return strRet;
        }

        /// <summary>
        /// 字符串替换
        /// </summary>
        /// <param name="input">字符串</param>
        /// <param name="from">被替换的字符串</param>
        /// <param name="to">替换后的字符串</param>
        /// <returns>替换结果。如果找不到被替换的字符串则以原字符串作为替换后的结果。</returns>
        public static string replace(string input, string from, string to)
        {
            try
            {
                if (input == null)
                    throw new InvalidParameterException(new FunctionParameter("input", XPathResultType.String));

                // String.Replace throws on an empty search string, so an empty from is reported
                // here as a parameter error instead.
                if (string.IsNullOrEmpty(from))
                    throw new InvalidParameterException(new FunctionParameter("from", XPathResultType.String));

                if (to == null)
                    throw new InvalidParameterException(new FunctionParameter("to", XPathResultType.String));

                // Every non-overlapping occurrence is replaced, scanning left to right with
                // ordinal comparison, and the input comes back unchanged when from is absent;
                // "aaa" with "aa" to "b" gives "ba".
                return input.Replace(from, to);
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.replace, XPathResultType.String, FunctionType.XSLT_TEMPLATE);
                info.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("from", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("to", XPathResultType.String));

                throw new FunctionExecutionException(info, ex);
            }
        }

        public static string int2ASCIIChar(int ch)
        {
            string strRet;

            try
            {
                // Only codes 1 to 255 pass; 0 and anything from 256 up are refused. This method
                // has no separate InvalidParameterException clause, so the refusal is caught by
                // catch (Exception) below and reaches the caller wrapped in
                // FunctionExecutionException.
                if (ch <= 0 || ch >= 256)
                    throw new InvalidParameterException(new FunctionParameter("ch", XPathResultType.Number));

                // The int is cast straight to a UTF-16 char, so 65 gives "A" and codes 128 to 255
                // give the Latin-1 characters at those code points.
                strRet = ((char)ch).ToString();
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.int2ASCIIChar, XPathResultType.String, FunctionType.XSLT_TEMPLATE);
                info.Parameters.Add(new FunctionParameter("ch", XPathResultType.Number));

                throw new FunctionExecutionException(info, ex);
            }

            return strRet;
        }

        /// <summary>
        /// 根据要填充的长度返回要填充的字符串
        /// </summary>
        /// <param name="length">填充的长度</param>
        /// <param name="padding">填充的不完整的字符串</param>
        /// <returns>填充的字符串</returns>
        public static string padding(int length, string padding)
        {
            try
            {
                if (length < 0)
                    throw new InvalidParameterException(new FunctionParameter("length", XPathResultType.Number));

                if (padding == null)
                    throw new InvalidParameterException(new FunctionParameter("padding", XPathResultType.String));

                // An empty padding returns empty here; without this check the loop below would
                // never reduce rest and would not end.
                if (padding == string.Empty || length == 0)
                {
                    return string.Empty;
                }

                System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

                // rest counts the characters still needed; each pass copies as much of padding as
                // fits.
                int rest = length;
                int substringLength;

                while (rest > 0)
                {
                    // Worked case: length 5 with padding "ab" copies "ab", "ab" and then only "a",
                    // giving "ababa"; a padding longer than length is cut to its first length
                    // characters.
                    substringLength = Math.Min(rest, padding.Length);
                    strBuilder.Append(padding.Substring(0, substringLength));
                    rest -= substringLength;
                }

                return strBuilder.ToString();
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.padding, XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("length", XPathResultType.Number));
                info.Parameters.Add(new FunctionParameter("padding", XPathResultType.String));

                throw new FunctionExecutionException(info, ex);
            }
        }

        /// <summary>
        /// 将字符串向左或向右对齐
        /// </summary>
        /// <param name="target">要对齐的字符串</param>
        /// <param name="padding">指定最终要对齐的字符串</param>
        /// <param name="alignToLeft">向左对齐还是向右对齐。True表示向左对齐，False表示向右对齐</param>
        /// <returns>对齐后的字符串</returns>
        public static string align(string target, string padding, bool alignToLeft)
        {
            try
            {
                if (target == null)
                    throw new InvalidParameterException(new FunctionParameter("target", XPathResultType.String));

                if (padding == null)
                    throw new InvalidParameterException(new FunctionParameter("padding", XPathResultType.String));

                string strRet = string.Empty;

                // target is cut to the padding's length first, so the result is always exactly as
                // long as padding: target "12345" with padding "000" becomes "123" whichever way
                // it aligns.
                target = target.Substring(0, Math.Min(target.Length, padding.Length));

                if (alignToLeft)
                {
                    // Left alignment keeps target at the start and fills the rest from the
                    // padding's own tail: target "7" with padding "abc" gives "7bc".
                    strRet = string.Format("{0}{1}", target, padding.Substring(target.Length));
                }
                else
                {
                    // Right alignment takes the padding's head and puts target at the end: target
                    // "7" with padding "abc" gives "ab7".
                    strRet = string.Format("{0}{1}", padding.Substring(0, padding.Length - target.Length), target);
                }

                return strRet;

            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.align, XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("target", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("padding", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("alignToLeft", XPathResultType.Boolean));

                throw new FunctionExecutionException(info, ex);
            }
        }

        /// <summary>
        /// 将字符串按指定的长度和填充区填充并对齐。
        /// </summary>
        /// <param name="target">要对齐的字符串</param>
        /// <param name="length">要对齐到的长度</param>
        /// <param name="padding">用于填充的字符串</param>
        /// <param name="alignToLeft">True表示向左对齐，否则表示向右对齐。</param>
        /// <param name="allowTruncate">True表示允许被截断。</param>
        /// <returns>填充并对齐后的字符串</returns>
        public static string paddingAlign(string target, int length, string padding, bool alignToLeft, bool allowTruncate)
        {
            try
            {
                // target.Length is read before any null test, so a null target with allowTruncate
                // false fails here with a NullReferenceException that is wrapped below; with
                // allowTruncate true the && skips it and the null reaches align, which reports an
                // invalid parameter.
                if (!allowTruncate && target.Length > length)
                    throw new InvalidParameterException(new FunctionParameter("length", XPathResultType.Number));

                // The fill is built to exactly length characters first; a negative length or a
                // null padding makes padding throw InvalidParameterException, which passes through
                // unchanged.
                string strPadding = ExtFunctions.padding(length, padding);
                // align overlays target on that fill: target "42", length 5, padding "0" gives
                // "00042" right-aligned and "42000" left-aligned. With allowTruncate true a longer
                // target is cut, so "123456" with length 4 gives "1234" either way.
                string strRet = align(target, strPadding, alignToLeft);

                return strRet;
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.paddingAlign, "paddingAlign", XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("target", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("length", XPathResultType.Number));
                info.Parameters.Add(new FunctionParameter("padding", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("alignToLeft", XPathResultType.Boolean));
                info.Parameters.Add(new FunctionParameter("allowTruncate", XPathResultType.Boolean, true, false));

                throw new FunctionExecutionException(info, ex);
            }
        }

        public string paddingAlign(string target, int length, string padding, bool bAlignToLeft)
        {
            // This overload is an instance method and always allows truncation by passing true.
            return paddingAlign(target, length, padding, bAlignToLeft, true);
        }

        /// <summary>
        /// 按长度分割字符串。
        /// </summary>
        /// <param name="input">要分割的字符串。</param>
        /// <param name="unitLength">分割单元长度。</param>
        /// <returns>每单元分割后的字符串节点集。</returns>
        public static XPathNodeIterator splitByLength(string input, int unitLength)
        {
            try
            {
                if (input == null)
                    throw new InvalidParameterException(new FunctionParameter("input", XPathResultType.String));

                if (unitLength <= 0)
                    throw new InvalidParameterException(new FunctionParameter("unitLength", XPathResultType.Number));

                // Each line feed becomes a carriage return plus line feed before cutting, so a
                // newline takes two characters of a unit and may be split across two chunks.
                input = input.Replace("\n", "\r\n");

                // The document serves only to create the elements; root is never added to it.
                XmlDocument doc = new XmlDocument();
                XmlElement root = doc.CreateElement(RootName);

                // i advances by unitLength, so chunks start at 0, unitLength, twice unitLength and
                // so on; an empty input skips the loop and returns an empty node set. Worked case:
                // "abcdefg" with unit 3 gives "abc", "def", "g".
                for (int i = 0; i < input.Length; i = i + unitLength)
                {
                    string target = string.Empty;
                    // When fewer than unitLength characters remain, the else branch takes just the
                    // tail, which keeps Substring inside the string.
                    if (i + unitLength < input.Length)
                    {
                        target = input.Substring(i, unitLength);
                    }
                    else
                    {
                        target = input.Substring(i, input.Length - i);
                    }

                    XmlNode node = doc.CreateElement(NodeName);
                    // InnerText stores the chunk as a text node, so characters such as < stay
                    // plain text rather than being read as markup.
                    node.InnerText = target;
                    root.AppendChild(node);
                }

                // Because root has no parent, its navigator treats it as the top of the tree, and
                // the absolute path selects root's child elements in document order, one per
                // chunk.
                return root.CreateNavigator().Select("/" + NodeName);
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.splitByLength, "splitByLength", XPathResultType.NodeSet, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("unitLength", XPathResultType.Number));

                throw new FunctionExecutionException(info, ex);
            }
        }

        /// <summary>
        /// 按分隔字符串分割字符串
        /// </summary>
        /// <param name="input">要分割的字符串</param>
        /// <param name="separator">分割标记字符串</param>
        /// <returns>分割后的字符串节点集</returns>
        public static XPathNodeIterator split(string input, string separator)
        {
            try
            {
                if (input == null)
                    throw new InvalidParameterException(new FunctionParameter("input", XPathResultType.String));

                if (separator == null)
                    throw new InvalidParameterException(new FunctionParameter("separator", XPathResultType.String));

                XmlDocument doc = new XmlDocument();
                XmlElement root = doc.CreateElement(RootName);

                // StringSplitOptions.None keeps empty pieces: "a,,b" split on "," gives "a", "",
                // "b", and an empty input gives one empty node.
                string[] inputList = input.Split(new string[] { separator }, StringSplitOptions.None);

                foreach (string i in inputList)
                {
                    XmlNode node = doc.CreateElement(NodeName);
                    node.InnerText = i;
                    root.AppendChild(node);
                }

                // The pieces come back the same way as in splitByLength, as child elements of a
                // detached root in order.
                return root.CreateNavigator().Select("/" + NodeName);
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.split, XPathResultType.NodeSet, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("separator", XPathResultType.String));

                throw new FunctionExecutionException(info, ex);
            }
        }

        /// <summary>
        /// 在指定位置查找某字符串。
        /// </summary>
        /// <param name="input">被查找的字符串。</param>
        /// <param name="target">要查找的字符串。</param>
        /// <param name="startat">查找的起始位置。此位置的指定由第一个字符开始。</param>
        /// <returns>字符在字符串起始位置1。 如果没有找到字符串，则返回 0。</returns>
        public static int find(string input, string target, int startat)
        {
            try
            {
                if (input == null)
                    throw new InvalidParameterException(new FunctionParameter("input", XPathResultType.String));

                if (target == null)
                    throw new InvalidParameterException(new FunctionParameter("target", XPathResultType.String));

                // An empty input or empty target returns 0 before startat is checked, so find("",
                // "x", 99) gives 0 rather than an error.
                if (input == string.Empty || target == string.Empty)
                    return 0;

                // Otherwise startat is 1-based and must point inside input, from 1 to
                // input.Length.
                if (startat < 1 || startat > input.Length)
                    throw new InvalidParameterException(new FunctionParameter("startat", XPathResultType.Number));

                // IndexOf takes a 0-based start and returns -1 when absent, so adding 1 gives a
                // 1-based position or 0. Worked case: "abcabc", "c", startat 4 searches from index
                // 3, finds index 5 and returns 6. This IndexOf overload compares with the current
                // culture.
                return input.IndexOf(target, startat - 1) + 1;
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.split, XPathResultType.Number, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("target", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("startat", XPathResultType.Number, true, false));

                throw new FunctionExecutionException(info, ex);
            }
        }

        public static int find(string input, string target)
        {
            // Searches from the first character.
            return find(input, target, 1);
        }

        /// <summary>
        /// 取字符串左边的子字符串。
        /// </summary>
        /// <param name="input">要被取子字符串的字符串。</param>
        /// <param name="length">要从被 input 参数传递的字符串中取的字符数。</param>
        /// <returns>从被 input 参数传递的字符串左边起的指定长度的字符串。</returns>
        public static string left(string input, int length)
        {
            try
            {
                if (input == null)
                    throw new InvalidParameterException(new FunctionParameter("input", XPathResultType.String));

                if (length < 0)
                    throw new InvalidParameterException(new FunctionParameter("length", XPathResultType.Number));

                // A length beyond the string returns all of input instead of throwing; length 0
                // reaches Substring and returns an empty string.
                if (length > input.Length)
                    return input;

                return input.Substring(0, length);
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.left, XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("length", XPathResultType.Number));

                throw new FunctionExecutionException(info, ex);
            }
        }

        /// <summary>
        /// 取字符串右边的子字符串。
        /// </summary>
        /// <param name="input">要被取子字符串的字符串。</param>
        /// <param name="length">要从被 input 参数传递的字符串中取的字符数。</param>
        /// <returns>从被 input 参数传递的字符串右边起的指定长度的字符串。</returns>
        public static string right(string input, int length)
        {
            try
            {
                if (input == null)
                    throw new InvalidParameterException(new FunctionParameter("input", XPathResultType.String));

                if (length < 0)
                    throw new InvalidParameterException(new FunctionParameter("length", XPathResultType.Number));

                if (length > input.Length)
                    return input;

                // Starts length characters before the end: "abcdef" with 2 takes Substring(4, 2),
                // which is "ef".
                return input.Substring(input.Length - length, length);
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.right, XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("length", XPathResultType.Number));

                throw new FunctionExecutionException(info, ex);
            }
        }

        /// <summary>
        /// 重复字符串指定次数构成新字符串
        /// </summary>
        /// <param name="input">要重复的字符串</param>
        /// <param name="frequency">重复的次数</param>
        /// <returns>重复构成的新字符串</returns>
        public static string repeat(string input, int frequency)
        {
            try
            {
                if (input == null)
                    throw new InvalidParameterException(new FunctionParameter("input", XPathResultType.String));

                if (frequency < 0)
                    throw new InvalidParameterException(new FunctionParameter("frequency", XPathResultType.Number));

                System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

                // frequency 0 returns an empty string; each pass appends a full copy, so "ab" with
                // 3 gives "ababab".
                for (int i = 0; i < frequency; i++)
                    strBuilder.Append(input);

                return strBuilder.ToString();
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.repeat, XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("frequency", XPathResultType.Number));

                throw new FunctionExecutionException(info, ex);
            }
        }

        /// <summary>
        /// 将字符串中的所有大写字母转换为小写字母。
        /// </summary>
        /// <param name="input">要进行大小写转换的字符串。</param>
        /// <returns>已将大写字母换成小写字母的字符串。</returns>
        public static string lower(string input)
        {
            try
            {
                if (input == null)
                    throw new InvalidParameterException(new FunctionParameter("input", XPathResultType.String));

                // ToLower with no culture argument follows the current culture's casing rules, so
                // the result can differ between machines for some letters.
                return input.ToLower();
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.lower, XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("input", XPathResultType.String));

                throw new FunctionExecutionException(info, ex);
            }
        }

        /// <summary>
        /// 将字符串中的所有小写字母转换为大写字母。
        /// </summary>
        /// <param name="input">要进行大小写转换的字符串。</param>
        /// <returns>已将小写字母换成大写字母的字符串。</returns>
        public static string upper(string input)
        {
            try
            {
                if (input == null)
                    throw new InvalidParameterException(new FunctionParameter("input", XPathResultType.String));

                // ToUpper likewise follows the current culture.
                return input.ToUpper();
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.upper, XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("input", XPathResultType.String));

                throw new FunctionExecutionException(info, ex);
            }
        }

        /// <summary>
        /// 查找正则模式在字符串中出现的位置。
        /// </summary>
        /// <param name="input">被查找的字符串。</param>
        /// <param name="pattern">要查找的正则模式。</param>
        /// <param name="startat">查找的起始位置。由第一个字符开始指定。</param>
        /// <returns>匹配模式在字符串的起始位置(1)。如果没有找到匹配项，则返回 0。</returns>
        public static int regexFind(string input, string pattern, int startat)
        {
            try
            {
                if (input == null)
                    throw new InvalidParameterException(new FunctionParameter("input", XPathResultType.String));

                if (pattern == null)
                    throw new InvalidParameterException(new FunctionParameter("pattern", XPathResultType.String));

                // Unlike find, an out-of-range startat returns 0 rather than throwing, and an
                // empty input always returns 0 because no startat is then in range.
                if (startat < 1 || startat > input.Length)
                    return 0;

                // The pattern is compiled on every call with default options, so matching is
                // case-sensitive; an invalid pattern throws ArgumentException, which is wrapped
                // below.
                Regex re = new Regex(pattern);
                // Match searches forward from the 0-based start, and its Index counts from the
                // beginning of the whole input, not from startat.
                Match m = re.Match(input, startat - 1);
                // IsMatch repeats the same search from the same start, so it agrees with the Match
                // result. Worked case: "ab12" with pattern "\d" and startat 1 finds index 2 and
                // returns 3.
                if (re.IsMatch(input, startat - 1))
                    return m.Index + 1;
                else
                    return 0;
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.regexFind, "regexFind", XPathResultType.Number, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("pattern", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("startat", XPathResultType.Number, true, false));

                throw new FunctionExecutionException(info, ex);
            }
        }

        public static int regexFind(string input, string pattern)
        {
            return regexFind(input, pattern, 1);
        }

        /// <summary>
        /// 在指定位置查找匹配正则表达式开始于字符串首字符。
        /// </summary>
        /// <param name="input">要搜索匹配项的字符串。</param>
        /// <param name="pattern">要匹配的正则模式。</param>
        /// <param name="startat">查找的起始位置。此位置的指定由第一个字符开始。</param>
        /// <returns>如果找到匹配项，则为 True；否则为 False。</returns>
        public static bool regexMatch(string input, string pattern, int startat)
        {
            try
            {
                if (input == null)
                    throw new InvalidParameterException(new FunctionParameter("input", XPathResultType.String));

                if (pattern == null)
                    throw new InvalidParameterException(new FunctionParameter("pattern", XPathResultType.String));

                // Only the lower bound of startat is checked; a startat beyond input.Length + 1
                // makes IsMatch throw ArgumentOutOfRangeException, which is wrapped below, and
                // startat equal to input.Length + 1 succeeds only for a pattern that accepts empty
                // text.
                if (startat < 1)
                    throw new InvalidParameterException(new FunctionParameter("startat", XPathResultType.Number));

                // The pattern is grouped and wrapped in \G and $, so it must match the whole string
                // from startat rather than just a part of it.
                Regex re = new Regex("\\G(?:" + pattern + ")$");
                // \G pins the match to index startat - 1. Worked case: input "ab12" with pattern
                // "\d+" gives true for startat 3 and false for startat 1. Without
                // RegexOptions.Multiline, $ also matches just before one final line feed, so
                // "12\n" from startat 1 gives true.
                return re.IsMatch(input, startat - 1);
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.regexMatch, "regexMatch", XPathResultType.Boolean, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("pattern", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("startat", XPathResultType.Number, true, false));

                throw new FunctionExecutionException(info, ex);
            }
        }

        public static bool regexMatch(string input, string pattern)
        {

            // Checks the whole input from its first character.
            return regexMatch(input, pattern, 1);
        }

        /// <summary>
        /// 替换匹配正则模式的子字符串。
        /// </summary>
        /// <param name="input">要搜索匹配正则模式的子字符串的字符串。</param>
        /// <param name="pattern">要匹配的正则模式。</param>
        /// <param name="replacement">要替换的字符串。</param>
        /// <param name="startat">查找的起始位置。此位置的指定由第一个字符开始。</param>
        /// <returns>取代由字符串表示类 input 匹配正则模式的替换字符串。</returns>
        public static string regexReplace(string input, string pattern, string replacement, int startat)
        {
            try
            {
                if (input == null)
                    throw new InvalidParameterException(new FunctionParameter("input", XPathResultType.String));

                if (pattern == null)
                    throw new InvalidParameterException(new FunctionParameter("pattern", XPathResultType.String));

                if (replacement == null)
                    throw new InvalidParameterException(new FunctionParameter("replacement", XPathResultType.String));

                // startat must lie inside input, so an empty input always raises an
                // invalid-parameter error here even when nothing would be replaced.
                if (startat < 1 || startat > input.Length)
                    throw new InvalidParameterException(new FunctionParameter("startat", XPathResultType.Number));

                Regex re = new Regex(pattern);

                // This Replace overload leaves text before startat untouched and replaces at most
                // input.Length matches. Worked case: "a1b2c3", pattern "\d", replacement "#",
                // startat 3 gives "a1b#c#". Group references such as $1 in replacement are
                // expanded.
                return re.Replace(input, replacement, input.Length, startat - 1);
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.regexReplace, "regexReplace", XPathResultType.Boolean, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("pattern", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("replacement", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("startat", XPathResultType.Number, true, false));

                throw new FunctionExecutionException(info, ex);
            }
        }

        public static string regexReplace(string input, string pattern, string replacement)
        {
            // Replaces from the first character onward.
            return regexReplace(input, pattern, replacement, 1);
        }

        /// <summary>
        /// 按匹配正则模式分割字符串。
        /// </summary>
        /// <param name="input">要分割的字符串。</param>
        /// <param name="pattern">用于分割字符串的正则模式。</param>
        /// <returns>分割后生成的字符串节点集。</returns>
        public static XPathNodeIterator regexSplit(string input, string pattern)
        {
            try
            {
                if (input == null)
                    throw new InvalidParameterException(new FunctionParameter("input", XPathResultType.String));

                if (pattern == null)
                    throw new InvalidParameterException(new FunctionParameter("pattern", XPathResultType.String));

                XmlDocument doc = new XmlDocument();
                XmlElement root = doc.CreateElement(RootName);

                Regex re = new Regex(pattern);

                // Regex.Split also puts the text of any capturing group in the pattern into the
                // result, so pattern "(,)" on "a,b" gives "a", ",", "b"; an empty input gives one
                // empty node.
                string[] inputList = re.Split(input);

                foreach (string i in inputList)
                {
                    XmlNode node = doc.CreateElement(NodeName);
                    node.InnerText = i;
                    root.AppendChild(node);
                }

                // The pieces come back as child elements of a detached root, as in split.
                return root.CreateNavigator().Select("/" + NodeName);
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.regexSplit, "regexSplit", XPathResultType.NodeSet, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter("unitLength", XPathResultType.Number));

                throw new FunctionExecutionException(info, ex);
            }
        }

        /// <summary>
        /// 格式化字符串。
        /// </summary>
        /// <param name="format">定义复合数据结果格式。</param>
        /// <param name="obj1">格式化的对象1。</param>
        /// <param name="obj2">格式化的对象2。</param>
        /// <returns>格式化的字符串。</returns>
        public static string format(string format, object obj1, object obj2, object obj3, object obj4, object obj5)
        {
            try
            {
                if (format == null)
                    throw new InvalidParameterException(new FunctionParameter("format", XPathResultType.String));

                // A null in any position is refused before any formatting takes place.
                if (obj1 == null || obj2 == null || obj3 == null || obj4 == null || obj5 == null)
                    throw new InvalidParameterException(new FunctionParameter(XPathResultType.Any));

                // Arguments pass through str first, so they arrive as strings: a node set gives
                // its first node's text, a bool gives "true" or "false" and 1.0 gives "1". A
                // numeric item such as {0:F2} therefore has no effect, since string.Format ignores
                // format strings for string arguments. Worked case: "{0}-{1}" with 1.0 and true
                // gives "1-true".
                return string.Format(format, str(obj1), str(obj2), str(obj3), str(obj4), str(obj5));
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.format, XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("format", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));

                throw new FunctionExecutionException(info, ex);
            }
        }

        /// <summary>
        /// 格式化字符串。
        /// </summary>
        /// <param name="format">定义复合数据结果格式。</param>
        /// <param name="obj1">格式化的对象1。</param>
        /// <param name="obj2">格式化的对象2。</param>
        /// <returns>格式化的字符串。</returns>
        public static string format(string format, object obj1, object obj2, object obj3, object obj4)
        {
            try
            {
                if (format == null)
                    throw new InvalidParameterException(new FunctionParameter("format", XPathResultType.String));

                if (obj1 == null || obj2 == null || obj3 == null || obj4 == null)
                    throw new InvalidParameterException(new FunctionParameter(XPathResultType.Any));

                // Same conversion as the five-argument form; a format item above {3} throws
                // FormatException, which is wrapped below.
                return string.Format(format, str(obj1), str(obj2), str(obj3), str(obj4));
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.format, XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("format", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));

                throw new FunctionExecutionException(info, ex);
            }
        }

        /// <summary>
        /// 格式化字符串。
        /// </summary>
        /// <param name="format">定义复合数据结果格式。</param>
        /// <param name="obj1">格式化的对象1。</param>
        /// <param name="obj2">格式化的对象2。</param>
        /// <returns>格式化的字符串。</returns>
        public static string format(string format, object obj1, object obj2, object obj3)
        {
            try
            {
                if (format == null)
                    throw new InvalidParameterException(new FunctionParameter("format", XPathResultType.String));

                if (obj1 == null || obj2 == null || obj3 == null)
                    throw new InvalidParameterException(new FunctionParameter(XPathResultType.Any));

                // Same conversion; a format item above {2} throws FormatException, which is
                // wrapped below.
                return string.Format(format, str(obj1), str(obj2), str(obj3));
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.format, XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("format", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));

                throw new FunctionExecutionException(info, ex);
            }
        }

        /// <summary>
        /// 格式化字符串。
        /// </summary>
        /// <param name="format">定义复合数据结果格式。</param>
        /// <param name="obj1">格式化的对象1。</param>
        /// <param name="obj2">格式化的对象2。</param>
        /// <returns>格式化的字符串。</returns>
        public static string format(string format, object obj1, object obj2)
        {
            try
            {
                if (format == null)
                    throw new InvalidParameterException(new FunctionParameter("format", XPathResultType.String));

                if (obj1 == null || obj2 == null)
                    throw new InvalidParameterException(new FunctionParameter(XPathResultType.Any));

                // Same conversion; a format item above {1} throws FormatException, which is
                // wrapped below.
                return string.Format(format, str(obj1), str(obj2));
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.format, XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("format", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));

                throw new FunctionExecutionException(info, ex);
            }
        }

        /// <summary>
        /// 格式化字符串。
        /// </summary>
        /// <param name="format">定义复合数据结果格式。</param>
        /// <param name="obj1">格式化的对象1。</param>
        /// <returns>格式化的字符串。</returns>
        public static string format(string format, object obj1)
        {
            try
            {
                if (format == null)
                    throw new InvalidParameterException(new FunctionParameter("format", XPathResultType.String));

                if (obj1 == null)
                    throw new InvalidParameterException(new FunctionParameter(XPathResultType.Any));

                // Same conversion; any format item other than {0} throws FormatException, which is
                // wrapped below.
                return string.Format(format, str(obj1));
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.format, XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("format", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));

                throw new FunctionExecutionException(info, ex);
            }
        }

        /// <summary>
        /// 格式化字符串。
        /// </summary>
        /// <param name="format">定义复合数据结果格式。</param>
        /// <returns>格式化的字符串。</returns>
        public static string format(string format)
        {
            try
            {
                if (format == null)
                    throw new InvalidParameterException(new FunctionParameter("format", XPathResultType.String));

                // With no arguments any {0} item throws FormatException, while doubled braces
                // still collapse, so "{{x}}" gives "{x}".
                return string.Format(format);
            }
            catch (InvalidParameterException)
            {
                throw;
            }
            catch (Exception ex)
            {
                FunctionSignature info = new FunctionSignature(FunctionNames.format, XPathResultType.String, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter("format", XPathResultType.String));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));

                throw new FunctionExecutionException(info, ex);
            }
        }

        public static double add(double arg1, double arg2)
        {
            // The arithmetic functions use plain double operators with no argument checks or
            // wrapping, so they never throw; overflow gives infinity.
            return arg1 + arg2;
        }

        public static double add(double arg1, double arg2, double arg3)
        {
            return arg1 + arg2 + arg3;
        }

        public static double subtract(double arg1, double arg2)
        {
            return arg1 - arg2;
        }

        public static double subtract(double arg1, double arg2, double arg3)
        {
            return arg1 - arg2 - arg3;
        }

        public static double multiply(double arg1, double arg2)
        {
            return arg1 * arg2;
        }

        public static double multiply(double arg1, double arg2, double arg3)
        {
            return arg1 * arg2 * arg3;
        }

        public static double divide(double arg1, double arg2)
        {
            // Dividing by zero does not throw: 1 / 0 gives positive infinity and 0 / 0 gives NaN.
            return arg1 / arg2;
        }

        public static double divide(double arg1, double arg2, double arg3)
        {
            // Evaluated left to right: (12 / 2) / 3 = 2.
            return divide(divide(arg1, arg2), arg3);
        }

        public static double modulus(double arg1, double arg2)
        {
            // % keeps the sign of the dividend, so -7 % 3 gives -1, and any value % 0 gives NaN.
            return arg1 % arg2;
        }

        public static double modulus(double arg1, double arg2, double arg3)
        {
            // Applied left to right: (17 % 5) % 2 = 2 % 2 = 0.
            return modulus(modulus(arg1, arg2), arg3);
        }

        /// <summary>
        /// 判断两个对象是否相等
        /// </summary>
        /// <param name="obj1">判断的左边的对象</param>
        /// <param name="obj2">判断的右边的对象</param>
        /// <returns>对象间是否相等</returns>
        public static bool equal(object obj1, object obj2)
        {
            // isEqual starts false and is only ever set to true, so a single matching pair is
            // enough and later pairs cannot undo it.
            bool isEqual = false;

            try
            {
                // The branches run in order: node-set pairings first, then bool, then double, then
                // string; the first that fits decides the comparison, and values fitting none,
                // such as two nulls or two ints, give false. Two node sets are equal when any
                // value of the first equals any value of the second as ordinal strings, so two
                // empty sets are never equal.
                if (obj1 is XPathNodeIterator && obj2 is XPathNodeIterator)
                {
                    XPathNodeIterator dtm1 = obj1 as XPathNodeIterator;
                    XPathNodeIterator dtm2 = obj2 as XPathNodeIterator;

                    // The inner foreach walks dtm2 again for every node of dtm1, so the work grows
                    // with the product of the set sizes, and the loops keep going after a hit.
                    foreach (XPathNavigator dtm in dtm1)
                    {
                        foreach (XPathNavigator dtm2d in dtm2)
                        {
                            if (dtm.Value == dtm2d.Value)
                            {
                                isEqual = true;
                            }
                        }
                    }
                }
                else if ((obj1 is XPathNodeIterator && obj2 is double) || (obj2 is XPathNodeIterator && obj1 is double))
                {
                    // Whichever side is the double becomes val and the other side the node set, so
                    // argument order does not matter here.
                    XPathNodeIterator dtm = null;
                    double val = double.NaN;
                    if (obj1 is double)
                    {
                        dtm = obj2 as XPathNodeIterator;
                        val = Convert.ToDouble(obj1, CultureInfo.InvariantCulture);
                    }
                    else if (obj2 is double)
                    {
                        dtm = obj1 as XPathNodeIterator;
                        val = Convert.ToDouble(obj2, CultureInfo.InvariantCulture);
                    }

                    foreach (XPathNavigator nav in dtm)
                    {
                        // Each node's text goes through number, so a non-numeric node becomes NaN
                        // and never matches, while a node holding "5.0" matches the double 5.
                        double d = number(nav.Value);
                        if (d == val) isEqual = true;
                    }
                }
                else if (obj1 is XPathNodeIterator && obj2 is string || obj2 is XPathNodeIterator && obj1 is string)
                {
                    // A string equals a node set when any node's text is exactly that string.
                    XPathNodeIterator dtm = null;
                    string val = null;
                    if (obj1 is string)
                    {
                        dtm = obj2 as XPathNodeIterator;
                        val = obj1.ToString();
                    }
                    else if (obj2 is string)
                    {
                        dtm = obj1 as XPathNodeIterator;
                        val = obj2.ToString();
                    }
                    foreach (XPathNavigator nav in dtm)
                    {
                        if (val == nav.Value) isEqual = true;
                    }
                }
                else if (obj1 is XPathNodeIterator && obj2 is bool || obj2 is XPathNodeIterator && obj1 is bool)
                {
                    XPathNodeIterator dtm = null;
                    bool val = false;
                    if (obj1 is bool)
                    {
                        dtm = obj2 as XPathNodeIterator;
                        val = Convert.ToBoolean(obj1, CultureInfo.InvariantCulture);
                    }
                    else if (obj2 is bool)
                    {
                        dtm = obj1 as XPathNodeIterator;
                        val = Convert.ToBoolean(obj2, CultureInfo.InvariantCulture);
                    }
                    // The bool is compared with the node set's truth value, which is whether the
                    // set has any nodes, so an empty set equals false.
                    if (val == boolean(dtm))
                        isEqual = true;
                }
                else if (obj1 is bool || obj2 is bool)
                {
                    // When either side is a bool, both go through boolean: equal("abc", true) is
                    // true and equal("", false) is true.
                    bool b1 = boolean(obj1);
                    bool b2 = boolean(obj2);
                    if (b1 == b2)
                        isEqual = true;
                }
                else if (obj1 is double || obj2 is double)
                {
                    // Otherwise a double on either side makes it a numeric comparison:
                    // equal("1.0", 1.0) is true, and a side that number cannot read becomes NaN,
                    // which equals nothing, not even another NaN.
                    double b1 = number(obj1);
                    double b2 = number(obj2);
                    if (b1 == b2)
                        isEqual = true;
                }
                else if (obj1 is string || obj2 is string)
                {
                    // Otherwise a string on either side compares both through str; if the other
                    // side is null, str throws and the error is wrapped below.
                    string b1 = str(obj1);
                    string b2 = str(obj2);
                    if (b1 == b2)
                        isEqual = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure while comparing is wrapped with a two-argument signature for equal.
                FunctionSignature info = new FunctionSignature(FunctionNames.equal, XPathResultType.Boolean, FunctionType.EXTOBJ);
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any));
                info.Parameters.Add(new FunctionParameter(XPathResultType.Any));

                throw new FunctionExecutionException(info, ex);
            }

            return isEqual;
        }

        /// <summary>
        /// 判断两个对象是否不相等
        /// </summary>
        /// <param name="obj1">判断的左边的对象</param>
        /// <param name="obj2">判断的右边的对象</param>
        /// <returns>对象间是否不相等</returns>
        public static bool notEqual(object obj1, object obj2)
        {
            // As the negation of equal, two node sets are unequal only when no pair of values
            // matches: sets {"a","b"} and {"a"} are equal, so this returns false for them.
            return !equal(obj1, obj2);
        }

        /// <summary>
        /// 判断左边对象是否大于或等于右边的对象
        /// </summary>
        /// <param name="obj1">判断的左边的对象</param>
        /// <param name="obj2">判断的右边的对象</param>
        /// <returns>判断左边对象是否大于或等于右边的对象</returns>
        public static bool equalOrGreater(object obj1, object obj2)
        {
            // Both sides become numbers through number, so a node set compares by its first node's
            // text, and text that cannot be read becomes NaN, which makes every ordering test
            // false.
            double dlf = number(obj1);
            double dlr = number(obj2);

            return dlf >= dlr;
        }

        /// <summary>
        /// 判断左边对象是否小于或等于右边的对象
        /// </summary>
        /// <param name="obj1">判断的左边的对象</param>
        /// <param name="obj2">判断的右边的对象</param>
        /// <returns>判断左边对象是否小于或等于右边的对象</returns>
        public static bool equalOrLess(object obj1, object obj2)
        {
            // Same numeric conversion as equalOrGreater; NaN on either side gives false.
            double dlf = number(obj1);
            double dlr = number(obj2);

            return dlf <= dlr;
        }

        /// <summary>
        /// 判断左边对象是否大于右边的对象
        /// </summary>
        /// <param name="obj1">判断的左边的对象</param>
        /// <param name="obj2">判断的右边的对象</param>
        /// <returns>判断左边对象是否大于右边的对象</returns>
        public static bool greater(object obj1, object obj2)
        {
            // Same numeric conversion; NaN on either side gives false.
            double dlf = number(obj1);
            double dlr = number(obj2);

            return dlf > dlr;
        }

        /// <summary>
        /// 判断左边对象是否小于右边的对象
        /// </summary>
        /// <param name="obj1">判断的左边的对象</param>
        /// <param name="obj2">判断的右边的对象</param>
        /// <returns>判断左边对象是否小于右边的对象</returns>
        public static bool less(object obj1, object obj2)
        {
            // Same numeric conversion; NaN on either side gives false.
            double dlf = number(obj1);
            double dlr = number(obj2);

            return dlf < dlr;

        }

        /// <summary>
        /// 判断两个对象都存在
        /// </summary>
        /// <param name="obj1">判断的左边的对象</param>
        /// <param name="obj2">判断的右边的对象</param>
        /// <returns>对象间是否同时存在</returns>
        public static bool logicalAnd(object obj1, object obj2)
        {
            // Both arguments are converted before the result is chosen, and the result equals blf
            // && blr: a non-empty node set with 0.0 gives false.
            bool blf = boolean(obj1);
            bool blr = boolean(obj2);

            if (blf) return blr; else return false;
        }

        /// <summary>
        /// 判断两个对象至少存在一个
        /// </summary>
        /// <param name="obj1">判断的左边的对象</param>
        /// <param name="obj2">判断的右边的对象</param>
        /// <returns>对象间是否至少存在一个</returns>
        public static bool logicalOr(object obj1, object obj2)
        {
            // True when either side converts to true, so "" with 2.0 gives true.
            bool blf = boolean(obj1);
            bool blr = boolean(obj2);

            if (!blf) return blr; else return true;
        }

        /// <summary>
        /// 判断对象是否为真
        /// </summary>
        /// <param name="o">判断的对象</param>
        /// <returns>判断对象是否为真</returns>
        public static bool boolean(object o)
        {
            bool bol = false;

            // Only four types are recognised; anything else, including null and integer types,
            // stays false.
            if (o is double)
            {
                Double dl = Convert.ToDouble(o, CultureInfo.InvariantCulture);
                // Zero and NaN are false; every other double, including infinities and negative
                // numbers, is true.
                if (dl != 0.0 && !Double.IsNaN(dl))
                {
                    bol = true;
                }
            }
            else if (o is XPathNodeIterator)
            {
                XPathNodeIterator dtmi = o as XPathNodeIterator;
                // True when the set has at least one node, whatever the nodes hold; a single empty
                // element still counts.
                if (dtmi.Count > 0)
                {
                    bol = true;
                }
            }
            else if (o is string)
            {
                // Any non-empty string is true, so the string "false" is true.
                if (o.ToString().Length > 0)
                {
                    bol = true;
                }
            }
            else if (o is bool)
            {
                bol = Convert.ToBoolean(o, CultureInfo.InvariantCulture);
            }

            return bol;
        }

        /// <summary>
        /// 将对象转换成数字
        /// </summary>
        /// <param name="o">要被转换的对象</param>
        /// <returns>转换后返回的数字对象</returns>
        public static double number(object o)
        {
            // Starting at NaN means unsupported types, including null and integers, convert to
            // NaN.
            double d = double.NaN;
            if (o is string)
            {
                try
                {
                    // Invariant parsing allows thousands separators, so "1,5" reads as 15, and
                    // text that fails to parse gives NaN instead of an error.
                    d = Convert.ToDouble(o, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    d = double.NaN;
                }
            }
            else if (o is double)
            {
                d = Convert.ToDouble(o, CultureInfo.InvariantCulture);
            }
            else if (o is bool)
            {
                bool b = Convert.ToBoolean(o, CultureInfo.InvariantCulture);
                // true maps to 1 and false to 0.
                if (b == true) d = 1.0;
                if (b == false) d = 0.0;
            }
            else if (o is XPathNodeIterator)
            {
                // A node set converts through its string value, the first node's text, so a set
                // whose first node holds "3" becomes 3 and an empty set becomes NaN.
                d = number(str(o));
            }

            return d;
        }

        /// <summary>
        /// 将对象转换成字符串
        /// </summary>
        /// <param name="o">要转换的字符串对象</param>
        /// <returns>转换后得到的字符串</returns>
        public static string str(object o)
        {
            string str = null;

            // Node sets, doubles and bools get XPath-style text; any other object uses its own
            // ToString, so a null argument throws NullReferenceException, as this method has no
            // catch.
            if (o is XPathNodeIterator)
            {
                XPathNodeIterator dtm = o as XPathNodeIterator;
                // An empty set gives an empty string; otherwise MoveNext advances the caller's
                // iterator and the value is that of the node it lands on, which for a fresh
                // iterator is the first node. The iterator stays advanced afterwards.
                if (dtm.Count == 0)
                    str = string.Empty;
                else if (dtm.MoveNext())
                    str = dtm.Current.Value;
            }
            else if (o is double)
            {
                double d = Convert.ToDouble(o, CultureInfo.InvariantCulture);
                if (d == double.NaN)
                {
                    str = NaN;
                }
                else if (d == double.PositiveInfinity)
                {
                    // The infinities print as the public texts below rather than the runtime's own
                    // symbols.
                    str = PositiveInfinity;
                }
                else if (d == double.NegativeInfinity)
                {
                    str = NegativeInfinity;
                }
                else if (d == 0.0)
                {
                    // Negative zero also equals 0.0, so it prints "0" rather than "-0".
                    str = Zero;
                }
                else
                {
                    // Other values use the invariant culture, so 2.5 prints "2.5" with a dot on
                    // any machine.
                    str = d.ToString(CultureInfo.InvariantCulture);
                }
            }
            else if (o is bool)
            {
                // Bools print in lower case, "true" and "false", unlike bool.ToString, which gives
                // "True" and "False".
                bool b = Convert.ToBoolean(o, CultureInfo.InvariantCulture);
                if (b == true) str = True;
                if (b == false) str = False;
            }
            else
                str = o.ToString();

            return str;
        }

        /// <summary>
        /// 取反操作
        /// </summary>
        /// <param name="b">要被取反的bool值</param>
        /// <returns>取反得到值</returns>
        public static bool not(bool b)
        {
            return !b;
        }
        /// <summary>
        /// RootName and NodeName name the detached wrapper and item elements built by
        /// splitByLength, split and regexSplit; reusing NodeName in their select path keeps the
        /// creation and the selection in step.
        /// </summary>
        private static string RootName = "PlaceHolder";
        private static string NodeName = "Temp";

        /// <summary>
        /// These texts are what str uses for special doubles and bools. They are public, static and
        /// not readonly, so assigning one changes the output of str, format and the string branch
        /// of equal for the whole process.
        /// </summary>
        public static string NaN = "NaN";
        public static string PositiveInfinity = "Infinity";
        public static string NegativeInfinity = "-Infinity";
        public static string True = "true";
        public static string False = "false";
        public static string Zero = "0";
    }
}
