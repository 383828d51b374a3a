/*
 * Numeric codes for the ways a Crystal Management Server login is authenticated.
 */
namespace B1CrystalServerBridge
{
	#region Crystal Management Server Authentication Types

	internal enum CSAuthentication
	{
		Enterprise = 0, LDAP = 1, Windows_AD = 2
	}
	#endregion Crystal Management Server Authentication Types
}
