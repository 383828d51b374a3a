using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    /// <summary>
    /// Arguments of an item event. BeforeAction is true while the client has not yet acted, when
    /// a handler can still stop it.
    /// </summary>
    [ComImport, Guid("C7D72BC7-80DD-5132-AAF3-D9E265AF942F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IItemEvent
    {
        string FormUID { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        string FormTypeEx { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        BoEventTypes EventType { [DispId(3)] get; }

        bool BeforeAction { [DispId(4)] get; }

        string ItemUID { [DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        string ColUID { [DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        int Row { [DispId(7)] get; }

        bool ItemChanged { [DispId(8)] get; }

        /// <summary>
        /// The same as BeforeAction.
        /// </summary>
        bool Before_Action { [DispId(9)] get; }

        /// <summary>
        /// The form's mode (a BoFormMode value) when the event was raised.
        /// </summary>
        int FormMode { [DispId(10)] get; }
    }

    [ComImport, Guid("C7D72BC7-80DD-5132-AAF3-D9E265AF942F")]
    public interface ItemEvent : IItemEvent
    {
    }

    [ComImport, Guid("4159EF88-2F71-59C5-A2F4-8A028E961400"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMenuEvent
    {
        string MenuUID { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        bool BeforeAction { [DispId(2)] get; }
    }

    [ComImport, Guid("4159EF88-2F71-59C5-A2F4-8A028E961400")]
    public interface MenuEvent : IMenuEvent
    {
    }

    /// <summary>
    /// Arguments of a form data event (add, update, delete, load of a form's business object).
    /// ObjectKey is XML whose root text is the key of the record.
    /// </summary>
    [ComImport, Guid("712C85DD-D58F-5B4D-A4D5-2082DEC5CD98"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBusinessObjectInfo
    {
        string FormUID { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        BoEventTypes EventType { [DispId(2)] get; }

        bool BeforeAction { [DispId(3)] get; }

        bool ActionSuccess { [DispId(4)] get; }

        string ObjectKey { [DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        string Type { [DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        string FormTypeEx { [DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [ComImport, Guid("712C85DD-D58F-5B4D-A4D5-2082DEC5CD98")]
    public interface BusinessObjectInfo : IBusinessObjectInfo
    {
    }

    [ComImport, Guid("390D086E-7F16-546B-B1B0-2D98FB8FE91E")]
    public interface ContextMenuInfo : IContextMenuInfo
    {
    }

    /// <summary>
    /// Arguments of a UDO event. For a form build event the handler returns the form's XML in
    /// FormSrf; for a form open event FormSrf holds that XML and ObjectKey the record to show.
    /// </summary>
    [ComImport, Guid("142FDAE2-1F12-5D38-A088-B5D578232871"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUDOEvent
    {
        BoEventTypes EventType { [DispId(1)] get; }

        string UDOCode { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        int ObjectType { [DispId(3)] get; }

        string ObjectKey { [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        string FormSrf { [DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string TableDefinitionSchema { [DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [ComImport, Guid("142FDAE2-1F12-5D38-A088-B5D578232871")]
    public interface UDOEvent : IUDOEvent
    {
    }

    [ComImport, Guid("BAE007C6-D714-5E81-B6B0-80030E8604C5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEventFilters
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EventFilter Add([In] BoEventTypes EventType);
    }

    [ComImport, Guid("BAE007C6-D714-5E81-B6B0-80030E8604C5"), CoClass(typeof(EventFiltersClass))]
    public interface EventFilters : IEventFilters
    {
    }

    [ComImport, Guid("A5EFC62C-A5BC-5D3E-A23D-AAB6BE6E8CB3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEventFilter
    {
        /// <summary>
        /// Limits the event type to forms of the given type.
        /// </summary>
        [DispId(1)]
        void AddEx([In, MarshalAs(UnmanagedType.BStr)] string FormType);
    }

    [ComImport, Guid("A5EFC62C-A5BC-5D3E-A23D-AAB6BE6E8CB3")]
    public interface EventFilter : IEventFilter
    {
    }

    /// <summary>
    /// Arguments of the per-item events of the item objects.
    /// </summary>
    [ComImport, Guid("A43B08D2-47CC-5FA5-BEF2-0CE654F7E8EA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface EVBETIXItemEventArg
    {
    }

    [ComImport, Guid("01DF4715-363D-5828-A805-188E3ADDF8FF"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMenus
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MenuItem Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MenuItem Add([In, MarshalAs(UnmanagedType.BStr)] string UniqueID, [In, MarshalAs(UnmanagedType.BStr)] string String, [In] BoMenuType Type, [In] int Position);

        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MenuItem AddEx([In, MarshalAs(UnmanagedType.Interface)] MenuCreationParams oCreationPackage);

        [DispId(14)]
        bool Exists([In, MarshalAs(UnmanagedType.BStr)] string UniqueID);

        [DispId(15)]
        void RemoveEx([In, MarshalAs(UnmanagedType.BStr)] string UniqueID);
    }

    [ComImport, Guid("01DF4715-363D-5828-A805-188E3ADDF8FF")]
    public interface Menus : IMenus
    {
    }

    [ComImport, Guid("B86AE76C-6FC1-5938-AA3F-0F9E80A51206"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMenuItem
    {
        bool Enabled { [DispId(1)] get; [DispId(1)] [param: In] set; }

        Menus SubMenus { [DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The caption.
        /// </summary>
        string String { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, Guid("B86AE76C-6FC1-5938-AA3F-0F9E80A51206")]
    public interface MenuItem : IMenuItem
    {
    }

    [ComImport, Guid("C466C6A9-892D-5030-A68A-B470630BB9A4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface MenuCreationParams
    {
        string UniqueID { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        string String { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        bool Enabled { [DispId(3)] get; [DispId(3)] [param: In] set; }

        bool Checked { [DispId(4)] get; [DispId(4)] [param: In] set; }
    }
}
