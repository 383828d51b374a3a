/*
 * Keeps a static registry of the function signatures that formula code can call and answers
 * lookups against it. The registry covers core XPath 1.0 functions, one XSLT function and a set of
 * extension functions, and is built once in the static constructor. GetBuiltInFunctionSignature
 * turns a name into its signature, building a new one for any name that starts with "user:".
 * SuggestFunctions returns the entries whose name contains a given fragment. A separate list marks
 * which function names are binary operators, and GetOperator turns such a name into the XPath
 * infix token placed between operands. Both lists are private static state, and nothing here
 * changes them after the static constructor.
 */
using BELLERIA.Runtime.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;

namespace BELLERIA.Runtime.Formula
{
    /// <summary>
    /// Every member is static, so one registry is shared by all callers in the process and there is
    /// no per-instance state.
    /// </summary>
    public class EmbededFunctionHelper
    {
        /// <summary>
        /// The standard XSLT namespace URI, attached to every entry in the XPath 1.0 region of the
        /// static constructor.
        /// </summary>
        private const String XslNamespace = "http://www.w3.org/1999/XSL/Transform";
        /// <summary>
        /// The namespace URI given only to the signatures built for "user:" names; no registered
        /// entry uses it.
        /// </summary>
        private const String FunctionScriptsNr = "urn:sap-b1-efm-scripts";

        /// <summary>
        /// Resolves a function name to its signature: "~" prefixes are stripped, "user:" names get
        /// a newly built signature, and any other name is looked up in the registry.
        /// </summary>
        public static FunctionSignature GetBuiltInFunctionSignature(String name)
        {
            // A leading "~" is removed and the lookup repeats, so "~~x" resolves the same as "x".
            // A null name throws NullReferenceException here, before any lookup.
            if (name.StartsWith("~"))
                return GetBuiltInFunctionSignature(name.Substring(1));

            // Any "user:" name is accepted without checking the registry. A new signature is built
            // on every call, so a caller that changes it does not affect later lookups.
            if (name.StartsWith("user:"))
            {
                // The full name, prefix included, becomes the signature name. The result type Any
                // gives callers no fixed XPath type to rely on.
                FunctionSignature r = new FunctionSignature(name, XPathResultType.Any, FunctionType.USER, FunctionScriptsNr);

                // A single catch-all parameter of type Any, carrying the same two true flags as
                // the trailing parameter of concat and of the add, subtract, multiply and divide
                // entries.
                r.Parameters.Add(new FunctionParameter("Params", XPathResultType.Any, true, true));
                return r;
            }

            // The name must match exactly, including case. List.Find returns the first registered
            // match, or null when nothing matches, so callers must handle null for unknown names.
            return functions.Find(delegate(FunctionSignature fs) { return fs.Name == name; });
        }

        /// <summary>
        /// Returns every registered signature whose name contains the fragment, ignoring case.
        /// </summary>
        public static List<FunctionSignature> SuggestFunctions(String name)
        {
            // Both sides are upper-cased before the substring test, so "CON" finds the same
            // entries as "con". An empty fragment matches every entry and a null fragment throws.
            // The result is a new list in registration order.
            return functions.FindAll(delegate(FunctionSignature fs) { return fs.Name.ToUpper().Contains(name.ToUpper()); });
        }

        #region Built-in Functions

        /// <summary>
        /// Allowed operators
        /// </summary>
        private static List<String> operators = new List<String>(new String[] { 
            FunctionNames.add,
            FunctionNames.subtract,
            FunctionNames.multiply,
            FunctionNames.divide,
            FunctionNames.equal,
            FunctionNames.equalOrGreater,
            FunctionNames.equalOrLess,
            FunctionNames.greater,
            FunctionNames.less,
            FunctionNames.logicalAnd,
            FunctionNames.logicalOr,
            FunctionNames.modulus
        });
        
        /// <summary>
        /// Uses an exact, case-sensitive comparison against the operators list, so a name that
        /// differs only in case is not an operator.
        /// </summary>
        public static Boolean IsOperator(String regName)
        {
            return operators.Contains(regName);
        }

        /// <summary>
        /// Maps an operator function name to its XPath infix token with one space on each side; for
        /// example, FunctionNames.subtract gives " - ". Returns null when regName is not in the
        /// operators list.
        /// </summary>
        public static String GetOperator(String regName)
        {
            String o = null;
            // Only names in the operators list get a token; every other name falls through to the
            // null result.
            if (IsOperator(regName))
            {
                // Starts with the addition token and replaces it for the other eleven operators.
                // The add name has no branch of its own and keeps this value.
                o = " + ";
                if (regName == FunctionNames.subtract)
                {
                    // The surrounding spaces matter: XPath allows "-" inside names, so "a-b" would
                    // be read as a single name rather than as a subtraction.
                    o = " - ";
                }
                else if (regName == FunctionNames.multiply)
                {
                    o = " * ";
                }
                else if (regName == FunctionNames.divide)
                {
                    // XPath uses the keyword div for division because "/" is its path step
                    // separator.
                    o = " div ";
                }
                else if (regName == FunctionNames.equal)
                {
                    o = " = ";
                }
                else if (regName == FunctionNames.equalOrGreater)
                {
                    o = " >= ";
                }
                else if (regName == FunctionNames.equalOrLess)
                {
                    o = " <= ";
                }
                else if (regName == FunctionNames.greater)
                {
                    o = " > ";
                }
                else if (regName == FunctionNames.less)
                {
                    o = " < ";
                }
                else if (regName == FunctionNames.logicalAnd)
                {
                    // "and" and "or" are XPath keywords, so, like div and mod, they need
                    // whitespace around them to be read as operators.
                    o = " and ";
                }
                else if (regName == FunctionNames.logicalOr)
                {
                    o = " or ";
                }
                else if (regName == FunctionNames.modulus)
                {
                    // mod is XPath's remainder keyword; for example, operands 7 and 3 joined with
                    // this token read "7 mod 3", which evaluates to 1.
                    o = " mod ";
                }
            }

            return o;
        }

        /// <summary>
        /// The registry searched by GetBuiltInFunctionSignature and SuggestFunctions. Its field
        /// initializer runs before the static constructor body, so the Add calls there always have
        /// a list to fill.
        /// </summary>
        private static List<FunctionSignature> functions = new List<FunctionSignature>();

        /// <summary>
        /// Runs once, before any static member is first used, and fills the registry in a fixed
        /// order. That order decides which entry Find returns first and the order of
        /// SuggestFunctions results.
        /// </summary>
        static EmbededFunctionHelper()
        {
            //reference: XPath 1.0. http://www.w3schools.com/xpath/xpath_functions.asp
            FunctionSignature fs = null;

            #region XPath 1.0
            //http://www.w3.org/1999/XSL/Transform

            //Node Set Functions
            fs = new FunctionSignature(FunctionNames.last, XPathResultType.Number, FunctionType.XPATH1, XslNamespace);
            // An entry with no Parameters.Add call, such as this one and the next, is registered
            // with no parameters.
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.position, XPathResultType.Number, FunctionType.XPATH1, XslNamespace);
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.count, XPathResultType.Number, FunctionType.XPATH1, XslNamespace);
            // count is registered with exactly one node-set parameter and no flags.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.NodeSet));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.id, XPathResultType.NodeSet, FunctionType.XPATH1, XslNamespace);
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.localName, XPathResultType.String, FunctionType.XPATH1, XslNamespace);
            // This node-set parameter is flagged true, and the next two entries repeat the same
            // single-parameter shape.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.NodeSet, true));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.namespaceUri, XPathResultType.String, FunctionType.XPATH1, XslNamespace);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.NodeSet, true));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.name, XPathResultType.String, FunctionType.XPATH1, XslNamespace);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.NodeSet, true));
            functions.Add(fs);

            //String Functions
            fs = new FunctionSignature(FunctionNames.String, XPathResultType.String, FunctionType.XPATH1, XslNamespace);
            // string accepts any XPath type and carries the same true flag as the node-set
            // parameters above.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.concat, XPathResultType.String, FunctionType.XPATH1, XslNamespace);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String));
            // concat has two plain string parameters followed by a third carrying both true flags,
            // the same shape used by the catch-all "user:" parameter.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String, true, true));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.startsWith, XPathResultType.Boolean, FunctionType.XPATH1, XslNamespace);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String));
            // starts-with, and the contains, substring-before and substring-after entries that
            // follow, each take two plain strings.
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.contains, XPathResultType.Boolean, FunctionType.XPATH1, XslNamespace);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.substringBefore, XPathResultType.String, FunctionType.XPATH1, XslNamespace);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.substringAfter, XPathResultType.String, FunctionType.XPATH1, XslNamespace);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.substring, XPathResultType.String, FunctionType.XPATH1, XslNamespace);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            // substring takes a string and a start number, followed by a second number flagged
            // true, so only its last parameter differs from the plain ones.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number, true));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.stringLength, XPathResultType.Number, FunctionType.XPATH1, XslNamespace);
            // string-length and normalize-space each take a single string flagged true.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String, true));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.normalizeSpace, XPathResultType.String, FunctionType.XPATH1, XslNamespace);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String, true));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.translate, XPathResultType.String, FunctionType.XPATH1, XslNamespace);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String, true));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String, true));
            // All three translate parameters carry the true flag.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String, true));
            functions.Add(fs);

            //Boolean Functions
            fs = new FunctionSignature(FunctionNames.boolean, XPathResultType.Boolean, FunctionType.XPATH1, XslNamespace);
            // boolean accepts any type, while not, just below, declares a Boolean parameter.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Any));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.not, XPathResultType.Boolean, FunctionType.XPATH1, XslNamespace);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Boolean));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.True, XPathResultType.Boolean, FunctionType.XPATH1, XslNamespace);
            // The True and False entries take no parameters.
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.False, XPathResultType.Boolean, FunctionType.XPATH1, XslNamespace);
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.lang, XPathResultType.Boolean, FunctionType.XPATH1, XslNamespace);
            // lang takes one plain string parameter.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String));
            functions.Add(fs);

            //Number Functions
            fs = new FunctionSignature(FunctionNames.number, XPathResultType.Number, FunctionType.XPATH1, XslNamespace);
            // number accepts any type, flagged true like string's parameter.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.sum, XPathResultType.Number, FunctionType.XPATH1, XslNamespace);
            // sum takes a node-set; floor, ceiling and round below each take one plain number.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.NodeSet));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.floor, XPathResultType.Number, FunctionType.XPATH1, XslNamespace);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.ceiling, XPathResultType.Number, FunctionType.XPATH1, XslNamespace);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.round, XPathResultType.Number, FunctionType.XPATH1, XslNamespace);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.formatNumber, XPathResultType.String, FunctionType.XSLT1, XslNamespace);
            // This is the only entry tagged XSLT1 rather than XPATH1. It takes a number and a
            // string, followed by an Any parameter flagged true.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
            functions.Add(fs);

            #endregion
            // Extension functions

            #region Self Embeded


            fs = new FunctionSignature(FunctionNames.nodeConcat, "nodeConcat", XPathResultType.String, FunctionType.EXTOBJ);
            // nodeConcat uses the constructor that takes an extra string before the result type
            // and passes no namespace. Its parameters are named, and spaceMark carries the true,
            // false flag pair.
            fs.Parameters.Add(new FunctionParameter("nodeset", XPathResultType.NodeSet));
            fs.Parameters.Add(new FunctionParameter("spaceMark", XPathResultType.String, true, false));
            functions.Add(fs);


            // The arithmetic entries are typed FDEXT1 and take no namespace. add, subtract,
            // multiply and divide each take two numbers plus a third number carrying both true
            // flags.
            fs = new FunctionSignature(FunctionNames.add, XPathResultType.Number, FunctionType.FDEXT1);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number, true, true));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.subtract, XPathResultType.Number, FunctionType.FDEXT1);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number, true, true));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.multiply, XPathResultType.Number, FunctionType.FDEXT1);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number, true, true));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.divide, XPathResultType.Number, FunctionType.FDEXT1);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number, true, true));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.modulus, XPathResultType.Number, FunctionType.FDEXT1);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            // modulus takes exactly two numbers, with no flagged third parameter.
            functions.Add(fs);

            fs = new FunctionSignature(FunctionNames.equal, XPathResultType.Boolean, FunctionType.FDEXT1);
            // equal compares Any with Any, whereas the ordering comparisons below take numbers.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Any));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Any));
            functions.Add(fs);
            // equalOrGreater and equalOrLess are EXTOBJ entries built with the extra string, while
            // greater and less below are FDEXT1. The two pairs of comparisons are therefore
            // registered under different function types.
            fs = new FunctionSignature(FunctionNames.equalOrGreater, "equalOrGreater", XPathResultType.Boolean, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.equalOrLess, "equalOrLess", XPathResultType.Boolean, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.greater, XPathResultType.Boolean, FunctionType.FDEXT1);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.less, XPathResultType.Boolean, FunctionType.FDEXT1);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            functions.Add(fs);

            fs = new FunctionSignature(FunctionNames.logicalAnd, "logicalAnd", XPathResultType.Boolean, FunctionType.EXTOBJ);
            // logicalAnd and logicalOr take two Boolean parameters. With these two, every name in
            // the operators list has an entry in this section.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Boolean));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Boolean));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.logicalOr, "logicalOr", XPathResultType.Boolean, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Boolean));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Boolean));
            functions.Add(fs);


            fs = new FunctionSignature(FunctionNames.sumIf, "sumif", XPathResultType.Number, FunctionType.EXTOBJ);
            // sumIf and countIf pair a node-set with a Boolean parameter and return a number.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.NodeSet));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Boolean));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.countIf, "countif", XPathResultType.Number, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.NodeSet));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Boolean));
            functions.Add(fs);

            //EXTOBJ::STRING
            fs = new FunctionSignature(FunctionNames.replace, XPathResultType.String, FunctionType.EXTOBJ);
            // From here on, entries name their parameters; replace takes three strings named
            // input, from and to.
            fs.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("from", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("to", XPathResultType.String));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.padding, XPathResultType.String, FunctionType.EXTOBJ);
            // padding takes a length number and a padding string, both without flags.
            fs.Parameters.Add(new FunctionParameter("length", XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter("padding", XPathResultType.String));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.align, XPathResultType.String, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter("target", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("padding", XPathResultType.String));
            // align takes the text, the padding string and a Boolean choosing left alignment, but
            // no length.
            fs.Parameters.Add(new FunctionParameter("alignToLeft", XPathResultType.Boolean));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.paddingAlign, "paddingAlign", XPathResultType.String, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter("target", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("length", XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter("padding", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("alignToLeft", XPathResultType.Boolean));
            // allowTruncate is the only paddingAlign parameter carrying the true, false flag pair,
            // the same pair given to now's format and find's startat.
            fs.Parameters.Add(new FunctionParameter("allowTruncate", XPathResultType.Boolean, true, false));
            functions.Add(fs);

            //EXTOBJ::DATETIME
            fs = new FunctionSignature(FunctionNames.formatDate, "formatDate", XPathResultType.String, FunctionType.EXTOBJ);
            // Dates are typed String throughout these entries. formatDate takes the date, the
            // format it is written in, and the format wanted.
            fs.Parameters.Add(new FunctionParameter("date", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("sourceFormat", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("targetFormat", XPathResultType.String));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.now, XPathResultType.String, FunctionType.EXTOBJ);
            // now and today each take one format string flagged true, false and return a string.
            fs.Parameters.Add(new FunctionParameter("format", XPathResultType.String, true, false));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.today, XPathResultType.String, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter("format", XPathResultType.String, true, false));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.dateDiff, "datediff", XPathResultType.Number, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter("date1", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("date2", XPathResultType.String));
            // dateDiff returns a number and flags both format strings true, false, whereas dateAdd
            // below requires its format.
            fs.Parameters.Add(new FunctionParameter("format1", XPathResultType.String, true, false));
            fs.Parameters.Add(new FunctionParameter("format2", XPathResultType.String, true, false));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.dateAdd, "dateadd", XPathResultType.String, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter("date", XPathResultType.String));
            // The amount added by dateAdd is a number named day, and the result is a string.
            fs.Parameters.Add(new FunctionParameter("day", XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter("format", XPathResultType.String));
            functions.Add(fs);

            //EXTOBJ::NUMBER
            fs = new FunctionSignature(FunctionNames.isNumber, "isNumber", XPathResultType.Boolean, FunctionType.EXTOBJ);
            // isNumber accepts any type and returns a Boolean.
            fs.Parameters.Add(new FunctionParameter("value", XPathResultType.Any));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.roundup, "roundup", XPathResultType.String, FunctionType.EXTOBJ);
            // roundup takes its value as a string with a digits number and returns a string, not a
            // number.
            fs.Parameters.Add(new FunctionParameter("value", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("digits", XPathResultType.Number));
            functions.Add(fs);

            //EXTOBJ::SEGMENTATION
            fs = new FunctionSignature(FunctionNames.splitByLength, "splitByLength", XPathResultType.NodeSet, FunctionType.EXTOBJ);
            // splitByLength, split and regexSplit return node-sets rather than strings.
            fs.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("unitLength", XPathResultType.Number));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.split, XPathResultType.NodeSet, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("separator", XPathResultType.String));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.find, XPathResultType.Number, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("target", XPathResultType.String));
            // find returns a number, and its startat parameter carries the true, false flag pair.
            fs.Parameters.Add(new FunctionParameter("startat", XPathResultType.Number, true, false));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.left, XPathResultType.String, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
            // left and right each take a string and a length number; repeat below takes a string
            // and a frequency number.
            fs.Parameters.Add(new FunctionParameter("length", XPathResultType.Number));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.right, XPathResultType.String, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("length", XPathResultType.Number));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.repeat, XPathResultType.String, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("frequency", XPathResultType.Number));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.lower, XPathResultType.String, FunctionType.EXTOBJ);
            // lower and upper each take a single string.
            fs.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.upper, XPathResultType.String, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
            functions.Add(fs);

            //EXTOBJ::REGEX
            fs = new FunctionSignature(FunctionNames.regexFind, "regexFind", XPathResultType.Number, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("pattern", XPathResultType.String));
            // regexFind returns a number and regexMatch a Boolean. Both, like regexReplace, end
            // with a startat number flagged true, false, which regexSplit does not have.
            fs.Parameters.Add(new FunctionParameter("startat", XPathResultType.Number, true, false));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.regexMatch, "regexMatch", XPathResultType.Boolean, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("pattern", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("startat", XPathResultType.Number, true, false));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.regexReplace, "regexReplace", XPathResultType.String, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("pattern", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("replacement", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("startat", XPathResultType.Number, true, false));
            functions.Add(fs);
            fs = new FunctionSignature(FunctionNames.regexSplit, "regexSplit", XPathResultType.NodeSet, FunctionType.EXTOBJ);
            fs.Parameters.Add(new FunctionParameter("input", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter("pattern", XPathResultType.String));
            functions.Add(fs);

            //EXTOBJ::Formatting
            fs = new FunctionSignature(FunctionNames.format, XPathResultType.String, FunctionType.EXTOBJ);
            // format takes a named format string followed by five unnamed Any parameters, each
            // flagged true.
            fs.Parameters.Add(new FunctionParameter("format", XPathResultType.String));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Any, true));
            functions.Add(fs);
            #endregion
        }

        #endregion
    }
}
