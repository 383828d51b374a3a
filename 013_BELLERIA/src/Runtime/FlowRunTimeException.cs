/*
 * Defines the exceptions thrown while a flow runs and a set of error code strings.
 */
using System;
using System.Runtime.InteropServices;

namespace BELLERIA.Runtime
{
    /// <summary>
    /// Deriving from COMException means handlers for COMException also catch it; ComVisible(false)
    /// hides the type from COM.
    /// </summary>
    [ComVisible(false)]
    public class FlowRunTimeException : COMException
    {
        public FlowRunTimeException(string msg)
            : base(msg)
        {
        }

        public FlowRunTimeException(string msg, Exception innerException)
            : base(msg, innerException)
        {
        }
    }

    /// <summary>
    /// Carries a fixed message and no inner exception, and derives from Exception rather than
    /// FlowRunTimeException.
    /// </summary>
    [ComVisible(false)]
    public class FlowCanceledException : Exception
    {
        public FlowCanceledException()
            : base(string.Format("Flow is canceled by user"))
        {
        }
    }


    /// <summary>
    /// Each constant is "@" followed by a distinct number.
    /// </summary>
    public class Errors
    {
        public const string ERR_Invalid_Format_File = @"@1";
        public const string ERR_Process_Validator = @"@2";
        public const string ERR_Executing_MappingInstance = @"@3";
        public const string ERR_Rule_Type_Version_Wrong = @"@4";
        public const string ERR_Xml_Schema_Validation_Fail = @"@5";
        public const string ERR_File_IO_Error = @"@6";
        public const string ERR_Out_Of_Memory_Error = @"@7";
        public const string ERR_Invalid_Input_Data = @"@8";
        public const string ERR_User_Function_Error = @"@9";
        public const string ERR_Empty_Output_Data = @"@10";
        public const string ERR_Schema_Higher_Than_Runtime = @"@11";
    }
}
