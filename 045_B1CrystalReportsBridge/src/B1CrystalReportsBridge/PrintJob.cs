using System;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;

namespace B1CrystalReportsBridge
{
    /// <summary>
    /// Prints a report with the host's print settings: the first page of the range goes to the
    /// first-page printer when one is set apart from the printer, the remaining pages to the
    /// printer.
    /// </summary>
    internal class PrintJob
    {
        private bool bAsyncMode;
        private ReportDocument rptDoc = null;
        private IPrintSettings printSettings = null;

        public PrintJob(bool asyncMode)
        {
            bAsyncMode = asyncMode;
        }

        public IPrintSettings PrintSettings
        {
            get { return printSettings; }
            set { printSettings = value; }
        }

        public void SetDoc(ReportDocument reportDocument, bool asyncMode)
        {
            rptDoc = reportDocument;
            bAsyncMode = asyncMode;
        }

        /// <summary>
        /// A last page before the first page prints to the end of the report. In async mode this
        /// runs on its own thread, so an error is logged instead of thrown.
        /// </summary>
        public void Print()
        {
            Logger.LogInfo("+PrintJob::Print(async={0})", bAsyncMode);
            try
            {
                int firstPage = Math.Max(1, printSettings.RangeFirstPage);
                int lastPage = printSettings.RangeLastPage < firstPage ? short.MaxValue : printSettings.RangeLastPage;
                string firstPagePrinter = printSettings.FirstPagePrinter;

                if (!string.IsNullOrEmpty(firstPagePrinter) && firstPagePrinter != printSettings.Printer)
                {
                    PrintPages(firstPage, firstPage, firstPagePrinter);
                    if (lastPage > firstPage)
                    {
                        PrintPages(firstPage + 1, lastPage, printSettings.Printer);
                    }
                }
                else
                {
                    PrintPages(firstPage, lastPage, printSettings.Printer);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("Failed in PrintJob::Print()", ex);
                if (!bAsyncMode)
                    throw;
            }
            finally
            {
                Logger.LogInfo("-PrintJob::Print()");
            }
        }

        private void PrintPages(int fromPage, int toPage, string printerName)
        {
            PrinterSettings osPrinterSettings = new PrinterSettings();
            B1CrystalReportsDocument.SetPrinterInfo(osPrinterSettings, fromPage, toPage, printerName, printSettings);
            B1CrystalReportsDocument.SendToPrinter(rptDoc, osPrinterSettings);
        }
    }
}
