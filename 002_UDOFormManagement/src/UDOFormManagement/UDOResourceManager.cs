/*
 * Gathers, as constants, the strings the add-on shares: the parts that item, form and column uids
 * are built from, the languages configuration XML, and the lines and failure texts of the trace
 * log. The class is abstract and holds only constants, so it is never instantiated and callers use
 * its members through the class name. Because const values are fixed at compile time, they can
 * also serve in switch cases and attribute arguments.
 */
namespace UDOFormManagement
{
    /// <summary>
    /// Fixed names, uids and log texts of the add-on. The uid prefixes and postfixes make up the
    /// item uids of a generated form, so BrowerByUID is "0" plus EditUIDPostfix: the edit box of
    /// the first header field.
    /// </summary>
    internal abstract class UDOResourceManager
    {
        #region Names and uids

        /// <summary>
        /// Same text as the SAPbouiCOM namespace that the command dispatcher imports.
        /// </summary>
        internal const string Interop_SAPbouiCOM = "SAPbouiCOM";

        internal const string Empty = "";
        internal const string EmptyString = "";

        /// <summary>
        /// A whole uid rather than a part of one; item uids are unique within a form, so a form can
        /// hold only one item with it.
        /// </summary>
        internal const string RectUID = "U_RC";
        internal const string DefaultUDOFormType = "#FormType#UDO";
        internal const string DefaultUDOFormUID = "UDODefUID";
        /// <summary>
        /// These begin a generated form's uid and form type, as the postfixes below end its item
        /// uids.
        /// </summary>
        internal const string UDOFormUIDPrefix = "UDO_F_";
        internal const string UDOFormTypePrefix = "UDO_FT_";
        internal const string BrowerByUID = "0_U_E";
        /// <summary>
        /// A field's item uid is its index followed by one of these postfixes: index 0 with
        /// EditUIDPostfix gives 0_U_E and index 1 gives 1_U_E, the values of BrowerByUID and
        /// DocFindKeyUID.
        /// </summary>
        internal const string FolderUIDPostfix = "_U_FD";
        internal const string EditUIDPostfix = "_U_E";
        internal const string ComboboxUIDPostfix = "_U_Cb";
        internal const string StaticUIDPostfix = "_U_S";
        internal const string GridUIDPostfix = "_U_G";
        /// <summary>
        /// Starts a grid column uid.
        /// </summary>
        internal const string ColumnUIDPrefix = "C_";
        internal const string ColumnHeaderTitle = "#";

        /// <summary>
        /// A document's header fields come DocNum first and DocEntry second: DocNum's edit box
        /// shows the next number and takes the find key typed by the user, DocEntry's takes the
        /// key of the record to open.
        /// </summary>
        internal const string DocUIFindKeyUID = "0_U_E";
        /// <summary>
        /// DocUIFindKeyUID is the same string as BrowerByUID, so the DocNum edit box is also the
        /// form's browse-by item; this one is index 1 plus EditUIDPostfix.
        /// </summary>
        internal const string DocFindKeyUID = "1_U_E";

        /// <summary>
        /// The languages the add-on has translations for. LanguageID is the value of
        /// SAPbouiCOM.BoLanguages.
        /// </summary>
        internal const string UDOTranslationConfig =
            "<UDOLanguagesTag><LanguageCollection>" +
            "<UDOLanguageTag LanguageID=\"1\" LanguageDescription=\"English\" LocaleString=\"en-US\" />" +
            "<UDOLanguageTag LanguageID=\"2\" LanguageDescription=\"Dutch\" LocaleString=\"nl-NL\" />" +
            "</LanguageCollection></UDOLanguagesTag>";

        #endregion

        #region Log texts

        /// <summary>
        /// Header and separator lines of the trace log; the two prefixes label an entry's time and
        /// its issue, and each ends in a space so the value follows directly.
        /// </summary>
        internal const string LogHeaderInfo = "UDO form management trace log";
        internal const string LogSpltLine = "----------------------------------------";
        internal const string LogTimePrefix = "Time: ";
        internal const string LogIssuePrefix = "Issue: ";

        /// <summary>
        /// Each failure text ends with a colon and a space, so the caller can append the detail
        /// directly: FailToConnect followed by a message m reads "Failed to connect to the client:
        /// m".
        /// </summary>
        internal const string FailToConnect = "Failed to connect to the client: ";
        internal const string FailToLoadInterop = "Failed to load the UI API interop: ";
        internal const string FailToDisplayMessage = "Failed to display the message: ";
        internal const string FailToWriteLog = "Failed to write the log: ";
        internal const string FailToCreateLogFile = "Failed to create the log file: ";
        internal const string FailToBuildFormSRF = "Failed to build the form XML: ";
        internal const string FailToResponseUDOOpenEvent = "Failed to respond to the UDO open event: ";
        internal const string FailToRefreshFormCollection = "Failed to refresh the form collection: ";
        internal const string FailToCloseForm = "Failed to close the form: ";
        internal const string FailToOpenUDOForm = "Failed to open the UDO form: ";
        internal const string FailToInitEventFilter = "Failed to set the event filter: ";
        internal const string FailToProcessItemEvent = "Failed to process the item event: ";
        internal const string FailToRightClick = "Failed to process the right click: ";
        internal const string FailToCreateMenu = "Failed to create the menu: ";
        internal const string FailToUpdateMenuItemEditableStatus = "Failed to update the menu item status: ";
        /// <summary>
        /// Texts for an object the client or the form lacks: a form, a data source, an item, or the
        /// OK or Cancel button.
        /// </summary>
        internal const string FailToInitFormImp = "Failed to find the form in the client: ";
        internal const string FailToLoadUIAPIForm = "Failed to load the form: ";
        internal const string FailToCreateUDOForm = "Failed to create the UDO form: ";
        internal const string FailInAfterLoad = "Failed after loading the form: ";
        internal const string FailToInitDataSource = "Failed to set up the data source: ";
        internal const string FailToInitMatrix = "Failed to set up the matrix: ";
        internal const string FailToInitTabControl = "Failed to set up the folder: ";
        internal const string FailToInitDataSourceImp = "Failed to find the data source in the form: ";
        internal const string FailToRegiserEventHandler = "Failed to register the event handlers: ";
        internal const string FailToCreateSpecifiedItem = "Failed to find the item in the form: ";
        internal const string FailToInitOKButton = "Failed to find the OK button: ";
        internal const string FailToInitCancelButton = "Failed to find the Cancel button: ";
        internal const string FailToBrowserData = "Failed to browse the data: ";
        internal const string FailToInitData = "Failed to set up the form data: ";
        /// <summary>
        /// Errors raised before and after the form data is updated are kept as separate texts, so
        /// the log shows which side failed.
        /// </summary>
        internal const string ErrInFormDataUpdateBefore = "Error before updating the form data: ";
        internal const string ErrInFormDataUpdateAfter = "Error after updating the form data: ";
        internal const string FailToActiveCell = "Failed to activate the cell: ";
        internal const string FailToAddLine = "Failed to add the line: ";
        internal const string FailToAutoAddLine = "Failed to add a line automatically: ";
        internal const string FailToRemoveLine = "Failed to remove the line: ";
        internal const string FailToSetFocusInDocument = "Failed to set the focus in the document: ";
        internal const string FailToSetFocusInMasterData = "Failed to set the focus in the master data: ";
        internal const string FailToInitDocNum = "Failed to set up the document number: ";
        internal const string FailToUpdateItemEditableStatus = "Failed to update the item status: ";
        /// <summary>
        /// Unlike the others it names a condition rather than a failed step, with the same
        /// colon-and-space ending.
        /// </summary>
        internal const string InValidDocKeyInfo = "The document key is not valid: ";
        internal const string FailToHandleDocNum = "Failed to handle the document number: ";

        #endregion
    }
}
