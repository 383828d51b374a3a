/*
 * True only for the ASCII digit characters '0' through '9'.
 */
namespace B1CrystalReportsBridge.PLD.Util
{
    public class FormartString
    {
        public static bool IsDigital(char a)
        {
            return (a >= 48 && a <= 57);
        }
    }
}
