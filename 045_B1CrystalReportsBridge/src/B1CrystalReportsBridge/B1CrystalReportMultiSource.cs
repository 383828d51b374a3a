/*
 * Keeps report data sources keyed by connection index and pushes database logon details into each
 * of them. AddReportSource registers a source under its index. UpdateConnectionInfo then walks
 * every registered index and applies a logon at run time: the per-index entry when the caller
 * supplied one, otherwise the default. Per-index entries always take the default's driver.
 */
using System.Collections.Generic;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace B1CrystalReportsBridge
{
	internal class B1CrystalReportMultiSource
	{
		#region Public Methods
		public void AddReportSource( int index, B1CrystalReportsSource source )
		{
			Logger.LogInfo( "+B1CrystalReportMultiSource::AddReportSource" );

			try {
				// Dictionary.Add throws ArgumentException on a duplicate key, so each connection
				// index can be registered only once.
				sourceList.Add( index, source );
			}
			finally {
				Logger.LogInfo( "-B1CrystalReportMultiSource::AddReportSource" );
			}
		}

		public void UpdateConnectionInfo( Dictionary<int, DBLogonInfo> logOnInfoDic, DBLogonInfo logOnInfo )
		{
			Logger.LogInfo( "+B1CrystalReportMultiSource::UpdateConnectionInfo(default logOnInfo={0})", logOnInfo.ToString() );

			try {
				foreach ( int key in sourceList.Keys ) {
					if ( logOnInfoDic.ContainsKey( key ) ) {
						DBLogonInfo newLogon = logOnInfoDic[key];
						// The driver comes from the default logon, so every per-index logon uses
						// the same driver as the default.
						newLogon.dbDriver = logOnInfo.dbDriver;

						bool bB1CRDriver = Utilities.IsB1CRHProxyDriver( newLogon.dbDriver );
						if ( bB1CRDriver ) {
							Logger.LogInfo( "Use B1CRProxyDriver." );
							// With the proxy driver, the connection details are written to a file
							// before the source's table logons are updated.
							Utilities.SaveConnectionStringToFile( newLogon );
						}

						Logger.LogInfo( "Dump connection info for index {0}={1}", key, newLogon.ToString() );
						sourceList[key].UpdateTableLogonInfo( newLogon, RptLoadTime.crRunTime );
					}
					else {
						Logger.LogInfo( "Index={0} will use default logon Info", key );
						// An index with no entry in logOnInfoDic falls back to the default logon
						// unchanged.
						sourceList[key].UpdateTableLogonInfo( logOnInfo, RptLoadTime.crRunTime );
					}
				}
			}
			finally {
				Logger.LogInfo( "-B1CrystalReportMultiSource::UpdateConnectionInfo()" );
			}
		}
		#endregion

		#region Private Members
		/// <summary>
		/// Registered sources keyed by connection index.
		/// </summary>
		private Dictionary<int, B1CrystalReportsSource> sourceList = new Dictionary<int, B1CrystalReportsSource>();
		#endregion
	}
}
