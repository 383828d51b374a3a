/*
 * Declares a COM-imported, type-embedded view of a user-object metadata interface: lookup by a
 * string key, an Update call returning an int, and a read-write FormSRF string. The DispId
 * attributes fix how each member is dispatched, and the BStr marshaling fixes how strings cross
 * the COM boundary.
 */
using System;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
    [ComImport, TypeIdentifier, Guid("2E2720A5-8F7C-45d3-BF5A-DD5BE3769F84")]
    public interface IUserObjectsMD
    {        
        #region Methods
        [DispId(16)]
        bool GetByKey([MarshalAs(UnmanagedType.BStr), In] string Code);
        [DispId(17)]
        int Update();
		#endregion Methods
		#region Properties
        [DispId(36)]
        string FormSRF { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        #endregion Properties
    }
}
