/*
 * Builds the keys used to find translations and does the lookup itself. Every translator and
 * replacor calls BuildTK to form a key from a prefix, a field type and an object name. It then
 * passes that key to GetTransEntry together with the report's current text, which falls back to
 * that text when no entry applies.
 */
namespace B1CrystalReportsLanguageTranslation
{
    using System;
    using System.Collections.Generic;

    public static class CRHelper
    {
        /// <summary>
        /// The key is the prefix, an underscore, a type segment, then the name with spaces turned
        /// into underscores, cut to at most 32 characters. For example, ("ABC", FieldHeadingObject,
        /// "Field Heading 1") gives "ABC_FHEAD_Field_Heading_1", which is 25 characters. A null
        /// fldName throws at Replace; a null prefix concatenates as empty, so the key starts with
        /// "_".
        /// </summary>
        public static string BuildTK(string strRptFileKey, ReportFieldType fldType, string fldName)
        {
            string key = strRptFileKey + "_";
            switch (fldType)
            {
                case ReportFieldType.TextObject:
                    key = key + "TXT_";
                    break;

                case ReportFieldType.FieldHeadingObject:
                    key = key + "FHEAD_";
                    break;

                case ReportFieldType.FieldTextObject:
                    key = key + "FTXT_";
                    break;

                case ReportFieldType.Parameter:
                    key = key + "PDESC_";
                    break;

                case ReportFieldType.ParameterDefaultVal:
                    key = key + "PDFLS_";
                    break;

                case ReportFieldType.Formula:
                    key = key + "FML_";
                    break;

                case ReportFieldType.SummaryInfo:
                    key = key + "RINFO_";
                    break;

                case ReportFieldType.GraphDataTitle:
                    key = key + "GDATAT_";
                    break;

                case ReportFieldType.GraphFootNote:
                    key = key + "GFOOTN_";
                    break;

                case ReportFieldType.GraphGruopTitle:
                    key = key + "GGROUPT_";
                    break;

                case ReportFieldType.GraphSubTitle:
                    key = key + "GSUBT_";
                    break;

                case ReportFieldType.GraphTitle:
                    key = key + "GTITLE_";
                    break;

                // Reached only for a value outside the enum's named members, such as a cast
                // integer.
                default:
                    key = key + "XXX_";
                    break;
            }
           
            key = key + fldName.Replace(" ", "_");
            if (key.Length > 32)
            {
                key = key.Substring(0, 0x20);
            }
            return key;
        }

        /// <summary>
        /// Returns the entry for strTK when engLocText has non-whitespace content and the key
        /// exists; otherwise it returns engLocText unchanged. So null, empty or blank text is never
        /// replaced even when a key exists, and transStrs is only read for non-blank text.
        /// </summary>
        public static string GetTransEntry(Dictionary<string, string> transStrs, string strTK, string engLocText)
        {
            string result = engLocText;
            if (!string.IsNullOrEmpty(engLocText) && (engLocText.Trim() != string.Empty))
            {
                if (transStrs.ContainsKey(strTK))
                {
                    result = transStrs[strTK];
                }
            }
            return result;
        }
    }
}
