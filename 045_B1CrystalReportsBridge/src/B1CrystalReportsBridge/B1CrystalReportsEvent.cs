/*
 * Wraps one native callback: SetEvent turns a raw function pointer into a managed delegate and
 * stores a user-data pointer, and FireEvent later calls that function with the stored pointer and
 * a zero second argument.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalReportsBridge
{
    class B1CrystalReportsEvent
    {
        public virtual void SetEvent(IntPtr address, IntPtr userData)
        {
            // A zero address gives null here, which clears any earlier callback, so FireEvent then
            // does nothing.
            callbackEvent = (B1CREventHandler)GetDelegateFromIntPtr(address, typeof(B1CREventHandler));
            callbackUserData = userData;
            return;
        }

        public virtual void FireEvent()
        {
            if (callbackEvent != null)
            {
                callbackEvent(callbackUserData,IntPtr.Zero);
            }
            return;
        }

        protected delegate void B1CREventHandler(IntPtr useData1, IntPtr userData2);

        protected IntPtr callbackUserData = IntPtr.Zero;

        protected event B1CREventHandler callbackEvent;

        public static Delegate GetDelegateFromIntPtr(IntPtr address, Type t)
        {
            Logger.LogInfo("Report:GetDelegateFromIntPtr()");
            Delegate d;
            if (address == IntPtr.Zero)
            {
                return null;
            }
            d = Marshal.GetDelegateForFunctionPointer(address, t);
            return d;
        }
    }
}
