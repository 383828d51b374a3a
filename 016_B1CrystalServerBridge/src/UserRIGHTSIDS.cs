namespace B1CrystalServerBridge
{
	/// <summary>
	/// Right ids of the report server that the bridge grants and checks.
	/// </summary>
	internal enum UserRIGHTSIDS
	{
		VIEW = 3
	}
}
