/*
 * Builds the bridge's parameter, layout, report document and viewer objects, each through a method
 * that only constructs one instance and logs around it. The first three methods log entry and exit
 * in a try/finally, so the exit line is written even when a constructor throws. The viewer method
 * writes a single combined line instead.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CRA = CrystalDecisions.CrystalReports.Engine;
using CRS = CrystalDecisions.Shared;

namespace B1CrystalReportsBridge
{
   class B1CrystalReportsFactory
    {
        public ICRParameter CreateParameter(ParameterFieldDefinition paramFieldDefinition)
        {
            Logger.LogInfo("+B1CrystalReportsFactory:CreateParameter()");
            try
            {
                // The finally block runs after the new object is built, so the exit message always
                // follows construction.
                return new CRParameter(paramFieldDefinition);
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsFactory:CreateParameter()");
            }
        }
        public IDocumentLayout CreateDocumentLayout()
        {
            Logger.LogInfo("+B1CrystalReportsFactory:CreateDocumentLayout()");
            try
            {                
                return new DocumentLayout();
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsFactory:CreateDocumentLayout()");
            }
        }

        public B1CrystalReportsDocument CreateReportDocument()
        {
            Logger.LogInfo("+B1CrystalReportsFactory:CreateReportDocument()");
            try
            {
                return new B1CrystalReportsDocument();
            }
            finally
            {
                Logger.LogInfo("-B1CrystalReportsFactory:CreateReportDocument()");
            }
        }
        public IB1CrystalReportsViewer CreateReportViewer()
        {
            // Logging happens once, before construction, so a failing viewer constructor leaves no
            // exit entry.
            Logger.LogInfo("+/-B1CrystalReportsFactory:CreateReportViewer()");
            return new B1CrystalReportsWinViewer();
        }        
    }
}
