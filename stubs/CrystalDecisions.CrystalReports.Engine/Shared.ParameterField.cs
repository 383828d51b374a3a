// Stand-in for the report engine's CrystalDecisions.Shared.ParameterField: a parameter as a report's
// parameter collection hands it, naming the report or subreport it belongs to.
namespace CrystalDecisions.Shared
{
    public class ParameterField
    {
        public string ReportName { get; set; }
    }
}
