/*
 * Converts between numeric PLDSection ids and short section codes: PH, RH, RF and PF, or RAH, RAD
 * and RAF plus one digit for repeat areas. ToPLDContainer and GetSectionCode go in opposite
 * directions, and the other two methods read the digit after a repeat-area prefix.
 */
using System;

namespace B1CrystalReportsBridge.PLD.MetaData
{
    public class SectionSuffix
    {
        /// <summary>
        /// These are static fields, not constants, so assigning one changes every later comparison
        /// and generated code.
        /// </summary>
        public static string RH = "RH";
        public static string RF = "RF";
        public static string PH = "PH";
        public static string PF = "PF";

        public static string RAH = "RAH";
        public static string RAD = "RAD";
        public static string RAF = "RAF";


        /// <summary>
        /// Page and report codes must match exactly, while repeat-area codes need only the prefix,
        /// so RAD3 gives 4; unknown codes give 0, and a null code throws at the first StartsWith.
        /// </summary>
        public static int ToPLDContainer(String sec)
        {
            if (sec == PH)
            {
                return PLDSection.pageHeader;
            }
            else if (sec == RH)
            {
                return PLDSection.reportHeader;
            }
            else if (sec.StartsWith(RAH))
            {
                return PLDSection.repeatAreaHeader;
            }
            else if (sec.StartsWith(RAD))
            {
                return PLDSection.repeatAreaDetail;
            }
            else if (sec.StartsWith(RAF))
            {
                return PLDSection.repeatAreaFooter;
            }
            else if (sec == RF)
            {
                return PLDSection.reportFooter;
            }
            else if (sec == PF)
            {
                return PLDSection.pageFooter;
            }
            return 0;
        }

        public static int GetRepeatAreaIndex(string sectionCode)
        {
            if (sectionCode.Length <= 3)
            {
                return 0;
            }
            // Reads only the character after the prefix: RAH2 gives 2 and RAD12 gives 1; codes of
            // three characters or fewer give 0.
            return sectionCode[3] - '0';
        }

        public static bool IsRepeatAreaSection(string section)
        {

            // True only for four characters with a repeat-area prefix and a digit, so RAD5 passes
            // while RAD and RAD12 fail.
            if (section.Length == 4)
            {
                if (section.StartsWith(RAD) || section.StartsWith(RAH) || section.StartsWith(RAF))
                {
                    if (section[3] >= '0' && section[3] <= '9')
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public static string GetSectionCode(int sectionId, int slave)
        {
            string result = GetSectionCode(sectionId);

            switch (sectionId)
            {
                case PLDSection.repeatAreaHeader:
                case PLDSection.repeatAreaDetail:
                case PLDSection.repeatAreaFooter:
                    // Only repeat areas get the slave number: (4, 2) gives RAD2 and (1, 5) gives
                    // PH.
                    result += slave.ToString();
                    break;
            }
            return result;
        }

        public static string GetSectionCode(int sectionId)
        {
            string result;

            switch (sectionId)
            {
                case PLDSection.pageHeader:
                    result = SectionSuffix.PH;
                    break;
                case PLDSection.reportHeader:
                    result = SectionSuffix.RH;
                    break;
                case PLDSection.repeatAreaHeader:
                    result = SectionSuffix.RAH;
                    break;
                case PLDSection.repeatAreaDetail:
                    result = SectionSuffix.RAD;
                    break;
                case PLDSection.repeatAreaFooter:
                    result = SectionSuffix.RAF;
                    break;
                case PLDSection.reportFooter:
                    result = SectionSuffix.RF;
                    break;
                case PLDSection.pageFooter:
                    result = SectionSuffix.PF;
                    break;
                default:
                    // Ids outside 1 to 7, including PLDSection.item, throw instead of producing a
                    // code.
                    throw new Exception("Invalid");
            }
            return result;
        }
    }

}
