/*
 * Two language numbers that translators compare with their Lang value; zhCN also switches fonts.
 */
namespace B1CrystalReportsLanguageTranslation
{
    internal class LangConst
    {
        internal const long xxXX = 4L;
        internal const long zhCN = 15L;
    }
}
