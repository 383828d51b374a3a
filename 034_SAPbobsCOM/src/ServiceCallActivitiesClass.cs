/*
 * Wraps a creatable COM object made up of numbered lines. It offers a line-selection call plus
 * parameterless add and delete calls, all forwarded to COM.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("0ED9BFD6-A5ED-40D2-8645-BE4ED8AC9CE5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ServiceCallActivitiesClass : IServiceCallActivities, ServiceCallActivities
    {
        // Methods
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetCurrentLine(int LineNum);
        /// <summary>
        /// Add and Delete take no arguments, so the COM object decides which line they affect.
        /// SetCurrentLine is the only call here that picks a line.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Add();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Delete();
    }
}
