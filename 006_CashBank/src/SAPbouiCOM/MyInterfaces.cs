/*
 * Declares COM interfaces and one event delegate through which managed code drives a GUI
 * application's forms, items, matrices, data sources and company connection. Each interface
 * carries a GUID and TypeIdentifier, so the runtime treats it as equivalent to any other
 * declaration with the same GUID. Each member carries the dispatch ID the COM object answers to.
 * Strings cross as BSTR and returned objects as COM interfaces.
 */
using System.Reflection;
using System.Runtime.InteropServices;
namespace SAPbouiCOM {
/// <summary>
/// DefaultMember makes Specific the value a late-bound caller gets when it uses the item object
/// itself. Its getter marshals the result as IDispatch, so the caller binds to the concrete control
/// at run time.
/// </summary>
[ComImport, DefaultMember("Specific"), Guid("97702124-F229-4A00-A798-7FC584049EF9"), TypeIdentifier]
public interface IItem {
        object Specific { [DispId(0)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// Each property uses one DispId for both getter and setter, so reading and writing reach
        /// the same COM property.
        /// </summary>
        int Top { [DispId(1)] get; [DispId(1)] [param: In] set; }
        int Left { [DispId(2)] get; [DispId(2)] [param: In] set; }
        int Height { [DispId(3)] get; [DispId(3)] [param: In] set; }
        int Width { [DispId(4)] get; [DispId(4)] [param: In] set; }
        bool Visible { [DispId(5)] get; [DispId(5)] [param: In] set; }
        bool Enabled { [DispId(16)] get; [DispId(16)] [param: In] set; }
        string LinkTo { [return: MarshalAs(UnmanagedType.BStr)] [DispId(19)] get; [DispId(19)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// A call without an argument sends ct_Regular as the click type.
        /// </summary>
        [DispId(200)] void Click([In] BoCellClickType ClickType = BoCellClickType.ct_Regular);
}
[ComImport, Guid("02B99871-8ACD-446E-A24F-7645E7DF4B70"), DefaultMember("Item"), TypeIdentifier]
public interface IForms : System.Collections.IEnumerable {
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0)]
		Form Item([In] [MarshalAs(UnmanagedType.Struct)] object Index);
		int Count {
            [DispId(2)]
			get;
		}
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(10)]
        Form Add([In] [MarshalAs(UnmanagedType.BStr)] string FormUID, [In] BoFormTypes WinType = BoFormTypes.ft_Sizable, [In] int FormType = -1);
        Form ActiveForm { [DispId(53)] [return: MarshalAs(UnmanagedType.Interface)] get; }
}
[ComImport, Guid("BD334F35-A87B-4D92-A756-EF6CD1E2E302"), DefaultMember("Item"), TypeIdentifier]
public interface IUserDataSources : System.Collections.IEnumerable {
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1)]
		UserDataSource Add([In] [MarshalAs(UnmanagedType.BStr)] string UID, [In] BoDataType DataType, [In] int Length = 254);
}
[ComImport, Guid("DC263C9F-9666-495A-AD08-93528E590982"), TypeIdentifier]
public interface IEvbetixGuiApi {
		[DispId(1)]
        void Connect([In] [MarshalAs(UnmanagedType.BStr)] string ConnectionStr);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(2)]
		Application GetApplication([In] int AppId = -1);
		string AddonIdentifier {
			[return: MarshalAs(UnmanagedType.BStr)]
            [DispId(3)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            [DispId(3)]
			set;
		}
}
[ComImport, Guid("DD7804DC-811B-4829-8E87-2F5C061EE59C"), DefaultMember("Columns"), TypeIdentifier]
public interface IMatrix {
        Columns Columns {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0)]
			get;
		}
		int RowCount {
            [DispId(1)]
			get;
		}
        [DispId(10)]
        void AddRow([In] int RowCount = 1, [In] int Position = -1);
        [DispId(11)]
        void DeleteRow([In] int RowNum);
        [DispId(12)]
        void Clear();
        [DispId(16)]
        int GetNextSelectedRow([In] int FirstRow = 0, [In] BoOrderType OrderType = BoOrderType.ot_SelectionOrder);
}
[ComImport, Guid("9ADFD286-86EB-4A9B-83F7-F65592970A8D"), TypeIdentifier]
public interface IDBDataSource{
        [DispId(20)]
        void Query([In] [MarshalAs(UnmanagedType.Interface)] Conditions Conds = null);
        int Offset {
            [DispId(21)]
            get;
            [DispId(21)]
            [param: In]
            set;
        }
        int Size {
            [DispId(22)]
            get;
        }
}
[ComImport, TypeIdentifier, Guid("195BCB8E-4D2F-4950-947C-9E3523929229")]
public interface ICompany{
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(10)]
    string GetConnectionContext([In][MarshalAs(UnmanagedType.BStr)] string Cookie);
}    
/// <summary>
/// Handler signature that receives only the application event type. TypeIdentifier ties it, by
/// scope and type name, to the matching COM delegate.
/// </summary>
[TypeIdentifier("6048236a-956d-498d-a6f1-9c81c13ab6e8", "SAPbouiCOM._IApplicationEvents_AppEventEventHandler")]
public delegate void _IApplicationEvents_AppEventEventHandler([In] BoAppEventTypes EventType);
}
