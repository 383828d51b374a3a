/*
 * Tests whether a character is one of the ASCII digits 0 through 9.
 */
namespace B1CrystalReportsBridge.PLD.Util
{
	public class FormartString
	{
        public static bool IsDigital(char a)
        {
            return ('0' <= a && a <= '9');
        }
	}
}
