// Stand-in for the report engine's format engine of a report (ReportDocument.FormatEngine): the
// report's own print options, as the report designer's add-ins read them.
namespace CrystalDecisions.CrystalReports.Engine
{
    public partial class ReportDocument
    {
        public FormatEngine FormatEngine
        {
            get { return new FormatEngine(this); }
        }
    }

    public class FormatEngine
    {
        readonly ReportDocument report;

        internal FormatEngine(ReportDocument report) { this.report = report; }

        public PrintOptions PrintOptions { get { return report.PrintOptions; } }
    }
}
