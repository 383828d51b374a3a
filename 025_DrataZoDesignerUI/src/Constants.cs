/*
 * Holds shared literal values: localized captions for the form-category dialog, file extensions,
 * form-type names, XML tag and XPath strings, file-dialog filters, and fixed GUID strings that
 * identify project and item kinds.
 */
using DrataZo.Localization;

namespace DrataZo.Designer.UI
{
    public class Constants
    {
        /// <summary>
        /// These three are static fields rather than constants. They read the localization resource
        /// once, when the class is first initialized, and keep those strings afterwards.
        /// </summary>
        public static string FormCategoryCaption = LocalizationResource.SelectFormCategoryDlg_Title;
        public static string OKButtonCaption = LocalizationResource.SelectFormCategoryDlg_OK;
        public static string CancelButtonCaption = LocalizationResource.SelectFormCategoryDlg_Cancel;

        public const string OrigSrfSufix = "__orig_srf";
        public const string SystemFormProjectName = "{50CF7EFA-1C26-431D-8A65-B043E3CC0271}";
        public const string vsProjectItemKindVirtualFolder = "{6BB5F8F0-4483-11D3-8BCF-00C04F8EC28C}";
        public const string vsProjectItemKindPhysicalFolder = "{6BB5F8EF-4483-11D3-8BCF-00C04F8EC28C}";
        public const string vsProjectKindMisc = "{66A2671D-8FB5-11D2-AA7E-00C04F688DDE}";

        /// <summary>
        /// Zero, the COM success HRESULT value.
        /// </summary>
        public const int S_OK = 0;

        public const string SystemFormProjectType = "EVBETIXSystemFormOrigSRF";

        public const string AddonProjectType = "Add-on";

        public const string VSIBuiltProjectType = "VSIBuilt";

        public const string B1fExt = ".b1f";
        public const string CSExt = ".cs";
        public const string VBExt = ".vb";
        public const string SRFExt = ".srf";
        public const string B1sExt = ".b1s";


        public const string UserFormType = "UserForm";
        public const string UDOFormType = "UDOForm";
        public const string SystemFormType = "SystemForm";


        public const string OrigSrfIdentifier = "+.+";

        /// <summary>
        /// An XPath that selects FormCategory elements under a root form element.
        /// </summary>
        public const string XPathFormCategory = "form/FormCategory";

        public const string FormCategory = "FormCategory";

        public const string TypeTag = "type";

        public const string FormTag = "form";

        public const string FormTypeTag = "FormType";

        /// <summary>
        /// Selects form elements under action elements whose type attribute is 'add'.
        /// </summary>
        public const string FormTagSrf = "Application/forms/action[@type='add']/form";

        /// <summary>
        /// The filters use the file-dialog format: a description and a pattern separated by a pipe.
        /// </summary>
        public const string SrfFilter = "JalbeVio Studio SRF files (*.srf)|*.srf";

        public const string B1fFilter = "JalbeVio Studio files (*.b1s)|*.b1s";

        public const string VSIcreatedProjectName = "VSIcreated";
    }
}
