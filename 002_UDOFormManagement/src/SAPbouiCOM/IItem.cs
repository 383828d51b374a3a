using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    /// <summary>
    /// Default interface for item
    /// </summary>
    [ComImport, Guid("97702124-F229-4A00-A798-7FC584049EF9"), TypeIdentifier, DefaultMember("Specific")]
    public interface IItem
    {
        /// <summary>
        /// Specific
        /// </summary>
        [DispId(0)] 
        object Specific { [return: MarshalAs(UnmanagedType.IDispatch)] get; } 
        
        /// <summary>
        /// Enabled
        /// </summary>
        [DispId(0x10)]
        bool Enabled { get; [param: In] set; }

        /// <summary>
        /// Item type
        /// </summary>
        [DispId(0x11)]
        BoFormItemTypes Type { get; }

        /// <summary>
        /// Unique ID
        /// </summary>
        [DispId(0x12)] 
        string UniqueID { [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Click
        /// </summary>
        /// <param name="ClickType"></param>
        [DispId(200)] 
        void Click([In] BoCellClickType ClickType = BoCellClickType.ct_Regular);
    }
}
