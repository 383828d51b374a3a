namespace B1CrystalReportsBridge.PLD.MetaData
{
    // object type
    public class PLDConst
    {
        // wrap type
        public const int WRAP_AllowOverflow = 0; //limit in section
        public const int WRAP_JustToCell = 1;//stick to cell boader
        public const int WRAP_DivideIntoRows = 2; // divided into rows

        // Values
        public const string Yes = "Y";
        public const string No = "N";

        // object type
        public const int Type_PictureOrLogo = 11;
        public const int Type_ExternalData = 12;

        // report size
        public const int widthRate = 20;
        public const int heightRate = 20;
        public const int heightRateItem = 20;

        // border size
        public const int verticalBorderSize = 40;
        public const int horizontalBorderSize = 40;
    }
}
