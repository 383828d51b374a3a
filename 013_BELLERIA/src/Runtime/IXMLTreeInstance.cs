/*
 * COM-visible contract for one tree instance, whose XML content is loaded from bytes, a file path
 * or an index file with placeholders. Each load returns validation messages, marshalled to COM
 * clients as a SAFEARRAY of IUnknown pointers where the attribute is present. The instance also
 * reports its id, an integer tree type, named properties and a temporary report file path.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace BELLERIA.Runtime
{
    /// <summary>
    /// Provides method to get information about the running environment
    /// </summary>
    [ComVisible(true)]
    [Guid("5A774451-4DE4-4108-A716-A4B96278CABF")]
    public interface IXMLTreeInstance
    {        
        int GetTreeType();

        string GetRptTempFilePath();

        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN, SafeArrayUserDefinedSubType = typeof(ValidateMessage))]
        ValidateMessage[] SetContent(Byte[] XMLfile);

        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN, SafeArrayUserDefinedSubType = typeof(ValidateMessage))]
        ValidateMessage[] SetContentFromFilePath(string XMLfilePath, bool skipInputValidation);    

        string GetId(); 

        string GetProperty(string name);

        ValidateMessage[] SetContentFilePath(string file);

        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN, SafeArrayUserDefinedSubType = typeof(ValidateMessage))]
        ValidateMessage[] SetContentWithPlaceHolder(string indexFile);
        bool UseHeavyData();

       
    }    
}
