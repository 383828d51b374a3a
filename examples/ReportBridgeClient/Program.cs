/*
 * Runs one report through CRReport in a fixed order: logon, load, parameter, then PDF and text
 * export. It then reads back the connection and parameter count. Any exception prints its message
 * and returns 1, and Close runs either way.
 */
using System;
using System.IO;
using B1CrystalReportsBridge;

namespace ReportBridgeClient
{
    /// <summary>
    /// Does the client's part that the ERP client does over COM (ProgId B1CrystalReportsBridge.CRReport):
    /// logs on, loads a report, sets its parameter and exports it.
    /// Usage: ReportBridgeClient.exe [report.rpt] [docKey] [output folder]
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            string report = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Invoice.rpt");
            // docKey defaults to 1. Text that is not a number throws here, outside the try, so no
            // report object is made.
            int docKey = args.Length > 1 ? int.Parse(args[1]) : 1;
            // The relative default "out" resolves against the current directory.
            string output = Path.GetFullPath(args.Length > 2 ? args[2] : "out");
            Directory.CreateDirectory(output);

            ICRReport crReport = new CRReport();
            try
            {
                crReport.SetLoginInfo("127.0.0.1", "SBODEMO", "sa", "secret", "SQL Server Native Client 11.0", false, false);
                crReport.Load(report);
                // The report's first parameter, index 0, receives the document key.
                crReport.SetDiscreteParameterValue(0, docKey);
                crReport.ExportToPDF(Path.Combine(output, "Invoice.pdf"));
                crReport.ExportToTXT(Path.Combine(output, "Invoice.txt"));

                ICRConnectionInfo connection = crReport.GetConnectionInfo(0);
                Console.WriteLine("Report {0}: {1} parameter(s), logon {2}/{3}", crReport.ReportTitle, crReport.GetParameterCount(), connection.ServerName, connection.DatabaseName);
                // The text export is read back to show the report's content.
                Console.Write(File.ReadAllText(Path.Combine(output, "Invoice.txt")));
                Console.WriteLine("Exported to {0}", output);
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Failed: {0}", e.Message);
                return 1;
            }
            finally
            {
                crReport.Close();
            }
        }
    }
}
