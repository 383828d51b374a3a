using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    /// <summary>
    /// The data sources of one form: database tables, user values and query results.
    /// </summary>
    [ComImport, Guid("D9023135-66A9-5910-9E69-6D2AE1144AE1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDataSources
    {
        DBDataSources DBDataSources { [DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        UserDataSources UserDataSources { [DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        DataTables DataTables { [DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("D9023135-66A9-5910-9E69-6D2AE1144AE1")]
    public interface DataSources : IDataSources
    {
    }

    [ComImport, Guid("A96FE0C4-B410-4F11-8EC5-E80527BC834F")]
    public interface DBDataSources : IDBDataSources
    {
    }

    [ComImport, Guid("9ADFD286-86EB-4A9B-83F7-F65592970A8D")]
    public interface DBDataSource : IDBDataSource
    {
    }

    [ComImport, Guid("BD334F35-A87B-4D92-A756-EF6CD1E2E302"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUserDataSources : IEnumerable
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UserDataSource Add([In, MarshalAs(UnmanagedType.BStr)] string UID, [In] BoDataType DataType, [In] int Length = 254);

        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UserDataSource Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    [ComImport, Guid("BD334F35-A87B-4D92-A756-EF6CD1E2E302")]
    public interface UserDataSources : IUserDataSources
    {
    }

    [ComImport, Guid("AF24DE2D-A3D7-5C01-8235-75E67E35F462"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface UserDataSource
    {
        string Value { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, Guid("128BA09E-EB9E-5080-AB3B-F84E9AC46174"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDataTables
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DataTable Add([In, MarshalAs(UnmanagedType.BStr)] string UID);
    }

    [ComImport, Guid("128BA09E-EB9E-5080-AB3B-F84E9AC46174")]
    public interface DataTables : IDataTables
    {
    }

    [ComImport, Guid("E84AE395-F5B2-499F-A670-F2F475361B60")]
    public interface DataTable : IDataTable
    {
    }

    [ComImport, Guid("520FA3A3-31C4-47D3-BFFD-EFCE0160F319"), CoClass(typeof(ConditionsClass))]
    public interface Conditions : IConditions
    {
    }

    /// <summary>
    /// One condition of a data source query: Alias Operation CondVal, inside the given numbers of
    /// opening and closing brackets.
    /// </summary>
    [ComImport, Guid("69DC9DD1-1EC5-541B-B52B-706BD2B387F7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICondition
    {
        int BracketOpenNum { [DispId(1)] get; [DispId(1)] [param: In] set; }

        string Alias { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        BoConditionOperation Operation { [DispId(3)] get; [DispId(3)] [param: In] set; }

        string CondVal { [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        int BracketCloseNum { [DispId(5)] get; [DispId(5)] [param: In] set; }
    }

    [ComImport, Guid("69DC9DD1-1EC5-541B-B52B-706BD2B387F7")]
    public interface Condition : ICondition
    {
    }

    [ComImport, Guid("17017944-3626-4FDF-B627-24C65C7664CA")]
    public interface CommonSetting : ICommonSetting
    {
    }

    [ComImport, Guid("E1DAA18C-E518-4C19-A49D-972BCD76C387")]
    public interface DataCells : IDataCells
    {
    }

    [ComImport, Guid("F8D219F3-21BC-5EAC-A764-9CCFC9BBA90F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DataCell
    {
        object Value { [DispId(1)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    [ComImport, Guid("408AC007-3CD8-47BC-B9BD-06FFE9B654F6")]
    public interface DataColumns : IDataColumns
    {
    }

    [ComImport, Guid("0DE1880D-627D-5784-907E-4C959DB2C99B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DataColumn
    {
        DataCells Cells { [DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("80925060-672C-4778-95E2-64C7A6D0FFE9")]
    public interface DataRows : IDataRows
    {
    }
}
