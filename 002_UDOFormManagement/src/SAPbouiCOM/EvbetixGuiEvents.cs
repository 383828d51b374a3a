using System;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    /// <summary>
    /// All type of events AppEventType can contains
    /// </summary>
    [Guid("DB2EA180-B300-4B72-9587-DCDF8B4AE66B"), TypeIdentifier("6048236a-956d-498d-a6f1-9c81c13ab6e8", "SAPbouiCOM.BoAppEventTypes")]
    public enum BoAppEventTypes
    {
        /// <summary>
        /// Shutdown
        /// </summary>
        aet_ShutDown = 0x40,

        /// <summary>
        /// Company changed
        /// </summary>
        aet_CompanyChanged = 0x41,

        /// <summary>
        /// Language changed
        /// </summary>
        aet_LanguageChanged = 0x42,

        /// <summary>
        /// Server termination
        /// </summary>
        aet_ServerTerminition = 0x43,

        /// <summary>
        /// Font changed
        /// </summary>
        aet_FontChanged = 129
    }

    /// <summary>
    /// Event handler for application event
    /// </summary>
    /// <param name="EventType"></param>
    [TypeIdentifier("6048236a-956d-498d-a6f1-9c81c13ab6e8", "SAPbouiCOM._IApplicationEvents_AppEventEventHandler")]
    public delegate void _IApplicationEvents_AppEventEventHandler([In] BoAppEventTypes EventType);



    /// <summary>
    /// Cell click types
    /// </summary>
    [Guid("28104D59-F277-4A25-9C3D-CDE62E3059EC"), TypeIdentifier("6048236a-956d-498d-a6f1-9c81c13ab6e8", "SAPbouiCOM.BoCellClickType")]
    public enum BoCellClickType
    {
        /// <summary>
        /// ct_Regular
        /// </summary>
        ct_Regular,

        /// <summary>
        /// Doubleclick
        /// </summary>
        ct_Double,

        /// <summary>
        /// LinkedButton is clicked
        /// </summary>
        ct_Linked,

        /// <summary>
        /// ct_Collapsed
        /// </summary>
        ct_Collapsed,

        /// <summary>
        /// ct_Right
        /// </summary>
        ct_Right
    }

    /// <summary>
    /// Message display duration
    /// </summary>
    [Guid("370D697D-3383-4AE2-B5C9-8CDD1A9296C3"), TypeIdentifier("6048236a-956d-498d-a6f1-9c81c13ab6e8", "SAPbouiCOM.BoMessageTime")]
    public enum BoMessageTime
    {
        /// <summary>
        /// Short
        /// </summary>
        bmt_Short = 5,

        /// <summary>
        /// Medium
        /// </summary>
        bmt_Medium = 20,

        /// <summary>
        /// Long
        /// </summary>
        bmt_Long = 50
    }
}
