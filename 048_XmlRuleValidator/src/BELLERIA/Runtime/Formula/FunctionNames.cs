/*
 * Holds the exact text of every function name an expression can use, as public static string
 * fields. The first group mirrors the standard XPath and XSLT function names, from last through
 * format-number. The group after the Extended functions comment adds arithmetic, comparison,
 * string, date, padding and regex names. Other code compares against these strings, as
 * ValidationFunctionHelper does when it registers signatures under FunctionNames.add and the rest.
 */
using System;

namespace BELLERIA.Runtime.Formula
{
    /// <summary>
    /// A static class containing all function names for expression evaluation
    /// </summary>
    public static class FunctionNames
    {
        /// <summary>
        /// Each value is the name as it is written inside an expression. These fields are static
        /// and assignable, so code that changes one also changes the text that every later
        /// comparison uses.
        /// </summary>
        public static string last = "last";
        public static string position = "position";
        public static string count = "count";
        public static string id = "id";
        public static string localName = "local-name";
        public static string namespaceUri = "namespace-uri";
        public static string name = "name";
        /// <summary>
        /// String, True and False are capitalised because string, true and false are C# keywords,
        /// but the text they hold stays lower case.
        /// </summary>
        public static string String = "string";
        public static string concat = "concat";
        public static string startsWith = "starts-with";
        public static string contains = "contains";
        public static string substringBefore = "substring-before";
        public static string substringAfter = "substring-after";
        public static string substring = "substring";
        public static string stringLength = "string-length";
        public static string normalizeSpace = "normalize-space";
        public static string translate = "translate";
        public static string boolean = "boolean";
        public static string not = "not";
        public static string True = "true";
        public static string False = "false";
        public static string lang = "lang";
        public static string number = "number";
        public static string sum = "sum";
        public static string floor = "floor";
        public static string ceiling = "ceiling";
        public static string round = "round";
        public static string formatNumber = "format-number";
        // Extended functions
        public static string nodeConcat = "node-concat"; // Concat the node-sets into a single nodeset
        public static string add = "add";
        public static string subtract = "subtract";
        public static string multiply = "multiply";
        public static string divide = "divide";
        public static string modulus = "modulus";
        public static string equal = "equal";
        /// <summary>
        /// The value is notequal with no hyphen, unlike equal-or-greater and the others. Signature
        /// lookup compares names exactly and case-sensitively, so an expression must use this
        /// spelling.
        /// </summary>
        public static string notEqual = "notequal";
        public static string equalOrGreater = "equal-or-greater";
        public static string equalOrLess = "equal-or-less";
        public static string greater = "greater";
        public static string less = "less";
        public static string logicalAnd = "logical-and";
        public static string logicalOr = "logical-or";
        public static string sumIf = "sum-if";
        public static string countIf = "count-if";
        public static string replace = "replace";
        /// <summary>
        /// This value is camel case rather than hyphenated like its neighbours, and an expression
        /// must match it letter for letter.
        /// </summary>
        public static string int2ASCIIChar = "int2ASCIIChar";
        public static string padding = "padding";
        public static string align = "align";
        public static string paddingAlign = "padding-align";
        public static string formatDate = "format-date";

        public static string now = "now"; // current date time, no args
        public static string today = "today"; // current date, no args
        public static string dateDiff = "date-diff";
        public static string dateAdd = "date-add";

        public static string isNumber = "is-number";
        public static string roundup = "roundup";
        public static string splitByLength = "split-by-length";
        public static string split = "split";
        public static string find = "find";
        public static string left = "left";
        public static string right = "right";
        public static string repeat = "repeat";
        public static string lower = "lower";
        public static string upper = "upper";
        public static string regexFind = "regex-find";
        public static string regexMatch = "regex-match";
        public static string regexReplace = "regex-replace";
        public static string regexSplit = "regex-split";

        public static string format = "format";
    }
}
