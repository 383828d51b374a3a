/*
 * Builds an XML tree from flat text by following a conversion-rule document, in which each
 * tagDefinition holds a regular expression that either matches pieces of its parent's text ('M')
 * or splits that text around delimiter matches ('S'). Parse removes an optional ConversionRule
 * wrapper and passes the rule root to ParseRoot. ParseRoot writes one root element covering the
 * whole text, then calls ParseSingleLevel for each top-level tagDefinition. ParseSingleLevel calls
 * itself for nested definitions, passing each piece's text and its running offset, so every output
 * element records its absolute startPos and length in the input. Leaf definitions write their
 * piece as element text with characters XML cannot hold escaped, and bad rules raise
 * InvalidRegexException or InvalidCRuleException carrying the tree and mapping ids stored by
 * Parse.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Text.RegularExpressions;

namespace BELLERIA.Runtime.LegacyBFP
{
    /// <summary>
    /// The InvalidCRuleException indicates the Regex expression is invalid.
    /// </summary>
    public class InvalidRegexException : InvalidCRuleException
    {
        /// <summary>
        /// The Regular epression to parser text data.
        /// </summary>
        public string RegexExpression { get; set; }

        /// <summary>
        /// Constructs an InvalidRegexException.
        /// </summary>
        /// <param name="innerEx">exception to be thrown.</param>
        /// <param name="strRegex">Invalid Regex</param>
        /// <param name="strTagName">Name of tag in conversion rule that caused exception.</param>
        /// <param name="strAlias">Alias attribute of tag in conversion rule that caused exception.</param>
        /// <param name="treeId">id of tree used in batch.</param>
        /// <param name="mappingId">id of mapping used in batch.</param>
        public InvalidRegexException(Exception innerEx, string strRegex, string strTagName, string strAlias, int treeId, int mappingId)
            : base(string.Format("Invalid regular expression syntax: {0} in node {2} (Node ID: {1}) [{3}]", strRegex, strTagName, strAlias, innerEx.Message), strTagName, strAlias, treeId, mappingId )
        {
        }
    }

    /// <summary>
    /// A converter that parses text data into XML based on a regular expression conversion rule.
    /// </summary>
    public class RegexConvertor
    {
        #region attributes_declaration
        //child level attributes
        public const string Attr_Alias = "alias";
        /// <summary>
        /// startPos and length are written on every output element: startPos is the zero-based
        /// offset of the element's text within the whole input, and length is the number of
        /// characters it covers.
        /// </summary>
        public const string Attr_StartPos = "startPos";
        public const string Attr_Length = "length";

        // last level attributes
        public const string Attr_RawValue = "rawValue";
        /// <summary>
        /// The first character of matchSplit on each tagDefinition selects match mode 'M' or split
        /// mode 'S'.
        /// </summary>
        public const string Attr_MatchSplit = "matchSplit";
        /// <summary>
        /// When a leaf definition has dataType, and optionally formatString, its text is passed
        /// through DataFormatHelper.FormatData, and the unformatted piece is kept in rawValue.
        /// </summary>
        public const string Attr_DataType = "dataType";
        public const string Attr_FormatString = "formatString";
        public const string Attr_DefaultValue = "defaultVal";
        #endregion
        #region private fields
        string format;//used to retrieve special format rule for some specified bank					
        /// <summary>
        /// Parse sets these on each call, and they are passed into every exception raised while
        /// that call walks the rule tree.
        /// </summary>
        int treeId;
        int mappingId;

        #endregion
        /// <summary>
        /// Parse text data by specific text format name, treeId and mappingId.
        /// </summary>
        /// <param name="strBankFileContent">The contents to be parsed.</param>
        /// <param name="xmlCRule">Regular Expression Conversion rule that drives parse of strTextData.</param>
        /// <param name="formatName">Format name of the text data.</param>
        /// <param name="treeId">The id of the tree to be retrived from Conversion rule.</param>
        /// <param name="mappingId">The id of the checkList to be retrived from Conversion rule.</param>
        /// <returns>An XmlDocument of the parsed text data.</returns>
        public XmlDocument Parse(string strBankFileContent, XmlDocument xmlCRule, string formatName, int treeId, int mappingId)
        {
            XmlDocument oOutPutDoc;
            try
            {
                // The fields are set before any parsing so that exceptions thrown from the
                // recursive calls report this call's ids.
                format = formatName;
                this.treeId = treeId;
                this.mappingId = mappingId;
                oOutPutDoc = new XmlDocument();

                XmlElement rootCRule = xmlCRule.DocumentElement;
                // A rule wrapped in a ConversionRule element is unwrapped to its first child,
                // which is the real rule root; any other document element is used as the root
                // directly.
                if (rootCRule != null && rootCRule.Name == "ConversionRule")
                {
                    // child node of ConversionRule Tree is the real Conversion Rule Tree
                    rootCRule = rootCRule.FirstChild as XmlElement;
                }

                ParseRoot(strBankFileContent, rootCRule, oOutPutDoc);
                return oOutPutDoc;
            }
            catch
            {
                throw;
            }
        }

        private void ParseRoot(string strContext, XmlElement xmlCRule, XmlDocument xmlOutput)
        {
            string strTagName = string.Empty;
            string strTagAlias = string.Empty;
            // Child tagDefinitions are looked up in the rule root's own namespace, which is bound
            // to the 'crule' prefix used by the XPath query below.
            string strNameSpace = xmlCRule.NamespaceURI;
            XmlNamespaceManager nsmgr;
            nsmgr = new XmlNamespaceManager(new NameTable());
            nsmgr.AddNamespace("crule", strNameSpace);

            try
            {
                // The rule root must have tagName and alias, and the output root element takes
                // that name and alias.
                strTagName = xmlCRule.Attributes["tagName"].Value;
                strTagAlias = xmlCRule.Attributes[Attr_Alias].Value;

                XmlElement xmlRoot = xmlOutput.CreateElement(strTagName);
                xmlRoot.SetAttribute(Attr_Alias, strTagAlias);
                xmlRoot.SetAttribute(Attr_StartPos, "0");
                // The root covers the whole input, so its startPos is 0 and its length is the full
                // text length, or 0 for null text.
                xmlRoot.SetAttribute(Attr_Length, strContext == null ? "0" : strContext.Length.ToString());
                xmlOutput.AppendChild(xmlRoot);


                XmlNodeList xnl = xmlCRule.SelectNodes("crule:tagDefinition", nsmgr);
                if (xnl.Count == 0)
                {
                    xmlRoot.InnerText =
                        XmlCharacters.Validate(
                            strContext,
                            (x) => string.Format(@"\u{0:x4}", (int)x)
                        );

                    return;
                }

                foreach (XmlElement xe in xnl)
                {
                    // Each top-level definition starts at offset 0 and parses the full text on its
                    // own, so their elements are appended side by side under the root.
                    ParseSingleLevel(0, strContext, xe, xmlRoot);
                }

                return;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Applies one tagDefinition to strContext and appends one element per piece under
        /// xmlOutput. preFixIndex is the absolute offset of strContext in the input and is added to
        /// each piece's position; for example, a piece at 3 inside a parent piece starting at 10
        /// gets startPos 13.
        /// </summary>
        private void ParseSingleLevel(int preFixIndex, string strContext, XmlElement xmlCRule, XmlElement xmlOutput)
        {
            string strRegex = string.Empty;
            string strTagName = string.Empty;
            string strTagAlias = string.Empty;
            // The defaults are match mode, no index (-1) and repetitive; the regex, tagName, alias
            // and matchSplit attributes must be present.
            char chrMatchSplit = 'M';
            int iIndex = -1;
            bool bDotAll = false;
            Regex rgx = null;

            bool bHasLastChildLevel = false;
            bool bMultiLine = false;
            bool bIgnorePatternWhitespace = false;
            bool bIgnoreCase = false;
            bool bExplicitCapture = false;
            bool bRightToLeft = false;
            bool bCultureInvariant = false;
            bool bIsRepetitive = true;

            string strNameSpace = xmlCRule.NamespaceURI;
            XmlNamespaceManager nsmgr;
            nsmgr = new XmlNamespaceManager(new NameTable());
            nsmgr.AddNamespace("crule", strNameSpace);
            string strDumpPos = "false";

            try
            {
                strRegex = xmlCRule.Attributes["regex"].Value;
                strTagName = xmlCRule.Attributes["tagName"].Value;
                strTagAlias = xmlCRule.Attributes[Attr_Alias].Value;
                // isRepetitive is optional, and a value Boolean.Parse rejects leaves the default
                // true. When it is false, at most one piece is produced per parent text.
                if (xmlCRule.HasAttribute("isRepetitive"))
                {
                    try
                    {
                        bIsRepetitive = Boolean.Parse(xmlCRule.Attributes["isRepetitive"].Value);
                    }
                    catch { }
                }
                chrMatchSplit = xmlCRule.Attributes[Attr_MatchSplit].Value[0];
                // index is 1-based and is used only in split mode, to pick a single segment.
                if (xmlCRule.Attributes["index"] != null)
                    iIndex = int.Parse(xmlCRule.Attributes["index"].Value);

                if (xmlCRule.Attributes["dumpPos"] != null)
                {
                    strDumpPos = xmlCRule.Attributes["dumpPos"].Value;
                    strDumpPos.Equals("true");
                }

                // read xml attributes to initialize Regex instance
                if (xmlCRule.Attributes["DOTALL"] != null)
                {
                    // A DOTALL value of exactly 'true' turns on RegexOptions.Singleline, so '.'
                    // also matches line breaks.
                    strDumpPos = xmlCRule.Attributes["DOTALL"].Value;
                    if (strDumpPos.Equals("true"))
                        bDotAll = true;
                }
                try
                {
                    RegexOptions regexOpts = RegexOptions.None;
                    if (bDotAll)
                        regexOpts |= RegexOptions.Singleline;
                    if (bMultiLine)
                        regexOpts |= RegexOptions.Multiline;
                    if (bIgnorePatternWhitespace)
                        regexOpts |= RegexOptions.IgnorePatternWhitespace;
                    if (bIgnoreCase)
                        regexOpts |= RegexOptions.IgnoreCase;
                    if (bExplicitCapture)
                        regexOpts |= RegexOptions.ExplicitCapture;
                    if (bRightToLeft)
                        regexOpts |= RegexOptions.RightToLeft;
                    if (bCultureInvariant)
                        regexOpts |= RegexOptions.CultureInvariant;

                    // Any error from building the Regex, such as bad syntax, is rethrown as
                    // InvalidRegexException naming the pattern, tag, alias and ids.
                    rgx = new Regex(strRegex, regexOpts);
                }
                catch (Exception ex)
                {
                    throw new InvalidRegexException(ex, strRegex, strTagName, strTagAlias, treeId, mappingId);
                }

                XmlNodeList xnl = xmlCRule.SelectNodes("crule:tagDefinition", nsmgr);
                XPathNavigator nav = xmlCRule.CreateNavigator();
                XPathExpression expr = nav.Compile("count(.//crule:*)");
                expr.SetContext(nsmgr);
                int iChildLevelCount = int.Parse(nav.Evaluate(expr).ToString());
                // A definition with no nested tagDefinition is a leaf, so its pieces become
                // element text instead of being parsed further.
                bHasLastChildLevel = xnl.Count == 0;

                PatternMatch[] matches = null;

                if (chrMatchSplit == 'M')
                {
                    matches = ParseMatchSingleLevel(strContext, rgx, bIsRepetitive);
                }
                else if (chrMatchSplit == 'S')
                {
                    // Splitting empty text produces no elements.
                    if (strContext.Length == 0)
                    {
                        matches = null;
                    }
                    else
                    {
                        matches = ParseSplitSingleLevel(strContext, rgx, iIndex, bIsRepetitive);
                    }
                }
                else
                {
                    throw new InvalidCRuleException(string.Format("{0} is not a valid RegexMode", chrMatchSplit), strTagName, strTagAlias, treeId, mappingId);
                }

                // Pieces are emitted in match order, and a null or empty result adds nothing under
                // xmlOutput.
                if (matches != null && matches.Length > 0)
                {
                    foreach (PatternMatch match in matches)
                    {
                        XmlElement node = xmlOutput.OwnerDocument.CreateElement(strTagName);
                        node.SetAttribute(Attr_Alias, strTagAlias);
                        node.SetAttribute(Attr_StartPos, (match.Pos + preFixIndex).ToString());
                        // Length is taken from the piece content, so an empty piece gets length 0
                        // while its startPos still marks where it sits.
                        node.SetAttribute(Attr_Length, match.Length.ToString());
                        xmlOutput.AppendChild(node);

                        if (bHasLastChildLevel)
                        {
                            if (xmlCRule.HasAttribute(Attr_DataType))
                            {
                                string strValue = match.Content;
                                // rawValue keeps the matched text, and the element text holds the
                                // formatted value; formatString is passed as null when absent, and
                                // both values are escaped through XmlCharacters.Validate.
                                string strFormatedValue = DataFormatHelper.FormatData(strValue, xmlCRule.Attributes[Attr_DataType].Value, xmlCRule.Attributes[Attr_FormatString] == null ? null : xmlCRule.Attributes[Attr_FormatString].Value);
                                node.SetAttribute(
                                    Attr_RawValue, 
                                    XmlCharacters.Validate(
                                        strValue, 
                                        (x) => string.Format(@"\u{0:x4}", (int)x)
                                    )
                                );

                                node.InnerText =
                                    XmlCharacters.Validate(
                                        strFormatedValue,
                                        (x) => string.Format(@"\u{0:x4}", (int)x)
                                    );
                            }
                            else
                            {
                                node.InnerText =
                                    XmlCharacters.Validate(
                                        match.Content,
                                        (x) => string.Format(@"\u{0:x4}", (int)x)
                                    );
                            }
                        }
                        else
                        {
                            foreach (XmlElement curChildNode in xnl)
                            {
                                XmlNode curNode = curChildNode as XmlNode;
                                nav = curNode.CreateNavigator();
                                // Each child definition parses this piece's text, using this
                                // piece's absolute start as its offset, and appends its elements
                                // under this piece's node.
                                ParseSingleLevel(preFixIndex + match.Pos, match.Content, curChildNode, node);
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the text between delimiter matches. With index &lt;= 0 on a repetitive rule it
        /// returns all mc.Count+1 segments, including leading and trailing ones even when empty,
        /// and with index n it returns only segment n. It returns null when the regex never matches
        /// or index exceeds mc.Count+1.
        /// </summary>
        private PatternMatch [] ParseSplitSingleLevel(string context, Regex rgx, int index, bool bIsRepetitive)
        {
            PatternMatch[] matches = null;                    

            MatchCollection mc = rgx.Matches(context);
            // A non-repetitive rule without a positive index falls back to the first segment.
            if (!bIsRepetitive && index <= 0)
                index = 1;

            if (index <= 0 && mc.Count > 0)
            {
                matches = new PatternMatch[mc.Count + 1];

                // For example, splitting 'a,b,c' on ',' gives matches at 1 and 3. This loop fills
                // segment 1 with 'b' at 2, then segment 0 gets 'a' at 0 and segment 2 gets 'c' at
                // 4.
                for (int i = 1; i <= mc.Count - 1; i++)
                {
                    int iPos1 = mc[i - 1].Index + mc[i - 1].Length;
                    matches[i].Content = context.Substring(iPos1, mc[i].Index - iPos1);
                    matches[i].Pos = iPos1;
                }

                matches[0].Content = context.Substring(0, mc[0].Index);
                matches[0].Pos = 0;
                matches[mc.Count].Content = context.Substring(mc[mc.Count - 1].Index + mc[mc.Count - 1].Length);
                matches[mc.Count].Pos = mc[mc.Count - 1].Index + mc[mc.Count - 1].Length;
            }
            else if (mc.Count > 0 && index > 0 && index <= mc.Count + 1) //index is 1 based
            {
                matches = new PatternMatch[1];
                if (index == 1)//root children
                {
                    matches[0].Content = context.Substring(0, mc[0].Index);
                    matches[0].Pos = 0;
                }
                else if (index == mc.Count + 1)
                {
                    matches[0].Content = context.Substring(mc[mc.Count - 1].Index + mc[mc.Count - 1].Length);
                    matches[0].Pos = mc[mc.Count - 1].Index + mc[mc.Count - 1].Length;
                }
                else
                {
                    // Segment n lies between 0-based matches n-2 and n-1; for 'a,b,c' and index 2,
                    // iPos is 2 and the segment is 'b'.
                    int iPos = mc[index - 2].Index + mc[index - 2].Length;
                    matches[0].Content = context.Substring(iPos, mc[index - 1].Index - iPos);
                    matches[0].Pos = iPos;

                }
            }

            return matches;

        }

        /// <summary>
        /// Returns each regex match as a piece with its text and position. A non-repetitive rule
        /// keeps only the first match, and no match gives an empty array.
        /// </summary>
        private PatternMatch [] ParseMatchSingleLevel(string context, Regex rgx, bool bIsRepetitive)
        {
            PatternMatch[] matches = null;                    
                    
            
            MatchCollection mc = rgx.Matches(context);
            if (bIsRepetitive == true)
            {
                matches = new PatternMatch[mc.Count];
            }
            else
            {
                matches = new PatternMatch[Math.Min(1, mc.Count)];
            }

            int i = 0;
            // The loop stops at the array length, which limits a non-repetitive rule to one
            // element.
            for (System.Collections.IEnumerator enumer1 = mc.GetEnumerator(); enumer1.MoveNext() && i < matches.Length; i++)
            {
                Match curMatch = (Match)enumer1.Current;
                matches[i].Content = curMatch.Value;
                matches[i].Pos = curMatch.Index;
            }

            return matches;
        }

        /// <summary>
        /// Holds one piece's text and its offset within the text it was taken from; a fresh array
        /// element has null Content, whose Length reads as 0.
        /// </summary>
        private struct PatternMatch
        {
            public string Content { get; set; }
            public int Pos { get; set; }
            public int Length
            {
                get
                {
                    if (!string.IsNullOrEmpty(Content))
                        return Content.Length;

                    return 0;
                }
            }
        }
    }
}
