/*
 * Codes for RDOC orientation and paper size; RDOC defaults to Oreint_Portrait and PaperSize_A4,
 * and orientation is a single letter.
 */
namespace B1CrystalReportsBridge.PLD.MetaData
{
    public class RDOCConst
    {
        public const string Oreint_Portrait = "P";  // portrait orientation
        public const string Oreint_Landscape = "L"; //landscape                

        public const string PaperSize_A4 = "A4";
        public const string PaperSize_A3 = "A3";
        public const string PaperSize_Executive = "Executive";
        public const string PaperSize_Letter = "Letter";
    }
}
