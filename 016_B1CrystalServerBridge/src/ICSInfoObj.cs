/*
 * Declares the COM-visible dual interfaces that callers use to browse Crystal Server info objects.
 * A tree hands out its root objects by index, and a list hands out objects by index. Each object
 * reports its title, kind, CUID, ID and parent ID, and reaches its children one at a time through
 * GetChild. The Guid attributes fix each interface's COM identity, which clients bind to.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalServerBridge
{
	#region CrystalServer folder information object interface defition

	/// <summary>
	/// Numeric codes for sorts of info object; the Kind property below returns a string, not this
	/// enum.
	/// </summary>
	internal enum CSInfoObjKind
	{
		Folder = 0,
		FavoritesFolder = 1,
		Category = 2,
		PersonalCategory = 3
	}
	/// <summary>
	/// Dual interface: COM clients can call it through the vtable or late-bound through IDispatch.
	/// </summary>
	[Guid("6A82A8AF-74DA-4151-B794-E3AEDDB59268"),
	InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICSInfoObj
	{
		// Properties
		string Title
		{
			get;
		}

		string Kind
		{
			get;
		}
		string CUID
		{
			get;
		}
		int ID
		{
			get;
		}
		int ParentID
		{
			get;
		}
		int ChildCount
		{
			get;
		}

		// Methods        
		ICSInfoObj GetChild(int index);
	}
	#endregion CrystalServer folder information object interface defition

	#region CrystalServer folder information object list interface defition

	[Guid("86D6942E-2289-4BE8-BEF4-03BD90DF165D"),
	InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICSInfoObjList
	{
		// Properties
		int Count
		{
			get;
		}
		// Methods
		ICSInfoObj GetInfoObject(int index);
	}
	#endregion CrystalServer folder information object list interface defition
	#region CrystalServer folder information object tree interface defition

	[Guid("4E5B960B-670A-4703-96E3-A51751C002AF"),
	InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICSInfoObjTree
	{
		// Properties
		int RootCount
		{
			get;
		}
		// Methods
		ICSInfoObj GetRoot(int index);
	}
	#endregion CrystalServer folder information object tree interface defition
}
