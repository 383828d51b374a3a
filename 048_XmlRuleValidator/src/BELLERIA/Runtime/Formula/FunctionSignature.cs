/*
 * Describes the built-in extension functions an expression may call, each with a name, a return
 * type and typed parameters, and looks them up by name. The static constructor of
 * ValidationFunctionHelper fills a list of FunctionSignature objects, each holding
 * FunctionParameter values that mark a parameter as optional or variant.
 * GetBuiltInFunctionSignature searches that list and then falls back to EmbededFunctionHelper,
 * while SuggestFunctions returns partial matches from the list.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl;

using System.Collections.Generic;

namespace BELLERIA.Runtime.Formula
{
    // Parameter structure, for the newly added user defined functions.
    public struct FunctionParameter
    {
        /// <summary>
        /// Doubles as the empty marker: a parameter whose type is XPathResultType.Error counts as
        /// empty, as Empty and IsEmpty show.
        /// </summary>
        private XPathResultType type;
        private bool bOptional; // Whether this parameter is optional
        private bool bParams; // Whether the parameter list is a variant list

        private String name;

        public XPathResultType Type
        {
            get { return type; }
        }

        public bool IsOptional // Test whether this parameter is zero-or-one
        {
            get { return bOptional; }
        }

        public bool IsVariant // Test whether this parameter is zero-or-more (variant parameter)
        {
            get { return bParams; }
        }

        public String Name
        {
            set { name = value; }
            get { return name; }
        }
        /// <summary>
        /// Returns a new value built with XPathResultType.Error, the one type that IsEmpty treats
        /// as missing; its name becomes the enum name Error.
        /// </summary>
        public static FunctionParameter Empty
        {
            get { return new FunctionParameter(XPathResultType.Error); }
        }
        public Boolean IsEmpty { get { return this.type == XPathResultType.Error; } }
        public FunctionParameter(String n, XPathResultType t)
            : this(n, t, false, false)
        {
        }

        public FunctionParameter(XPathResultType t)
            : this(t, false, false)
        {
        }

        public FunctionParameter(XPathResultType t, Boolean _bOptional)
            : this(t, _bOptional, false)
        {
        }

        /// <summary>
        /// When no name is given, the name is taken from the enum name of the type, so new
        /// FunctionParameter(XPathResultType.Number) is named Number. Both shorter unnamed
        /// constructors funnel through here.
        /// </summary>
        public FunctionParameter(XPathResultType t, Boolean _bOptional, Boolean _bParams)
            : this(Enum.GetName(typeof(XPathResultType), t), t, _bOptional, _bParams)
        {
        }
        /// <summary>
        /// Every other constructor ends here. Optional and variant are independent flags, and the
        /// signatures registered below only ever set optional.
        /// </summary>
        public FunctionParameter(String n, XPathResultType t, Boolean _bOptional, Boolean _bParams)
        {
            this.name = n;
            this.type = t;
            this.bOptional = _bOptional;
            this.bParams = _bParams;
        }
    }

    /// <summary>
    /// The function signature is developed especially for system functions.
    /// XSLT only provies 3 ways to determine a function using IXsltContext's ResolveFunction method: 
    /// name, argument number range - xpathResultTypes in similar. We should know more detailed function signature.
    /// </summary>
    public class FunctionSignature
    {
        /// <summary>
        /// Name is the text that lookup matches. outputName starts equal to it and is replaced only
        /// by the constructors that take strOutputName; for example, equal-or-greater is registered
        /// with the output name equalOrGreater.
        /// </summary>
        private String name;
        private XPathResultType retType;
        private List<FunctionParameter> paras;
        private FunctionType type;
        private String strExsltTargetNs;
        private String outputName;
        public FunctionType Type
        {
            get { return this.type; }
        }
        public String Name
        {
            get { return this.name; }
        }

        public List<FunctionParameter> Parameters
        {
            get { return this.paras; }
        }

        public XPathResultType ReturnType
        {
            get { return this.retType; }
        }

        /// <summary>
        /// Returns outputName, which differs from Name only for signatures built with a separate
        /// output name.
        /// </summary>
        public String FunctionName
        {
            get { return this.outputName; }
        }

        /// <summary>
        /// Sets both names to strName and leaves type at its default FunctionType value and the
        /// namespace null. The capacity of 3 is only a starting size, and the list grows as
        /// parameters are added.
        /// </summary>
        public FunctionSignature(String strName, XPathResultType rt)
        {
            name = strName;
            outputName = strName;
            retType = rt;
            paras = new List<FunctionParameter>(3);
        }

        public FunctionSignature(String strName, XPathResultType rt, FunctionType ft, String strNamespace)
            : this(strName, rt)
        {
            type = ft;
            strExsltTargetNs = strNamespace;
        }

        public FunctionSignature(String strName, XPathResultType rt, FunctionType ft)
            : this(strName, rt, ft, String.Empty)
        {
        }

        public FunctionSignature(String strName, String strOutputName, XPathResultType rt, FunctionType ft)
            : this(strName, strOutputName, rt, ft, String.Empty)
        {
        }

        /// <summary>
        /// The chained constructor sets outputName to strName first, and this body then overwrites
        /// it, because a constructor body runs after the chained call.
        /// </summary>
        public FunctionSignature(String strName, String strOutputName, XPathResultType rt, FunctionType ft, String strNamespace)
            : this(strName, rt, ft, strNamespace)
        { outputName = strOutputName; }
    }

    public class ValidationFunctionHelper
    {
        /// <summary>
        /// Resolves a name in three steps: strip a leading ~ and retry recursively, look for an
        /// exact match in the local list, then defer to EmbededFunctionHelper. For ~add, the
        /// recursive call finds add and returns it. If the stripped name is unknown everywhere, the
        /// search continues with the full name, ~ included. The method returns null only if the
        /// last step does.
        /// </summary>
        public static FunctionSignature GetBuiltInFunctionSignature(String name)
        {
            FunctionSignature fs = null;

            if (name.StartsWith("~")) // This function begins with ~
            {
                fs = GetBuiltInFunctionSignature(name.Substring(1));
                if (fs != null)
                    return fs;
            }

            // Find scans in insertion order and returns the first signature whose Name equals name
            // exactly, or null. The registered names are all distinct, so the order does not
            // affect the result.
            fs = functions.Find(delegate(FunctionSignature functionSignature)
            {
                return functionSignature.Name == name;
            });

            if (fs != null)
                return fs;

            fs = EmbededFunctionHelper.GetBuiltInFunctionSignature(name);

            return fs;
        }

        /// <summary>
        /// Returns every local signature whose name contains name, ignoring case by upper-casing
        /// both. For example, equal yields equal, notequal, equal-or-greater and equal-or-less, and
        /// an empty name matches the whole list. EmbededFunctionHelper is not consulted.
        /// </summary>
        public static List<FunctionSignature> SuggestFunctions(String name)
        {
            return functions.FindAll(delegate(FunctionSignature functionSignature)
            {
                return functionSignature.Name.ToUpper().Contains(name.ToUpper());
            });
        }

        #region Validation Maintained functions which could not be invoked directly.

        /// <summary>
        /// The field initializer runs before the static constructor body, so the list exists when
        /// the constructor adds to it. The list is filled once per AppDomain.
        /// </summary>
        private static List<FunctionSignature> functions = new List<FunctionSignature>();
        static ValidationFunctionHelper()
        {
            FunctionSignature fs = null;
            // Add
            fs = new FunctionSignature(FunctionNames.add, XPathResultType.Number, FunctionType.EXTOBJ, String.Empty);
            // add, subtract, multiply, divide and modulus each take two required numbers and a
            // third optional number, so they accept two or three arguments and return a number.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number, true, false));
            functions.Add(fs);

            //Subtract
            fs = new FunctionSignature(FunctionNames.subtract, XPathResultType.Number, FunctionType.EXTOBJ, String.Empty);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number, true, false));
            functions.Add(fs);

            //Multiply
            fs = new FunctionSignature(FunctionNames.multiply, XPathResultType.Number, FunctionType.EXTOBJ, String.Empty);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number, true, false));
            functions.Add(fs);

            //Divide
            fs = new FunctionSignature(FunctionNames.divide, XPathResultType.Number, FunctionType.EXTOBJ, String.Empty);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number, true, false));
            functions.Add(fs);

            //mod
            fs = new FunctionSignature(FunctionNames.modulus, XPathResultType.Number, FunctionType.EXTOBJ, String.Empty);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number, true, false));
            functions.Add(fs);
            //equal
            fs = new FunctionSignature(FunctionNames.equal, XPathResultType.Boolean, FunctionType.EXTOBJ, String.Empty);
            // equal and notequal accept any result type for both arguments, while the ordering
            // comparisons below take numbers only. Every comparison and logical function here
            // returns Boolean.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Any));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Any));
            functions.Add(fs);
            //notEqual
            fs = new FunctionSignature(FunctionNames.notEqual, XPathResultType.Boolean, FunctionType.EXTOBJ, String.Empty);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Any));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Any));
            functions.Add(fs);
            //equalOrGreater
            fs = new FunctionSignature(FunctionNames.equalOrGreater, "equalOrGreater", XPathResultType.Boolean, FunctionType.EXTOBJ, String.Empty);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            functions.Add(fs);
            //equalOrLess
            fs = new FunctionSignature(FunctionNames.equalOrLess, "equalOrLess", XPathResultType.Boolean, FunctionType.EXTOBJ, String.Empty);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            functions.Add(fs);
            //greater
            fs = new FunctionSignature(FunctionNames.greater, XPathResultType.Boolean, FunctionType.EXTOBJ, String.Empty);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            functions.Add(fs);

            //less
            fs = new FunctionSignature(FunctionNames.less, XPathResultType.Boolean, FunctionType.EXTOBJ, String.Empty);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Number));
            functions.Add(fs);

            //logical-and
            fs = new FunctionSignature(FunctionNames.logicalAnd, "logicalAnd", XPathResultType.Boolean, FunctionType.EXTOBJ, String.Empty);
            // logical-and and logical-or take exactly two Boolean arguments, with no optional
            // third, and carry the output names logicalAnd and logicalOr.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Boolean));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Boolean));
            functions.Add(fs);

            //logical-or
            fs = new FunctionSignature(FunctionNames.logicalOr, "logicalOr", XPathResultType.Boolean, FunctionType.EXTOBJ, String.Empty);
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Boolean));
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Boolean));
            functions.Add(fs);

            //not
            fs = new FunctionSignature(FunctionNames.not, XPathResultType.Boolean, FunctionType.EXTOBJ, String.Empty);
            // The local list is searched before EmbededFunctionHelper, so this one-Boolean
            // signature is the one returned for the name not.
            fs.Parameters.Add(new FunctionParameter(XPathResultType.Boolean));
            functions.Add(fs);
        }
        #endregion
    }
}
