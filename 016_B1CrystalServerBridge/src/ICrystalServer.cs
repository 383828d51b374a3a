/*
 * Declares the COM-visible dual interface for working with a Crystal Server. Callers can set
 * server and database login settings, and check a server or URL. They can browse info objects as a
 * tree or as a list, add and delete reports, and create folders. They can also look up users and
 * check or grant user rights and roles.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalServerBridge
{
	#region CrystalServer interface definition

	/// <summary>
	/// The fixed Guid is the interface ID that COM clients bind to.
	/// </summary>
	[Guid("1EBB6C3D-85C7-4BE6-9052-F563EF5D7013"),
	InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICrystalServer
	{
		// Methods
		void SetCrystalServerSettings(string server, string user, string password, string authentication);
		void SetLoginInfo(string dbServer, string dbCompany, string dbUser, string dbPassword, string dbDriver, bool bUseTrusted);
		bool IsValidServer(string server, string user, string password, string authentication);
		bool IsValidURL(string url);
		ICSInfoObjTree GetInfoObjectTree(string objKind, int parentID);
		ICSInfoObjList GetInfoObjectList(string name, int parentID);
		int AddReport(int folderID, string reportPath, string reportName, bool overwrite);
		void DeleteReport(string reportName, int folderID);
		int AddFolder(int parentFolderID, string folderName, string folderDesc);
		string GetLogonToken();
		ICSInfoObjList GetUserList();
		bool HasViewRight(string objID, string userID);
		void AddRightToUser(string objID, string userID, int rightID);
		void AddRoleForUser(string objID, string userID, int roleID);
		int GetUserIDByName(string userName);
	}
	#endregion CrystalServer interface definition
}
