/*
 * Declares read-write formatting settings: decimal-place counts per kind of value, decimal and
 * thousands separators, currency position, and date and time format codes.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalReportsBridge
{
    
    /// <summary>
    /// ComVisible(false) hides this public interface from COM clients while leaving it usable from
    /// .NET code.
    /// </summary>
    [ComVisible(false)]
    public interface IFormatSettings
    {
        int DecimalAmount { get; set; }
	    int DecimalPrices { get; set; }
	    int DecimalRates { get; set; }
        int DecimalQuantities { get; set; }
        int DecimalPercent { get; set; }
        int DecimalUnits { get; set; }
        String DecimalSeparator { get; set; }
        String DecimalThousandsSeparator { get; set; }
	    bool CurrencyOnTheRight { get; set; }
	    String DateSeparator { get; set; }
        int DateFormatOrder { get; set; }
        int YearFormat { get; set; }
        int MonthFormat { get; set; }
        int TimeFormat { get; set; }
    }


}
