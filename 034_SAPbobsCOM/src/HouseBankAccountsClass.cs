/*
 * Wraps a COM business object. GetByKey loads a record by its lAbsEntry number, and Add, Update
 * and Remove write changes, each returning an int from the COM side. GetAsXML, SaveXML and
 * SaveToFile export the object as XML.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("65307EF1-BD5A-4297-B9F0-7F957D7CC0FC"), ClassInterface((short) 0), TypeLibType((short) 2), ComImport]
    public class HouseBankAccountsClass : IHouseBankAccounts, HouseBankAccounts
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsXML();
        /// <summary>
        /// The bool result reports the outcome of the lookup; check it before relying on the
        /// object's state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern bool GetByKey([In] int lAbsEntry);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// pbstrFileName is passed in and out by reference, so the COM side can change the caller's
        /// string during the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void SaveXML([In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern int Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int Remove();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern int Update();
    }
}
