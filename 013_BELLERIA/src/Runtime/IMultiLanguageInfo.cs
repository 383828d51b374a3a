using System;
using System.Runtime.InteropServices;

namespace BELLERIA.Runtime
{
    // Summary:
    //      Provide method to support the notification of land changed of the multiple-language data.
    [ComVisible(true)]
    [Guid("3EB5D27B-7C5D-4A17-A777-599BCA029BE8")]
    public interface IMultiLanguageInfo
    {
        /// <summary>
        /// Marshals the language codes as a COM SAFEARRAY of 32-bit integers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_INT)]

        // Summary:
        //      Fetch all the exist language platform for the menu description.
        // Returns:
        //      Integer array for storing the language code,
        //      the language code is reference to SAP B1 Language Code in SAPbouiCOM.Enum.Framework.Languages
        int[] GetTranslatedLanguagedCodeForMenu();

        // Summary:
        //      Query all the existed language description for the menu
        // Parameters:
        //      p_b1LanguageCode    SAP B1 Language Code in SAPbouiCOM.Enum.Framework.Languages
        // Returns:
        //      The translated description for the menu.
        string GetTranslatedTextForMenu(int p_b1LanguageCode);

        // Summary:
        //      Fetch all the exist language platform for the checking parameter in form
        // Parameters:
        //      p_SourceId          Checking control in the UI source ID.
        //      p_ParameterName     The name of the control for data binding
        // Returns:
        //      Integer array for storing the language code,
        //      the language code is reference to SAP B1 Language Code in SAPbouiCOM.Enum.Framework.Languages
        int[] GetTranslatedLanguagedCodeForSCParameter(string p_SourceId, string p_ParameterName);

        // Summary:
        //      Query all the existed language description for the checking parameter in form
        // Parameters:
        //      p_b1LanguageCode    SAP B1 Language Code in SAPbouiCOM.Enum.Framework.Languages
        //
        //      The following parameter pair is reference to the SC Parameter data structure is:
        //      SourceId, Construct.
        //      p_SourceId          Checking control in the UI source ID.
        //      p_ParameterName     The name of the control for data binding
        // Returns:
        //      The translated description for the checking parameter.
        string GetTranslationTextForSCParameter(int p_b1LanguageCode, string p_SourceId, string p_ParameterName);
    }

}
