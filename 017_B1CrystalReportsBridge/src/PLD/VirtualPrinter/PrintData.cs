/*
 * Holds one printed field value decoded from its raw form and writes it into the current row of
 * the item table. The constructor turns the raw fixed-point number, packed date and format bits
 * into usable values. SetItemTableRowData then spreads them over five columns derived from one
 * field name.
 */
using System;
using System.Text;
using System.Data;
using B1CrystalReportsBridge.PLD.Util;
using B1CrystalReportsBridge.PLD.VirtualTable;

namespace B1CrystalReportsBridge.PLD.VirtualPrinter
{
    public class PrintData
    {
        public System.DateTime DateTime;
        public String Text = "";
        public decimal DecimalValue = 0;
        public long IntValue = 0;
        public int Format = 0;  //IBIUS
        public string Symbol = "";

        public PrintData()
        {
        }

        /// <summary>
        /// rawIntValue is a fixed-point number scaled by 1,000,000. For example, 12345678 gives
        /// IntValue 12 by truncating division and DecimalValue 12.345678 exactly.
        /// </summary>
        public PrintData(string rawTextValue, long rawDateTime, long rawIntValue, string rawSymbol, int rawFormat)
        {
            this.Symbol = rawSymbol;
            this.Text = rawTextValue;
            this.Format = rawFormat;
            this.IntValue = rawIntValue / 1000000;
            this.DecimalValue = decimal.Divide(rawIntValue, 1000000);
            try 
            {
                if (rawDateTime != 0)
                {
                    // rawDateTime packs year, month and day as decimal digits: year*10000 +
                    // month*100 + day. A combination DateTime rejects, such as month 13, throws
                    // and lands in the catch, which uses the same default as zero.
                    this.DateTime = new DateTime((int)(rawDateTime / 100 / 100),(int)(rawDateTime / 100 % 100), (int)(rawDateTime % 100));
                }
                else
                {
                    this.DateTime = new DateTime(2000, 1, 1, 0, 0, 0);
                }
            }
            catch(Exception ex)
            {
                this.DateTime = new DateTime(2000, 1, 1, 0, 0, 0);
                Logger.LogException (null, ex);
            }
        }
        
        /// <summary>
        /// Builds a five-character mask with one letter for each set bit from 1 to 16 and an
        /// underscore for each clear bit. For example, rawFormat 10 (bits 2 and 8) gives _B_U_.
        /// </summary>
        public string TranslateFormat(int rawFormat)
        { 
            StringBuilder formatStr = new StringBuilder("_____");
            if ((rawFormat & 1) > 0) formatStr[0] ='I';
            if ((rawFormat & 2) > 0) formatStr[1] ='B';
            if ((rawFormat & 4) > 0) formatStr[2] ='I';
            if ((rawFormat & 8) > 0) formatStr[3] ='U';
            if ((rawFormat & 16)> 0) formatStr[4] ='S';
            return formatStr.ToString();
        }

        public void SetItemTableData(VTable table, string field)
        {
            // Writes into whatever row the table's NewRow last created, so it must follow
            // ReportLineStart for the line.
            SetItemTableRowData(table.row, field);
            return;
        }

        public void SetItemTableRowData(DataRow row, string field)
        {
            try
            {
                // Each column is set in its own try, so a column that is missing or rejects the
                // value only logs and the other columns are still written. For field F_5 the
                // columns are F_5, F_5f, F_5i, F_5_Format and F_5_Symbol.
                row[field] = this.Text;
            }
            catch (ArgumentException ex)
            {
                Logger.LogException (null, ex);
            }
            try 
            {
                row[field + "f"] = this.DecimalValue;
            }
            catch(ArgumentException ex)
            {
                Logger.LogException (null, ex);
            }
            try
            {
                row[field + "i"] = this.IntValue;
            }
            catch(ArgumentException ex)
            {
                Logger.LogException (null, ex);
            }
            try
            {
                row[field + "_Format"] = TranslateFormat(this.Format); 
            }
            catch(ArgumentException ex)
            {
                Logger.LogException (null, ex);
            }
            try
            {
                row[field + "_Symbol"] = (Object)(Symbol); 
            }
            catch(ArgumentException ex)
            {
                Logger.LogException (null, ex);
            }                        
            return;
        }
    }
}
