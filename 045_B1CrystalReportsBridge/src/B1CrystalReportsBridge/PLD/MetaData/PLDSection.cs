/*
 * Numeric ids for PLD layout sections: 1 to 7 run from page header to page footer, and 10 marks
 * items.
 */
namespace B1CrystalReportsBridge.PLD.MetaData
{
    public class PLDSection
    {
        public const int pageHeader = 1;
        public const int reportHeader = 2;
        public const int repeatAreaHeader = 3;
        public const int repeatAreaDetail = 4;
        public const int repeatAreaFooter = 5;
        public const int reportFooter = 6;
        public const int pageFooter = 7;

        public const int item = 10;

    }
}
