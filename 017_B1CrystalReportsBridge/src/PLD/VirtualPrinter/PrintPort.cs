/*
 * Collects what a PLD-driven print run emits into a table that Crystal Reports formulas can read.
 * Load converts the report and creates the table's columns from the report's PLD__ITEMS fields.
 * Each printed line is then bracketed by ReportLineStart and ReportLineEnd, with ReportData calls
 * in between filling the current row. ReportEnd patches header and footer rows once all lines are
 * in, and ExportXML writes the result; line, order and currentSection carry state between calls,
 * so they must come in this order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using B1CrystalReportsBridge.PLD.Util;
using B1CrystalReportsBridge.PLD.VirtualTable;
using B1CrystalReportsBridge.PLD.Transform;
using B1CrystalReportsBridge.PLD.MetaData;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace B1CrystalReportsBridge.PLD.VirtualPrinter
{
    public class PrintPort
    {        
        public List<RITM> itemsList;
        public RDOC ReportHeader = null;

        private VTable itemTable;
        /// <summary>
        /// Section of the previous line; a change of section resets the per-section line counter.
        /// </summary>
        private string currentSection = null;
        private int line = 0;
        private int order = 0;
        private Dictionary<string, PrintData> reportHeaderFooterCrack = new Dictionary<string, PrintData>();

        public void Load(ReportDocument reportDocument)
        {
            ConvertPldReport(reportDocument);
            InitalVirtualTable(reportDocument);
        }

        /// <summary>
        /// Resets only the running order; line and currentSection keep their values from any
        /// earlier run.
        /// </summary>
        public void ReportStart()
        {
            this.order = 0;
        }

        public void ReportLineStart(int section, int sectionSlave, int page)
        {
            string sectionCode = SectionSuffix.GetSectionCode(section, sectionSlave);

            if (sectionCode != currentSection)
            {
                this.line = 0;
            }
            this.currentSection = sectionCode;
            this.line++;
            this.order++;
            this.itemTable.NewRow(this.line, page, this.order, this.currentSection);
        }

        public void ReportLineEnd()
        {
            // Only committed rows reach the table, so a line that is started but never ended is
            // lost when the next ReportLineStart replaces the row.
            itemTable.Commit();
        }

        public void ReportData(int applId, string textValue, long dateTime, long intValue, string symbol, int rawFormat)
        {
            PrintData data = new PrintData(textValue, dateTime, intValue, symbol, rawFormat);              
            // applId 5 gives base name F_5, which PrintData extends into F_5, F_5f, F_5i,
            // F_5_Format and F_5_Symbol.
            string field = "F_" + applId;
            data.SetItemTableData(itemTable, field);
        }

        public void ExportXML(string filename)
        {
            // Writing the schema keeps column types with the data in the file.
            this.itemTable.GetDataSet().WriteXml(filename, System.Data.XmlWriteMode.WriteSchema);
        }

        /** 
         * Auto fill RH , RF with PH, PF
         */
        private bool IsSection(DataRow row, string sectionCode)
        {
            return row["_Section"].ToString() == sectionCode;
        }

        public void ReportEnd()
        {
            /*
             *  Fill RH, RF with PH, PF
             */
            DataRow[] reportHeaderFooter = { null, null, null, null }; // {PH, RH, PF, RF}
            DataRowCollection items = itemTable.dataTable.Rows;
            int itemSize = items.Count;
            // A page header is looked for only in the first row. A report header is looked for in
            // the first row or, when that was the page header, in the second. Footers are matched
            // the same way, counting back from the last row.
            int itemStart = 0;

            // Get Report Header & Page Header that should fill
            if (itemSize > 0 && IsSection(items[itemStart], SectionSuffix.PH) ) 
            {
                reportHeaderFooter[0] = items[itemStart];
                itemStart++;
            }
            if (itemSize >= itemStart + 1 && IsSection(items[itemStart], SectionSuffix.RH))
            {
                reportHeaderFooter[1] = items[itemStart];
            }

            // Get Report Footer & Page Footer that should fill
            itemStart = itemSize - 1;
            if (itemSize > 0 && itemStart >= 0 && IsSection(items[itemStart], SectionSuffix.PF))
            {
                reportHeaderFooter[2] = items[itemStart];
                itemStart--;
            }
            if (itemSize > 0 && itemStart >= 0 && IsSection(items[itemStart], SectionSuffix.RF))
            {
                reportHeaderFooter[3] = items[itemStart];
            }
            
            // For each column, if exactly one of the found rows holds a value, that value is
            // copied into all the found rows. With no value, or with values in two or more rows,
            // the column is left alone.
            foreach (DataColumn column in itemTable.dataTable.Columns)
            {
                Object value = null;
                // Despite its name, this counts slots that are empty or hold DBNull. With four
                // slots, a count of three means exactly one row supplied value.
                int notNullCount = 0;
                // Fill rows empty slot with value in element of reportHeaderFooter
                foreach (DataRow row in reportHeaderFooter)
                {                    
                    DataRow item = row;
                    if (item == null)
                    {
                        notNullCount++;
                        continue;
                    }

                    if (item.IsNull(column))
                    {
                        notNullCount++;
                        continue;
                    }

                    value = item[column];
                }
                // Example: PH and RH are found and PF and RF are absent. A column set only in RH
                // counts PH's null plus two empty slots, which is three, so RH's value is written
                // into PH.
                if (notNullCount + 1 != reportHeaderFooter.Length)
                    continue;

                foreach (DataRow row in reportHeaderFooter)
                {
                    DataRow item = row;
                    if (item == null)
                        continue;
                    item[column] = value;
                }                
            }            
        }        

        private void ConvertPldReport(ReportDocument reportDocument)
        {
            ToPld toPld = new ToPld();
            toPld.Convert(reportDocument);
            // Each Load replaces itemsList and ReportHeader with the converter's results.
            itemsList = toPld.items;
            this.ReportHeader = toPld.ReportHeader;
        }

        private void InitalVirtualTable(ReportDocument reportDocument)
        {
            //Intialize metadata for table will be used in crystal report formula
            itemTable = new VTable("PLD__ITEMS");

            // Columns come from every report document in this list, but only from tables whose
            // Location is PLD__ITEMS. AddColumn skips names already present, so a field repeated
            // across documents keeps the type first seen.
            List<ReportDocument> rdList = Utilities.GetReportDocumentList(reportDocument);
            foreach (ReportDocument rdoc in rdList)
            {
                foreach (Table table in rdoc.Database.Tables)
                {             
                    if (table.Location != "PLD__ITEMS") continue;
                    
                    foreach (FieldDefinition field in table.Fields)
                    {
                        Type colType = null;
                        object defaultValue = null;
                        switch (field.ValueType)
                        {
                            case FieldValueType.NumberField:
                                colType = typeof(decimal);
                                break;
                            case FieldValueType.StringField:
                                if (field.Name.EndsWith("_Format"))
                                {
                                    // I____ is what TranslateFormat gives for format 1, so a row
                                    // whose _Format column is never written still reads as that
                                    // mask.
                                    defaultValue = "I____";
                                }
                                colType = typeof(string);
                                break;
                            case FieldValueType.DateTimeField:
                                colType = typeof(DateTime);
                                break;
                            case FieldValueType.Int32sField:
                                colType = typeof(int);
                                break;
                            default:
                                // continue here moves on to the next field, so fields of any other
                                // value type get no column.
                                continue;
                        }
                        itemTable.AddColumn(field.Name, colType, defaultValue);
                    }
                }
            }
        }
    }
}
