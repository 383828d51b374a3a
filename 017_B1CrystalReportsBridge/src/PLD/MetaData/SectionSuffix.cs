/*
 * Converts between numeric section ids and short section codes. GetSectionCode turns a PLDSection
 * id into a code such as PH or RAH, adding the slave number for repeat-area sections.
 * ToPLDContainer, GetRepeatAreaIndex and IsRepeatAreaSection read such codes back.
 */
using System;

namespace B1CrystalReportsBridge.PLD.MetaData
{
    /// <summary>
    /// MetaData can have an suffix (slave) for five types section.
    /// PH: Page Header  RH: Report Header  RAH: Repeated Area Header
    /// RAD: Repeated Area Detail  RAF: Repeated Area Footer RF: Report Footer PF: Page Footer
    /// </summary>
    public class SectionSuffix
    {
        /// <summary>
        /// These are static fields, not constants, so an assignment anywhere would change every
        /// comparison below.
        /// </summary>
        public static string RH = "RH";
        public static string RF = "RF";
        public static string PH = "PH";
        public static string PF = "PF";
        public static string RAH = "RAH";
        public static string RAD = "RAD";
        public static string RAF = "RAF";


        /// <summary>
        /// PH, RH, RF and PF must match exactly, while repeat-area codes match by prefix, so "RAD2"
        /// maps to the repeat-area detail container. An unknown code returns 0, and a null code
        /// throws at the first StartsWith.
        /// </summary>
        public static int ToPLDContainer(string sec)
        {
            if (sec == PH)
                return (int) MetaData.PLDContainerType.EsContainer_PageHeader;
            else if (sec == RH)
                return (int) MetaData.PLDContainerType.EsContainer_ReportHeader;
            else if (sec.StartsWith(RAH))
                return (int) MetaData.PLDContainerType.EsContainer_RepeatAreaHeader;
            else if (sec.StartsWith(RAD))
                return (int) MetaData.PLDContainerType.EsContainer_RepeatAreaDetail;
            else if (sec.StartsWith(RAF))
                return (int) MetaData.PLDContainerType.EsContainer_RepeatAreaFooter;
            else if (sec == RF)
                return (int) MetaData.PLDContainerType.EsContainer_ReportFooter;
            else if (sec == PF)
                return (int) MetaData.PLDContainerType.EsContainer_PageFooter;

            return 0;
        }

        /// <summary>
        /// Reads the fourth character as one digit: "RAD3" gives '3' minus 48, which is 3. Codes of
        /// three characters or fewer give 0, "RAD12" gives 1, and a non-digit such as 'A' gives 17.
        /// </summary>
        public static int GetRepeatAreaIndex(string sectionCode)
        {
            if (sectionCode.Length <= 3)
                return 0;
            else
                return sectionCode[3] - 48; // From char to int.
        }

        /// <summary>
        /// If section code is RAD1, RAH2... It is true; otherwise it is false.
        /// </summary>
        /// <param name="section"></param>
        /// <returns></returns>
        public static bool IsRepeatAreaSection(string section)
        {
            // Requires exactly four characters, so "RAD" and "RAD10" both return false.
            if (section.Length == 4 &&
                (section.StartsWith(RAD) || section.StartsWith(RAH) || section.StartsWith(RAF)))
            {
                if (section[3] >= '0' && section[3] <= '9')
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// For ids 3 to 5 the slave number is appended, so (4, 2) gives "RAD2"; other ids ignore
        /// the slave. An invalid id throws in the one-argument overload before the switch runs.
        /// </summary>
        public static string GetSectionCode(int sectionId, int slave)
        {
            string code = GetSectionCode(sectionId);

            switch (sectionId)
            {
                case (int) MetaData.PLDSection.repeatAreaHeader:
                case (int) MetaData.PLDSection.repeatAreaDetail:
                case (int) MetaData.PLDSection.repeatAreaFooter:
                    code += slave.ToString();
                    break;
            }

            return code;
        }

        /// <summary>
        /// Any id outside 1 to 7, including PLDSection.item (10), throws.
        /// </summary>
        public static string GetSectionCode(int sectionId)
        {
            switch (sectionId)
            {
                case (int) MetaData.PLDSection.pageHeader:
                    return PH;

                case (int) MetaData.PLDSection.reportHeader:
                    return RH;

                case (int) MetaData.PLDSection.repeatAreaHeader:
                    return RAH;

                case (int) MetaData.PLDSection.repeatAreaDetail:
                    return RAD;

                case (int) MetaData.PLDSection.repeatAreaFooter:
                    return RAF;

                case (int) MetaData.PLDSection.reportFooter:
                    return RF;

                case (int) MetaData.PLDSection.pageFooter:
                    return PF;

                default:
                    throw new Exception("Invalid");
            }
        }
    }
}
