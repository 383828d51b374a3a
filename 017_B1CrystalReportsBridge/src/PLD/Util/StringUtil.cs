/*
 * Parses an int, passing any failure, null included, to Logger and returning 0 instead.
 */
using System;

namespace B1CrystalReportsBridge.PLD.Util
{
	public class StringUtil
	{
		public static int ToInt(string str)
		{
			int value = 0;
			try
			{
				value = int.Parse(str);
			}
			catch (Exception error)
			{
				Logger.LogException( null, error );
			}
			return value;

		}
	}
}
