using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace BELLERIA.Runtime
{
    /// <summary>
    /// All array results use SafeArray marshalling with the element type named, so COM clients
    /// receive typed object arrays.
    /// </summary>
    [ComVisible(true)]
    [Guid("B34FB0C9-8B03-4ce0-A88E-8301B653E4DE")]
    public interface IMappingInstance
    {
        // Summary:
        //     Provides method to process the tree instances in the format definition
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN, SafeArrayUserDefinedSubType = typeof(XMLTreeInstance))]
        XMLTreeInstance[] GetTreeInstances();
        //
        // Summary:
        //     Get temporary ouput file path
        string GetOutputTempFilePath();

        //
        // Summary:
        //     Provides method to set the output path
        void SetOutputPath(string path);
        //
        // Summary:
        //     Provides method to process the tree instances in the format definition
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN, SafeArrayUserDefinedSubType = typeof(ValidateMessage))]
        ValidateMessage[] ExecuteAndValidate();
		
		        //
        // Summary:
        //     Provides method to process the tree instances in the format definition
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN, SafeArrayUserDefinedSubType = typeof(ValidateMessage))]
        ValidateMessage[] ExecuteAndValidateEx(bool useTempFile,SignatureInstance signInstance);


        /// <summary>
        /// Looks up a named output property by string key.
        /// </summary>
        string GetOutputProperty(string name);
    }	
}
