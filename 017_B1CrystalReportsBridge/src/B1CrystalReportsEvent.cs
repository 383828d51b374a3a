/*
 * Turns a native function pointer into a managed callback. SetEvent converts the address to a
 * delegate and keeps the user data. FireEvent then invokes that delegate with the stored data and
 * a zero second argument.
 */
using System;
using System.Runtime.InteropServices;


namespace B1CrystalReportsBridge
{
    class B1CrystalReportsEvent
    {
        protected delegate void B1CREventHandler(IntPtr useData1,IntPtr userData2);
        protected event B1CREventHandler callbackEvent;

        protected IntPtr callbackUserData;

        /// <summary>
        /// A zero address stores a null delegate, which makes FireEvent do nothing. Each call
        /// replaces the previous callback and user data.
        /// </summary>
        public virtual void SetEvent(IntPtr address, IntPtr userData)
        {
            // not fire the event if address is zero or NULL.
            callbackEvent = (B1CREventHandler)GetDelegateFromIntPtr(address, typeof(B1CREventHandler));
            callbackUserData = userData;
        }

        public virtual void FireEvent()
        {
            if (callbackEvent != null)
                callbackEvent(callbackUserData, System.IntPtr.Zero);
        }

        public static Delegate GetDelegateFromIntPtr(IntPtr address, Type t)
        {
            Logger.LogInfo("Report:GetDelegateFromIntPtr()");
            if (address == IntPtr.Zero) return null;
            return Marshal.GetDelegateForFunctionPointer(address, t);
        }
    }

    class B1LinkButtonEvent : B1CrystalReportsEvent
    {
        ILinkButtonInfo linkButtonInfo = new LinkButtonInfo();
        public ILinkButtonInfo ButtonInfo
        {
            get
            {
                return linkButtonInfo;
            }

            // Copies the table and key into the existing instance rather than replacing the
            // reference.
            set
            {
                linkButtonInfo.InfoTable = value.InfoTable;
                linkButtonInfo.InfoKey = value.InfoKey;
            }
        }
    }
}
