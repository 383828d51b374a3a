using System;

namespace B1CrystalReportsBridge.PLD.MetaData
{
    public class PLDConst
    {
        public const int WRAP_AllowOverflow = 0;
        public const int WRAP_JustToCell = 1;
        public const int WRAP_DivideIntoRows = 2;

        public const string Yes = "Y";
        public const string No = "N";

        public const int Type_PictureOrLogo = 11;
        public const int Type_ExternalData = 12;

        /// <summary>
        /// Scale factors shared by layout conversion. All are fixed at 20, with borders at 40.
        /// </summary>
        public const int widthRate = 20;
        public const int heightRate = 20;
        public const int heightRateItem = 20;
        public const int verticalBorderSize = 40;
        public const int horizontalBorderSize = 40;
    }

    /// <summary>
    /// Metadata for PLD (section for layout mechine)
    /// 1-Page Header 2-Report Header 3-Repeated Area Header 4-Repeated Area Detail
    /// 5-Repeated Area Footer 6-Report Footer 7-Page Footer
    /// </summary>
    public class PLDSection
    {
        /// <summary>
        /// These ids are the inputs to SectionSuffix.GetSectionCode. Only 1..7 are valid there.
        /// </summary>
        public const int pageHeader = 1;
        public const int reportHeader = 2;
        public const int repeatAreaHeader = 3;
        public const int repeatAreaDetail = 4;
        public const int repeatAreaFooter = 5;
        public const int reportFooter = 6;
        public const int pageFooter = 7;
        public const int item = 10;
    }


    /// <summary>
    /// PLD DataSource Type(1-text 2-var 3-database 4-formula)
    /// </summary>
    public class PldDataSource
    {
        public const int text = 1;
        public const int var = 2;
        public const int database = 3;
        public const int formula = 4;
    }


}
