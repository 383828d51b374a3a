/*
 * Declares the COM interface describing a context-menu event: form, item and column UIDs, the row
 * and the BeforeAction flag. RemoveFromContent takes a menu ID passed as a VARIANT.
 */
namespace SAPbouiCOM
{
    using System.Runtime.InteropServices;


    [ComImportAttribute()]
    [GuidAttribute("04C7574C-054C-494A-B1C4-892F92A6633E")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IContextMenuInfo
    {
        [DispId(11)]
        void RemoveFromContent([In, MarshalAs(UnmanagedType.Struct)] object menuId);

        string FormUID { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        bool BeforeAction { [DispId(2)] get; }

        string ItemUID { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        string ColUID { [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The row clicked, or -1 when the click was not on a row.
        /// </summary>
        int Row { [DispId(5)] get; }
    }
}
