/*
 * Decodes one raw printed value into text, scaled numbers, a date and a format mask, then writes
 * each form into a data row under a base field name and suffixed column names.
 */
using System;
using System.Text;
using System.Data;
using B1CrystalReportsBridge.PLD.VirtualTable;

namespace B1CrystalReportsBridge.PLD.VirtualPrinter
{
    public class PrintData
    {
        public string Text = "";
        public DateTime DateTime;
        public Decimal DecimalValue;
        public long IntValue;
        public String Symbol = "";
        public int Format;
        public PrintData()
        {
        }
        /// <summary>
        /// The date and numbers are derived from their raw forms here; the Text and Symbol strings
        /// are stored as given.
        /// </summary>
        public PrintData(string rawTextValue, long rawDateTime, long rawIntValue, String rawSymbol, int rawFormat)
        {
            this.Symbol = rawSymbol;
            this.Text = rawTextValue;
            this.Format = rawFormat;
            // The raw number carries six implied decimal places, so 2500000 gives IntValue 2,
            // truncated toward zero, and DecimalValue 2.5.
            this.IntValue = rawIntValue / 1000000;
            this.DecimalValue = Decimal.Divide(rawIntValue, 1000000M);
            try
            {
                // Reads the raw value as year*10000 + month*100 + day. A month or day out of range
                // throws, and the catch falls back to the same fixed default used for zero.
                if (rawDateTime != 0)
                    this.DateTime = new System.DateTime((int)(rawDateTime / 100 / 100), (int)((rawDateTime / 100) % 100), (int)(rawDateTime % 100));
                else
                    this.DateTime = new System.DateTime(2000, 1, 1, 0, 0, 0);
            }
            catch (Exception exception)
            {
                this.DateTime = new System.DateTime(2000, 1, 1, 0, 0, 0);
                Logger.LogException(null, exception);
            }
        }
        /// <summary>
        /// Builds a five-character mask with one position per low bit, and '_' where the bit is
        /// clear. Bits above 16 are ignored. For example, 3 gives "IB___" and 0 gives "_____".
        /// </summary>
        public string TranslateFormat(int rawFormat)
        {
            StringBuilder format = new StringBuilder("_____");
            if ((rawFormat & 1) > 0)
            {
                format[0] = 'I';
            }
            if ((rawFormat & 2) > 0)
            {
                format[1] = 'B';
            }
            if ((rawFormat & 4) > 0)
            {
                format[2] = 'I';
            }
            if ((rawFormat & 8) > 0)
            {
                format[3] = 'U';
            }
            if ((rawFormat & 16) > 0)
            {
                format[4] = 'S';
            }
            return format.ToString();
        }

        /// <summary>
        /// Writes into the table's current row, so it must run after a NewRow and before the Commit
        /// for that line.
        /// </summary>
        public void SetItemTableData(VTable table, string field)
        {
            SetItemTableRowData(table.row,field);
        }
        /// <summary>
        /// Writes to the columns field, field+"f", field+"i", field+"_Format" and field+"_Symbol".
        /// Each write has its own try, so a missing column, or a value the column can't take, skips
        /// only that column after logging.
        /// </summary>
        public void SetItemTableRowData(DataRow row , string field)
        {
            try
            {
                row[field] = Text;
            }
            catch (System.ArgumentException AE)
            {
                Logger.LogException(null, AE);
            }
            try
            {
                row[field + "f"] = DecimalValue;
            }
            catch (System.ArgumentException AE)
            {
                Logger.LogException(null, AE);
            }
            try
            {
                row[field + "i"] = IntValue;
            }
            catch (System.ArgumentException AE)
            {
                Logger.LogException(null, AE);
            }
            try
            {
                row[field + "_Format"] = TranslateFormat(Format);
            }
            catch (System.ArgumentException AE)
            {
                Logger.LogException(null, AE);
            }
            try
            {
                row[field + "_Symbol"] = Symbol;
            }
            catch (System.ArgumentException AE)
            {
                Logger.LogException(null, AE);
            }


        }

    }
}
