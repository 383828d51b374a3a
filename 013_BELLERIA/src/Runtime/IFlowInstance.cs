/*
 * COM-visible contract for a flow instance: it returns its mapping instances as a SAFEARRAY of
 * IUnknown, reads named properties, cleans up, takes a report file and an input text file for
 * export, sets the display language from a language code and returns multi-language info.
 */
using System;

using BELLERIA.Runtime;
using System.Runtime.InteropServices;
using BELLERIA.Runtime.LegacyBFP;
namespace BELLERIA.Runtime
{   
    [ComVisible(true)]
    [Guid("F0967844-59DF-42b4-B754-CD78D86A6C9E")]
    public interface IFlowInstance
    {       

        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN, SafeArrayUserDefinedSubType = typeof(MappingInstance))]
        MappingInstance[] GetMappingInstances();
        void Clean();
        string GetProperty(string name);
        string ExportCRToXML(string rptFileName, string inputTextFile);
        void SetDisplayLanguageUsingB1Language(Int32 p_nLanguageCode);

        MultipleLanguageInfo GetMultiLanguageInfo();      
    }
}
