/*
 * Wraps a creatable COM object whose lines are changed by first choosing a line and then adding or
 * deleting. SetCurrentLine moves the object's line position, and Add and Delete act through COM on
 * the object's own state. Nothing is kept in managed code.
 */
namespace SAPbobsCOM {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// The SAPbobsCOM.TaxDefinitionsClass type exposes the following members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("63F814CA-BC06-4069-9B83-5A73B7BE911D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class TaxDefinitionsClass : ITaxDefinitions, TaxDefinitions {
        
        /// <summary>
        /// Acts on the object's current state; the effect lives entirely on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Add();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Delete();
        
        /// <summary>
        /// Passes the line number by value as a 32-bit int, and the COM object decides which
        /// numbers are valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void SetCurrentLine([In] int LineNum);
    }
}
