/*
 * Read-only holder for server, database and user names, exposed to COM through an AutoDual class
 * interface with a fixed ProgId and Guid. The values are set once in the constructor. They can
 * only be read through the explicit ICRConnectionInfo implementations, so callers must go through
 * the interface, and each read writes a log line.
 */
using System;
using System.Data.SqlClient;

namespace B1CrystalReportsBridge
{
	#region CRConnectionInfo
	
	[System.Runtime.InteropServices.ProgId( "B1CrystalReportsBridge.CRConnectionInfo" )]
	[System.Runtime.InteropServices.ClassInterface( System.Runtime.InteropServices.ClassInterfaceType.AutoDual )]
	[System.Runtime.InteropServices.Guid( "C83B937B-5951-4BF5-BB1C-71A8D4022520" )]
	public class CRConnectionInfo : ICRConnectionInfo
	{
		#region Public Methods
		public CRConnectionInfo( string server, string dbName, string user )
		{
			Logger.LogInfo( "+CRConnectionInfo::CRConnectionInfo(), constructor" );

			try {
				// Arguments are stored as given, so a null argument replaces the empty-string
				// default.
				serverName = server;
				databaseName = dbName;
				userName = user;
			}
			finally {
				Logger.LogInfo( "-CRConnectionInfo::CRConnectionInfo(), constructor" );
			}
		}
		#endregion

		#region ICRConnectionInfo Members
		string ICRConnectionInfo.ServerName
		{
			get
			{
				Logger.LogInfo( "CRConnectionInfo::GetServerName" );
				return serverName;
			}
		}

		string ICRConnectionInfo.DatabaseName
		{
			get
			{
				Logger.LogInfo( "+/-CRConnectionInfo::GetServerName()" );
				return databaseName;
			}
		}

		string ICRConnectionInfo.UserName
		{
			get
			{
				Logger.LogInfo( "+/-CRConnectionInfo::GetServerName()" );
				return userName;
			}
		}

		#endregion

		#region Private Members
		/// <summary>
		/// Empty-string defaults that the constructor always overwrites.
		/// </summary>
		private string serverName = string.Empty;
		private string databaseName =string.Empty;
		private string userName =string.Empty;
		#endregion
	}
    #endregion
}
