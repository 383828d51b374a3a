/*
 * Parses an int, logging and swallowing any failure, null input included, so callers get 0 instead
 * of an exception.
 */
namespace B1CrystalReportsBridge.PLD.Util
{
    using System;

    public class StringUtil
    {
        public static int ToInt(string str)
        {
            int i = 0;
            try
            {
                i = int.Parse(str);
            }
            catch (Exception e)
            {
                Logger.LogException(null, e);
            }
            return i;
        }
    }
}
