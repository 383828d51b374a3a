/*
 * Central place that builds the bridge's parameter, layout, report document and WinForms viewer
 * objects. Each method returns a new instance on every call and writes entry and exit log lines
 * around the construction.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace B1CrystalReportsBridge
{
	class B1CrystalReportsFactory
	{
		#region Public Methods
		/// <summary>
		/// Create the parameter.
		/// </summary>
		public ICRParameter CreateParameter( ParameterFieldDefinition paramFieldDefinition )
		{
			Logger.LogInfo( "+B1CrystalReportsFactory:CreateParameter()" );

			try {
				// The returned wrapper keeps a reference to the given definition; a null
				// definition is passed through.
				return new CRParameter( paramFieldDefinition );
			}
			finally {
				Logger.LogInfo( "-B1CrystalReportsFactory:CreateParameter()" );
			}
		}

		/// <summary>
		/// Create the document layout.
		/// </summary>
		public IDocumentLayout CreateDocumentLayout()
		{
			Logger.LogInfo( "+B1CrystalReportsFactory:CreateDocumentLayout()" );

			try {
				return new DocumentLayout();
			}
			finally {
				Logger.LogInfo( "-B1CrystalReportsFactory:CreateDocumentLayout()" );
			}
		}

		/// <summary>
		/// Create the report document instance.
		/// </summary>
		public B1CrystalReportsDocument CreateReportDocument()
		{
			Logger.LogInfo( "+B1CrystalReportsFactory:CreateReportDocument()" );

			try {
				return new B1CrystalReportsDocument();
			}
			finally {
				Logger.LogInfo( "-B1CrystalReportsFactory:CreateReportDocument()" );
			}
		}

		/// <summary>
		/// Create the winform report viewer.
		/// </summary>
		public IB1CrystalReportsViewer CreateReportViewer()
		{
			// Unlike the other factory methods, this one writes a single log line and has no
			// try/finally.
			Logger.LogInfo( "+/-B1CrystalReportsFactory:CreateReportViewer()" );
			return new B1CrystalReportsWinViewer();
		}
		#endregion
	}
}
