/*
 * Records the output of a print run as rows in a PLD__ITEMS table, with one row per printed line
 * and one set of columns per printed field. Load must run first: it converts the report and builds
 * the columns from every PLD__ITEMS table in the report list. A run then calls ReportStart, then
 * for each line ReportLineStart, any number of ReportData calls, and ReportLineEnd. ReportEnd then
 * spreads values across the header and footer rows. ExportXML writes the data set together with
 * its schema.
 */
using System;
using System.Text;
using System.Data;
using System.Xml.Serialization;
using B1CrystalReportsBridge.PLD.Transform;
using B1CrystalReportsBridge.PLD.MetaData;
using B1CrystalReportsBridge.PLD.VirtualTable;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Collections.Generic;

namespace B1CrystalReportsBridge.PLD.VirtualPrinter
{
    public class PrintPort
    {
        private Dictionary<string, PrintData> reportHeaderFooterCrack = new Dictionary<string, PrintData>();

        public List<RITM> itemsList;
        public RDOC ReportHeader;
        private VTable itemTable;
        private string currentSection;
        private int line;
        private int order;

        public void Load(ReportDocument reportDocument)
        {
            ConvertPldReport(reportDocument);
            InitalVirtualTable(reportDocument);
        }
        public void ReportStart()
        {
            order = 0;
        }
        /// <summary>
        /// line counts within a run of the same section code and restarts at 1 when the code
        /// changes; order counts every line since ReportStart. For sections A, A, B, the line
        /// values are 1, 2, 1 and the order values are 1, 2, 3.
        /// </summary>
        public void ReportLineStart(int section, int sectionSlave, int page)
        {
            string newSection = SectionSuffix.GetSectionCode(section, sectionSlave);
            if (newSection != currentSection)
            {
                line = 0;
            }
            currentSection = newSection;
            line++;
            order++;
            itemTable.NewRow(line, page, order, currentSection);
        }
        public void ReportLineEnd()
        {
            itemTable.Commit();
        }
        /// <summary>
        /// applId 12 writes to F_12, F_12f, F_12i, F_12_Format and F_12_Symbol, where those columns
        /// exist.
        /// </summary>
        public void ReportData(int applId, string textValue, long dateTime, long intValue, String symbol, int rawFormat)
        {
            PrintData data = new PrintData(textValue, dateTime, intValue, symbol, rawFormat);
            String field = "F_" + applId;
            data.SetItemTableData(this.itemTable,field);
        }
        public void ExportXML(string filename)
        {
            itemTable.GetDataSet().WriteXml(filename, XmlWriteMode.WriteSchema);
        }
        private bool IsSection(DataRow row, string sectionCode)
        {
            return row["_Section"].ToString() == sectionCode;
        }

        /// <summary>
        /// Picks up to four rows into fixed slots: a PH first row, an RH row at the next position,
        /// a PF last row, and an RF row just before it. Unmatched slots stay null. For each column
        /// where exactly one slot has a non-null value, meaning three slots are null or hold a null
        /// cell, that value is copied into every picked row. A column with values in two or more
        /// picked rows is left unchanged.
        /// </summary>
        public void ReportEnd()
        {
            //crack for report header and footer
            DataRow[] dataRows = new DataRow[4];
            DataRowCollection datarows = itemTable.dataTable.Rows;
            int rowsCount = datarows.Count;
            int index = 0;
            if (rowsCount > 0 && IsSection(datarows[index], SectionSuffix.PH))
            {
                dataRows[0] = datarows[index];
                index++;
            }
            // The RH row is looked for at index 1 only when row 0 was PH, and otherwise at index
            // 0.
            if (rowsCount >= index + 1 && IsSection(datarows[index], SectionSuffix.RH))
            {
                dataRows[1] = datarows[index];
            }
            index = rowsCount - 1;
            // Checking from the end works even with a single row; index stays within 0 to
            // rowsCount-1.
            if (rowsCount > 0 && index >= 0 && IsSection(datarows[index], SectionSuffix.PF))
            {
                dataRows[2] = datarows[index];
                index--;
            }
            if (rowsCount > 0 && index >= 0 && IsSection(datarows[index], SectionSuffix.RF))
            {
                dataRows[3] = datarows[index];
            }
            foreach (DataColumn column in itemTable.dataTable.Columns)
            {
                object columnValue = null;
                int noneNullCount = 0;
                foreach (DataRow dataRow in dataRows)
                {
                    if (dataRow == null)
                    {
                        noneNullCount++;
                    }
                    else if (dataRow.IsNull(column))
                    {
                        noneNullCount++;
                    }
                    else
                    {
                        columnValue = dataRow[column];
                    }
                }
                if (noneNullCount + 1 == dataRows.Length)
                {
                    foreach (DataRow dataRow in dataRows)
                    {
                        if (dataRow != null)
                        {
                            dataRow[column] = columnValue;
                        }
                    }
                }
            }
        }

        private void ConvertPldReport(ReportDocument reportDocument)
        {
            ToPld toPld = new ToPld();
            toPld.Convert(reportDocument);
            itemsList = toPld.items;
            ReportHeader = toPld.ReportHeader;
        }
        /// <summary>
        /// Uses the report list from Utilities.GetReportDocumentList. Only tables located at
        /// PLD__ITEMS contribute columns. A field name seen again in another report is skipped by
        /// AddColumn, so its first type and default are kept.
        /// </summary>
        private void InitalVirtualTable(ReportDocument reportDocument)
        {
            this.itemTable = new VTable("PLD__ITEMS");
            List<ReportDocument> reportList = Utilities.GetReportDocumentList(reportDocument);
            foreach(ReportDocument report in reportList)
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in report.Database.Tables)
            {
                if (table.Location != "PLD__ITEMS")
                {
                    continue;
                }
                foreach (FieldDefinition field in table.Fields)
                {
                    Type type = null;
                    string defaultValue = null;
                    switch (field.ValueType)
                    {
                        case FieldValueType.NumberField:
                            type = typeof(decimal);
                            break;
                        case FieldValueType.StringField:
                            if (field.Name.EndsWith("_Format"))
                            {
                                // The default mask "I____" matches what TranslateFormat gives for
                                // format 1, and it fills rows that never receive a value for this
                                // field.
                                defaultValue = "I____";
                            }
                            type = typeof(string);
                            break;
                        case FieldValueType.DateTimeField:
                            type = typeof(DateTime);
                            break;
                        case FieldValueType.Int32sField:
                            type = typeof(int);
                            break;
                        case FieldValueType.Int32uField:
                            // continue here moves on to the next field, so unsigned and unlisted
                            // field types get no column.
                            continue;
                        default:
                            continue;
                    }
                    itemTable.AddColumn(field.Name, type, defaultValue);
                }
            }
        }
    }
}
