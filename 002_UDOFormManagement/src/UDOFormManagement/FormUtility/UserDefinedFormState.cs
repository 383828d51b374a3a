using SAPbouiCOM;
using UDOFormManagement.UDOCommandUtility;

namespace UDOFormManagement.FormUtility
{
    /// <summary>
    /// This enumeration defines all form state
    /// </summary>
    enum UserDefinedFormState
    {
        /// <summary>
        /// Form is not created yet
        /// </summary>
        UDFS_Initlizing,

        /// <summary>
        /// Form is opened
        /// </summary>
        UDFS_Opened,

        /// <summary>
        /// Form is closed
        /// </summary>
        UDFS_Closed,

        /// <summary>
        /// Form is activted
        /// </summary>
        UDFS_Activated,

        /// <summary>
        /// Form is deactivated
        /// </summary>
        UDFS_Deactivated,

        /// <summary>
        /// Form is form event registered
        /// </summary>
        UDFS_EventRegistered,
    }
}
