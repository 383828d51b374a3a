/*
 * Builds the data-source wrapper matching one connection of a loaded report. The connection's
 * attributes decide the source type. The chosen class is created and given the report, the
 * connection index and that connection's original info. Null comes back when the report has no
 * connections, the index is out of range or the type matches no case.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace B1CrystalReportsBridge
{

	
	#region ReportSourcesFactory
	internal class ReportSourcesFactory
	{
		public static B1CrystalReportsSource CreateReportSource(ReportDocument rptDoc, int index)
		{
			Logger.LogInfo( "+ReportSourcesFactory::CreateReportSource()" );

			try {
				// The check below also returns null once the index passes the last connection.
				// With two connections, only indexes 0 and 1 get a source.
				if ( rptDoc.DataSourceConnections.Count <= 0 )
					return null;

				// 如果报表使用的数据库个数比index小，说明连接信息有问题
				if ( index >= rptDoc.DataSourceConnections.Count )
					return null;

				B1CrystalReportsSource source = null;
				// The source type is derived from the connection's attribute set.
				B1CrystalReportsSourceType sourceType = B1CrystalReportsSource.GetTypeFromAttribute( rptDoc.DataSourceConnections[index].Attributes );

				// A type outside these five cases leaves source null, and null is returned.
				switch ( sourceType ) {
					case B1CrystalReportsSourceType.B1CR_OLEDB:
						source = new OLEDBCrystalReportsSource();
						break;

					case B1CrystalReportsSourceType.B1CR_ODBC:
						source = new ODBCCrystalReportsSource();
						break;

					case B1CrystalReportsSourceType.B1CR_CRDB:
						source = new CRDBCrystalReportsSource();
						break;

					case B1CrystalReportsSourceType.B1CR_XML:
						source = new XMLCrystalReportsSource();
						break;

					case B1CrystalReportsSourceType.B1CR_IMCE:
						source = new IMCECrystalReportsSource();
						break;
				}

				if ( source != null ) {
					source.RptDoc = rptDoc;
					source.ConnectionIndex = index;
					// Keeps the connection's info as loaded from the report, alongside the
					// document and the index.
					source.OriginalConnInfo = rptDoc.DataSourceConnections[index];
					Logger.LogInfo( "Report source type={0}", source.GetType().Name );
				}
				return source;
			}
			finally {
				Logger.LogInfo( "-ReportSourcesFactory::CreateReportSource()" );
			}
		}
	}
	#endregion
}
