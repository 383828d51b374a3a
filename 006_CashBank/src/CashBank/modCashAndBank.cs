/*
 * Event handlers and shared state for an add-on built on the SAP Business One UI and DI APIs.
 * loadCashAndBank stores the company and application objects in static fields, and the app, item
 * and menu entry points return at once while goApp is null, which is the state unloadCashAndBank
 * restores. The item handler sends every event of a form whose UID starts with "BP_CBFrm" through
 * a long run of independent if-blocks: they validate header fields and matrix cells, skip cells by
 * sending TAB keys, keep totals current through CalculateTotals and start payments from a row. It
 * also adjusts payment forms of types 426 and 170 and their user-field forms. Validation helpers
 * query OACT, OCRD, OFPR, OBNK, OPDF and OINV through DI recordsets, with quoted identifiers for
 * HANA and bare ones otherwise. Static fields such as sGLAccount, bHandle, bAddingNewLine and
 * oLastPaymentForm carry state from one event to the next, so the order in which events arrive
 * decides what each handler sees.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace CashBank
{
    /// <summary>
    /// All members are static, so every open form of the add-on shares one set of values; a second
    /// bank statement form overwrites fields such as sBankStatementFormUID and iRow_WriteBack for
    /// the first.
    /// </summary>
    internal static class modCashAndBank
    {
        public static short testCounter;
        /// <summary>
        /// Payment form remembered on FORM_LOAD of a payment form opened while
        /// bStartFromBankStatement is set and bRadioButtonAccount is false. ActivePaymentForm
        /// brings it forward once and clears it, and loadCashAndBank resets it to null.
        /// </summary>
        public static SAPbouiCOM.Form oLastPaymentForm;

        /// <summary>
        /// DI API company used for every recordset and business object in this class; set by
        /// loadCashAndBank and cleared by unloadCashAndBank.
        /// </summary>
        public static SAPbobsCOM.Company oCmp;
        /// <summary>
        /// UI application object. While it is null, each of the three event entry points returns
        /// without doing anything, which is how unloadCashAndBank switches the handlers off.
        /// </summary>
        public static SAPbouiCOM.Application goApp;
        public static SAPbouiCOM.DBDataSource oDds;
        public static SAPbouiCOM.DBDataSource oDds2;
        public static SAPbouiCOM.DBDataSource oDds3;
        /// <summary>
        /// Language enum value times 100, set once in loadCashAndBank; a language value of 3 gives
        /// an offset of 300.
        /// </summary>
        public static int lLanguageOffset;
        /// <summary>
        /// Picks the cash formula in CalculateTotals (incoming minus outgoing, balances ignored),
        /// and it is the condition besides a negative end balance that makes
        /// checkForNegativeCashAmount warn.
        /// </summary>
        public static bool bTypeOfAccountIsCash;
        /// <summary>
        /// True only when OADM.DispPosDeb is "Y", read once in loadCashAndBank; it reverses the
        /// signs of both totals in the non-cash difference of CalculateTotals.
        /// </summary>
        private static bool bDisplayCreditWithNegSign;
        public static object sThousandsSeparator;
        public static object sDecimalSeparator;
        public static string sDateSeparator;
        /// <summary>
        /// Number of decimals that CalculateTotals rounds the difference to before showing it.
        /// </summary>
        public static int iNumberOfDecimals;
        public static short iDateFormat;
        public static bool bCurrencyRight;
        /// <summary>
        /// The item handler overwrites this on every event from any form whose UID starts with
        /// "BP_CBFrm", so with two such forms open it names the one that raised the latest event.
        /// </summary>
        public static string sBankStatementFormUID;
        /// <summary>
        /// Matrix row that last got focus on the bank statement form, stored on the matrix
        /// got-focus event.
        /// </summary>
        public static short iBankStatementRow;
        /// <summary>
        /// Row on which a payment was last started by TAB in the payment document column; it is
        /// passed by reference to the foreign currency and payment-session helpers.
        /// </summary>
        public static short iRow_WriteBack;
        public static string sBPOrGLCode;
        /// <summary>
        /// The three radio-button flags are plain objects and are read through Convert.ToBoolean,
        /// which yields false for null. bRadioButtonAccount is the one read here: when true,
        /// payment forms are moved off screen instead of being remembered.
        /// </summary>
        public static object bRadioButtonCustomer;
        public static object bRadioButtonAccount;
        public static object bRadioButtonSupplier;
        public static bool bDisplayAllTransactions;
        public static bool bIsFCInOutCalced;

        /// <summary>
        /// Gates the FORM_LOAD handling of payment form types 426 and 170, and whether a failed
        /// payment session is reported.
        /// </summary>
        public static bool bStartFromBankStatement;
        /// <summary>
        /// Reference document of the current row. GetRefInvoice empties it first and sets it again
        /// only when exactly one matching invoice is found; the payment-document TAB handler
        /// reloads it from the row.
        /// </summary>
        public static string sRefDocNo;
        public static string sDocumentNumber;
        public static string sSequenceNumber;
        public static bool bPaymentCreateLine;
        public static object sPaymentTaxDate;
        public static object sPaymentAmountFC;
        public static object sPaymentDetails;
        public static object sPaymentGLAccount;
        public static object sPaymentReference;
        public static object sPaymentAmount;
        public static object sPaymentPostDate;
        public static object sPaymentValueDate;
        public static string sPaymentProject;
        public static string sFCCurr;
        public static object dFCRate;
        /// <summary>
        /// Last difference computed by CalculateTotals, stored boxed as a double.
        /// </summary>
        public static object dBP_LDiff;
        /// <summary>
        /// Current balance that CalculateTotals uses whenever the BP_LCurBal field on the form is
        /// not empty; the text of that field is never parsed here.
        /// </summary>
        public static double dBP_LCurBal;
        public static string sPaymentVAT;
        public static bool bPaymentDMCM;
        public static string sPaymentMeansTotalAmount;

        public static string sDocEntryNumber;
        /// <summary>
        /// Holds "NOFORM" when no form is tracked; the item handler puts that value back on the
        /// FORM_CLOSE event of the form whose UID it holds.
        /// </summary>
        public static string sFormIdentifier;

        public static string sBankStatementPaymentDoc;
        /// <summary>
        /// While true, FORM_LOAD of a form of type 0 makes the item handler click that form's item
        /// at index 0.
        /// </summary>
        public static bool bCloseDialogBox;
        /// <summary>
        /// True only while the handler for TAB in the BP_MExDoc column runs; the TAB handler of the
        /// payment document column does nothing while it is set.
        /// </summary>
        public static bool bAddingNewLine;
        /// <summary>
        /// Header G/L account last taken over on lost focus. Header values are reloaded only when
        /// the field text differs from this value, and the company-change event empties it so that
        /// the next lost focus always reloads.
        /// </summary>
        public static string sGLAccount;
        /// <summary>
        /// CalculateTotals returns early unless this is true; CheckLocalCurrency sets it to true.
        /// </summary>
        public static bool bGLAccountHasCorrectCurrency;
        public static int iFormCounter;
        public static DateTime dPeriodStart;
        public static DateTime dPeriodEnd;
        /// <summary>
        /// Reference date for IsDateBeforeSystemDate: any date up to the end of this day passes.
        /// </summary>
        public static DateTime dCurrentDate;
        public static string sDecimalSeparatorWindows;
        public static int sCurrentStatementNumber;
        /// <summary>
        /// Company DbServerType stored as a short in loadCashAndBank; enCompanyType names the value
        /// it is compared with.
        /// </summary>
        public static short sCompanyDB;

        /// <summary>
        /// Company database types as sCompanyDB holds them (BoDataServerTypes values). The
        /// generic one (DB2) takes plain SQL where the others take T-SQL scripts.
        /// </summary>
        public enum enCompanyType : short
        {
            ct_Generic = 2
        }
        /// <summary>
        /// Set to false around programmatic writes to checkboxes, matrix cells and the end balance
        /// field and set back to true right after, so it is false only while those writes run.
        /// </summary>
        public static bool bHandle;

        // Assigns the company and application variables
        public static void loadCashAndBank(ref SAPbobsCOM.Company theCompany, ref SAPbouiCOM.Application theApplication)
        {
            SAPbouiCOM.MenuItem oMenuItem = null;
            SAPbouiCOM.Menus oMenus = null;

            // Must run before any event arrives: every handler returns early while goApp is null,
            // and every helper uses oCmp for its queries. Besides storing the two objects, it
            // resets the form tracking, derives lLanguageOffset and sCompanyDB, and reads the
            // company-wide DispPosDeb setting.
            oCmp = theCompany;
            goApp = theApplication;
            sFormIdentifier = "NOFORM";
            oLastPaymentForm = null;

            // Computed only here; a later language change goes through modTools.ChangeLanguage in
            // the app event and leaves this offset as it was.
            lLanguageOffset = (int)goApp.Language * 100;
            sCompanyDB = (short)oCmp.DbServerType;
            {
                SAPbobsCOM.Recordset Recordset_type = null;
                string QueryToFind_type = null;
                Recordset_type = (SAPbobsCOM.Recordset)oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

                // HANA needs column names in double quotes, so each query in this class is built
                // twice: quoted for HANA and bare for every other server type.
                if (oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                {
                    QueryToFind_type = "SELECT \"DispPosDeb\" FROM OADM";
                }
                else
                {
                    QueryToFind_type = "SELECT DispPosDeb FROM OADM";
                }

                Recordset_type.DoQuery(QueryToFind_type);
                // Only the exact text "Y" turns the flag on; any other value, including an empty
                // field, leaves negative-sign display off.
                if (Recordset_type.Fields.Item(0).Value.ToString() == "Y")
                {
                    bDisplayCreditWithNegSign = true;
                }
                else
                {
                    bDisplayCreditWithNegSign = false;
                }

                // The recordset is released explicitly, so the COM object is freed now instead of
                // whenever the garbage collector runs.
                if (System.Runtime.InteropServices.Marshal.IsComObject(Recordset_type)) System.Runtime.InteropServices.Marshal.FinalReleaseComObject(Recordset_type);
                Recordset_type = null;
            }
        }

        /// <summary>
        /// Handles two application events. A language change passes the current language to
        /// modTools.ChangeLanguage; a company change empties sGLAccount and rereads the display
        /// parameters. Any other event type falls through both checks and does nothing.
        /// </summary>
        public static void CashAndBank_AppEvent(SAPbouiCOM.BoAppEventTypes EventType)
        {
            SAPbouiCOM.BoLanguages oLanguage;

            if (goApp == null)
                return;

            if (EventType == SAPbouiCOM.BoAppEventTypes.aet_LanguageChanged)
            {
                //Change the language based on the input language
                oLanguage = goApp.Language;
                modTools.ChangeLanguage(ref oLanguage);
            }

            if (EventType == SAPbouiCOM.BoAppEventTypes.aet_CompanyChanged)
            {
                //Company changed, so display parameters are read from the added company
                sGLAccount = "";
                modCreateForm.GetDisplayParameters();
            }
        }

        /// <summary>
        /// Returns null on every path; its effect comes from changes to the forms and from
        /// BubbleEvent, which stops further processing of the event when set to false. The blocks
        /// are separate if-statements checked in order, so one event can trigger several of them.
        /// The failed header G/L check is the one path that returns early. Blocks that do not test
        /// Before_Action run for both the before and the after notification of an event type that
        /// has both.
        /// </summary>
        public static object CashAndBank_ItemEvent(string FormUID, ref SAPbouiCOM.ItemEvent pVal, ref bool BubbleEvent)
        {
            object functionReturnValue = null;
            SAPbouiCOM.EditText oEdit = null;
            SAPbouiCOM.Item oItem = null;
            SAPbouiCOM.Cell oCell = null;
            SAPbouiCOM.Form oForm = null;
            short newLeft = 0;
            short newLeft2 = 0;
            SAPbouiCOM.Form oIncomingPaymentForm = null;
            string sReturnFCCurr = null;
            SAPbouiCOM.ComboBox oCombo2 = null;
            string sCurrencyCharacter;
            string sEndBalance;
            short iLeft;
            short lMatrixRow;
            short lRow;
            SAPbouiCOM.Matrix oMatrix;

            if (goApp == null)
                return functionReturnValue;

            // Form is to be closed, initialize variable and form
            if (pVal.EventType == SAPbouiCOM.BoEventTypes.et_FORM_CLOSE && FormUID == sFormIdentifier)
                sFormIdentifier = "NOFORM";

            // Strings.Mid is 1-based: characters 1 to 8 of the UID are compared, so any UID that
            // starts with "BP_CBFrm" matches whatever follows it.
            if (Strings.Mid(pVal.FormUID, 1, 8) == "BP_CBFrm")
            {
                sBankStatementFormUID = FormUID;
                // Close is clicked
                if (pVal.EventType == SAPbouiCOM.BoEventTypes.et_CLICK && pVal.ItemUID == "2")
                {
                    // Bank statements never get an "OK" button, but only a "close" button
                    goApp.Forms.Item(FormUID).Close();
                    // BubbleEvent false stops the click on item "2" from being processed further
                    // once the form has been closed here.
                    BubbleEvent = false;
                }

                //got focus on line, this is necessary if you work without the right mouse button
                if (pVal.ItemUID == "BP_Matrix" && pVal.EventType == SAPbouiCOM.BoEventTypes.et_GOT_FOCUS)
                {
                    // The row goes into iBankStatementRow, and the two menu entries stay enabled
                    // only between this got-focus and the matching lost-focus below.
                    iBankStatementRow = (short)pVal.Row;
                    goApp.Forms.Item(FormUID).EnableMenu("1292", true);
                    goApp.Forms.Item(FormUID).EnableMenu("1293", true);
                }
                //lost focus on line
                else if (pVal.ItemUID == "BP_Matrix" && pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS)
                {
                    goApp.Forms.Item(FormUID).EnableMenu("1293", false);
                    goApp.Forms.Item(FormUID).EnableMenu("1292", false);
                }

                // Checkbox to switch off the local/foreign currency showing
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_CLICK) && pVal.ItemUID == "BP_CShowFC" && !pVal.Before_Action)
                {
                    // Runs after the click only. The helper gets the negation of Checked as read
                    // at this moment, then the box itself is flipped in code; the due date and
                    // project boxes below use the same pattern with their own helpers.
                    modCBformOP.DisplayFC(FormUID, !((SAPbouiCOM.CheckBox)goApp.Forms.Item(FormUID).Items.Item("BP_CShowFC").Specific).Checked);
                    // enforce the change in checkbox display
                    bHandle = false;
                    ((SAPbouiCOM.CheckBox)goApp.Forms.Item(FormUID).Items.Item("BP_CShowFC").Specific).Checked = !((SAPbouiCOM.CheckBox)goApp.Forms.Item(FormUID).Items.Item("BP_CShowFC").Specific).Checked;
                    bHandle = true;
                }

                // Checkbox to switch off the due date showing
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_CLICK) && pVal.ItemUID == "BP_CDTDN" && !pVal.Before_Action)
                {
                    modCBformOP.DisplayDTDN(FormUID, !((SAPbouiCOM.CheckBox)goApp.Forms.Item(FormUID).Items.Item("BP_CDTDN").Specific).Checked);
                    // enforce the change in checkbox display
                    bHandle = false;
                    ((SAPbouiCOM.CheckBox)goApp.Forms.Item(FormUID).Items.Item("BP_CDTDN").Specific).Checked = !((SAPbouiCOM.CheckBox)goApp.Forms.Item(FormUID).Items.Item("BP_CDTDN").Specific).Checked;
                    bHandle = true;
                }

                // Checkbox to switch off the project column showing
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_CLICK) && pVal.ItemUID == "BP_CPCPrj" && !pVal.Before_Action)
                {
                    modCBformOP.DisplayPCPrj(FormUID, !((SAPbouiCOM.CheckBox)goApp.Forms.Item(FormUID).Items.Item("BP_CPCPrj").Specific).Checked);
                    // enforce the change in checkbox display
                    bHandle = false;
                    ((SAPbouiCOM.CheckBox)goApp.Forms.Item(FormUID).Items.Item("BP_CPCPrj").Specific).Checked = !((SAPbouiCOM.CheckBox)goApp.Forms.Item(FormUID).Items.Item("BP_CPCPrj").Specific).Checked;
                    bHandle = true;
                }
                // End Of "HANDLING THE CHECKBOXES"

                // Filling in the value date, if it is empty
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS) && pVal.ItemUID == "BP_Matrix" & pVal.ColUID == "BP_MDate")
                {
                    // Uses the cell of the row that lost focus. An empty cell takes the header
                    // BP_EVDate text, or "*" when that is empty too, so the cell is never left
                    // blank once the user moves on.
                    oEdit = (SAPbouiCOM.EditText)((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_MDate").Cells.Item(pVal.Row).Specific;
                    if (string.IsNullOrEmpty(oEdit.String))
                    {
                        if (!string.IsNullOrEmpty(((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_EVDate").Specific).String))
                        {
                            oEdit.String = ((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_EVDate").Specific).String;
                        }
                        else
                        {
                            oEdit.String = "*";
                        }
                    }
                }

                // Filling in the posting date, if it is empty
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS) && pVal.ItemUID == "BP_Matrix" & pVal.ColUID == "BP_MTDate")
                {
                    // Same rule for the BP_MTDate cell, with the header BP_ETDate field as its
                    // source.
                    oEdit = (SAPbouiCOM.EditText)((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_MTDate").Cells.Item(pVal.Row).Specific;
                    if (string.IsNullOrEmpty(oEdit.String))
                    {
                        if (!string.IsNullOrEmpty(((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_ETDate").Specific).String))
                        {
                            oEdit.String = ((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_ETDate").Specific).String;
                        }
                        else
                        {
                            oEdit.String = "*";
                        }
                    }
                }

                // End Of "HANDLING THE DATE-CHANGES" ------------------------
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS) && pVal.ItemUID == "BP_LBStaNr")
                {
                    // JudgeAndRetrieveData runs first so the statement data are in place before
                    // the end balance is checked and the totals recalculated; BubbleEvent false
                    // then ends processing of this lost focus.
                    modCheck.JudgeAndRetrieveData(FormUID);

                    // Check whether the endbalance is zero
                    oEdit = (SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_EEndBal").Specific;
                    sEndBalance = oEdit.String;
                    // The text goes through StripCurrencyFromAmount and then Conversion.Val, which
                    // reads only the leading numeric part; any nonzero result resets the field to
                    // 0.
                    if (Conversion.Val(modTools.StripCurrencyFromAmount(ref sEndBalance)) != 0)
                    {
                        oEdit.Value = Convert.ToString(0);
                    }

                    // Check the sizes
                    CalculateTotals(ref FormUID);
                    BubbleEvent = false;
                }
                // Lost focus of the GL account
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS) && pVal.ItemUID == "BP_EGlAcc")
                {
                    // Check if exist in OACT if not, then give SystemError 44
                    if (CheckExistenceOfGLAccount(ref FormUID))
                    {
                        // Check if the local currency has been set
                        if (CheckLocalCurrency(ref FormUID))
                        {
                            // Reached only when the account exists in OACT and CheckLocalCurrency
                            // passed. Leaving the field with unchanged text runs no further
                            // queries, because header values are reloaded only when the text
                            // differs from sGLAccount.
                            oEdit = (SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_EGlAcc").Specific;
                            if (oEdit.String == sGLAccount)
                            {
                                //nothing changed
                            }
                            else
                            {
                                sGLAccount = oEdit.String;
                                modCBformOP.GetHeaderValues(ref FormUID);
                                // CheckValuesInOACT shows its own error. On failure the field is
                                // clicked so focus goes back to it, and the method returns at
                                // once, skipping every later block for this event; sGLAccount
                                // already holds the rejected text at that point.
                                if (CheckValuesInOACT(ref FormUID))
                                {
                                    // All is good

                                }
                                else
                                {
                                    // If the GL-Account is not ok, then display an error and put it back in focus.
                                    ((SAPbouiCOM.IItem)goApp.Forms.Item(FormUID).Items.Item("BP_EGlAcc")).Click(SAPbouiCOM.BoCellClickType.ct_Regular);
                                    BubbleEvent = false;
                                    return functionReturnValue;
                                }
                            }
                        }
                        else
                        {
                            BubbleEvent = false;
                        }
                    }
                    else
                    {
                        BubbleEvent = false;
                    }
                    // Every path through this block ends with BubbleEvent false, including the one
                    // where all checks pass.
                    BubbleEvent = false;
                }

                // Click on OK/Update
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_CLICK) && pVal.ItemUID == "1")
                {
                    // Set before the mode checks, so a click on item "1" never reaches default
                    // processing; in any mode other than update or OK nothing happens at all.
                    BubbleEvent = false;
                    //the second statement should not be necessary, but was inserted as there were troubles
                    //when the user saved with the "OK" button, then changed parameters, without having the
                    //bank statement refreshed, the selected bank statement was lost -> exception
                    if (goApp.Forms.Item(FormUID).Items.Item("1").Enabled && goApp.Forms.Item(FormUID).Mode == SAPbouiCOM.BoFormMode.fm_UPDATE_MODE)
                    {
                        // Only update mode saves the lines; OK mode means nothing is pending, and
                        // the form is closed instead.
                        modSaveMatrix.SaveLines(ref FormUID);
                    }
                    else if (goApp.Forms.Item(FormUID).Items.Item("1").Enabled && goApp.Forms.Item(FormUID).Mode == SAPbouiCOM.BoFormMode.fm_OK_MODE)
                    {
                        goApp.Forms.Item(FormUID).Close();
                    }
                }

                // Tab pressed in matrix on the payment document column, starting the payment
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_KEY_DOWN) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_MPayDo" && pVal.CharPressed == 9)
                {
                    // only if not admin line
                    if (!bAddingNewLine)
                    {
                        // Form UID and row are stored in shared fields before the Before_Action
                        // test, so the after notification of the same key press updates them too.
                        sBankStatementFormUID = FormUID;
                        iRow_WriteBack = (short)pVal.Row;
                        // The payment starts only in the before notification, and the chain stops
                        // at the first failure: foreign currency check, then payment session. Only
                        // after a session starts is a line added, the form put into update mode
                        // and the remembered payment form brought forward.
                        if (pVal.Before_Action)
                        {
                            // check for foreign currency and translate
                            if (modFCurr.CheckForeignCurrency(ref FormUID, ref iRow_WriteBack))
                            {
                                // Load Reference number in global variable for later use
                                sRefDocNo = modFCurr.getStringInMatrix(ref FormUID, iRow_WriteBack, "BP_MDocNr");
                                // retrieve the account and BP code from the Internal Reconciliation table
                                if (modPaymentDraft.StartPaymentSession(ref FormUID, ref iRow_WriteBack))
                                {
                                    // AddLineToMatrix receives iRow_WriteBack by reference, the
                                    // same row the currency check and the payment session used.
                                    modCBformOP.AddLineToMatrix(ref FormUID, ref iRow_WriteBack);
                                    // Put the form into update mode
                                    goApp.Forms.Item(FormUID).Mode = SAPbouiCOM.BoFormMode.fm_UPDATE_MODE;
                                    ActivePaymentForm();
                                }
                                else
                                {
                                    // A failed session is reported only when
                                    // bStartFromBankStatement is set; otherwise the TAB passes
                                    // without a message.
                                    if (bStartFromBankStatement)
                                    {
                                        //ok, the payment Document needs to be created first
                                        iLeft = 32;
                                        modTools.DisplayError(ref iLeft);
                                    }
                                }
                            }
                            else
                            {
                                // can't switch forms, foreign currency could not be detected
                                iLeft = 89;
                                // This failure is shown through a message box with the resource
                                // text, not through DisplayError.
                                goApp.MessageBox(modTools.LoadMyResString(iLeft), 1, "Ok", "", "");
                            }
                        }
                    }
                }

                //tab on the debit date
                if (pVal.ItemUID == "BP_EPDate" && pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS)
                {
                    //switch to update mode, as something was changed
                    goApp.Forms.Item(FormUID).Mode = SAPbouiCOM.BoFormMode.fm_UPDATE_MODE;

                    //for not disabled fields manipulating works
                    goApp.Forms.Item(FormUID).Items.Item("BP_LCuPe").Enabled = true;
                    ((SAPbouiCOM.IItem)goApp.Forms.Item(FormUID).Items.Item("BP_LCuPe")).Click(SAPbouiCOM.BoCellClickType.ct_Regular);
                    // BP_LCuPe is enabled, clicked and sent a key sequence, its text is read and
                    // written back unchanged, and TAB moves focus on; the field is made inactive
                    // and disabled again at the end, so it is editable only while this handler
                    // runs.
                    goApp.SendKeys("+({F2})");
                    sCurrencyCharacter = ((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_LCuPe").Specific).String;
                    ((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_LCuPe").Specific).String = sCurrencyCharacter;

                    // TAB has to be pressed and ensure after TAB that no editfield has focus
                    goApp.SendKeys("{TAB}");

                    if (((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_LCuPe").Specific).Active)
                    {
                        ((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_LCuPe").Specific).Active = false;
                    }

                    // Disabling comes last, after focus has been taken away from the field.
                    goApp.Forms.Item(FormUID).Items.Item("BP_LCuPe").Enabled = false;
                }

                // tab on the value date
                if (pVal.ItemUID == "BP_ETDate" && pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS)
                {
                    // Leaving the value date or the end balance field puts the form into update
                    // mode even when the text did not change.
                    goApp.Forms.Item(FormUID).Mode = SAPbouiCOM.BoFormMode.fm_UPDATE_MODE;
                }

                // tab on the endbalance
                if (pVal.ItemUID == "BP_EEndBal" && pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS)
                {
                    goApp.Forms.Item(FormUID).Mode = SAPbouiCOM.BoFormMode.fm_UPDATE_MODE;
                }

                // tab on the endbalance, jump into the matrix
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_KEY_DOWN) && pVal.ItemUID == "BP_EEndBal" && pVal.CharPressed == 9)
                {
                    // With an empty matrix there is no row 1 to click, so the jump into the date
                    // column is skipped.
                    if ((((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).RowCount != 0))
                    {
                        // Go back to the date column
                        ((SAPbouiCOM.ICell)((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_MDate").Cells.Item(1)).Click(SAPbouiCOM.BoCellClickType.ct_Regular, 0);
                    }
                }

                // Matrix changed, recalculate
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_VALIDATE) && pVal.ItemUID == "BP_Matrix" & (pVal.ColUID == "BP_MOut" | pVal.ColUID == "BP_MIn"))
                {
                    // Validate on either LC amount column refreshes the totals; the FC amount
                    // columns do not trigger a recalculation in this block.
                    CalculateTotals(ref FormUID);
                }

                // Endbalance changed
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_VALIDATE) && pVal.ItemUID == "BP_EEndBal")
                {
                    CalculateTotals(ref FormUID);
                }

                // Click on Final
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_CLICK) && pVal.ItemUID == "BP_BFinal")
                {
                    if (pVal.Before_Action)
                    {
                        // Final is allowed only for a statement number that is numeric and above
                        // zero; an empty field, text or 0 does nothing. IsNumeric is tested first,
                        // so Convert.ToDecimal never sees non-numeric text.
                        if (Information.IsNumeric(((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_LBStaNr").Specific).String))
                        {
                            if (Convert.ToDecimal(((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_LBStaNr").Specific).String) > 0)
                            {
                                modPaymentFinal.SaveBankStatementAsFinal(ref FormUID);
                                CalculateTotals(ref FormUID);
                            }
                        }
                    }
                }

                // Check if GL account is correct if left with TAB
                // If not, put focus back
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_KEY_DOWN) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_MGLAcc" && pVal.CharPressed == 9)
                {
                    // A blank or whitespace-only G/L cell is not checked, so the user can tab past
                    // an empty account.
                    if (!string.IsNullOrEmpty(Strings.Trim(((SAPbouiCOM.EditText)((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_MGLAcc").Cells.Item(pVal.Row).Specific).String)))
                    {
                        lRow = (short)pVal.Row;
                        // When the account fails, BubbleEvent false cancels the TAB and focus
                        // stays in the cell; a valid account fills the row from OACT.
                        if (CheckExistenceOfGlAccountInMatrix(ref FormUID, lRow))
                        {
                            // Enter the description, if the two correlate
                            EnterDescriptionForGLAccount(ref FormUID, ref lRow);
                        }
                        else
                        {
                            BubbleEvent = false;
                        }
                    }
                }

                // VAT changed => recalculate A/G VAT amount
                lRow = (short)pVal.Row;
                // After the event only, the VAT amount of the row is recalculated from its new VAT
                // code.
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS) && pVal.ColUID == "BP_VAT" && !pVal.Before_Action)
                {
                    modPayAmounts.CalVatAmount(ref FormUID, ref lRow);
                }

                // Matirx's BP lost focus
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS) && pVal.ColUID == "BP_MBPCode")
                {
                    // A valid code fills the name column. An unknown or frozen code shows error 32
                    // but leaves BubbleEvent as it is, unlike the TAB check below.
                    if (CheckBPOK(ref FormUID, ref lRow))
                    {
                        EnterDescriptionForBPCode(ref FormUID, ref lRow);
                    }
                    else
                    {
                        iLeft = 32;
                        modTools.DisplayError(ref iLeft);
                    }
                }

                // Matirx's BP Tab pressed
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_KEY_DOWN) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_MBPCode" && pVal.CharPressed == 9)
                {
                    // On TAB an invalid code both shows the error and cancels the key press, so
                    // focus stays in the cell. An empty code counts as valid.
                    if (!CheckBPOK(ref FormUID, ref lRow))
                    {
                        iLeft = 32;
                        modTools.DisplayError(ref iLeft);
                        BubbleEvent = false;
                    }
                }

                // the following cells may not have focus although they are editboxen
                if (pVal.ItemUID == "BP_Matrix" && pVal.EventType == SAPbouiCOM.BoEventTypes.et_GOT_FOCUS && pVal.ColUID == "BP_MIn")
                {
                    // A row holds either an incoming or an outgoing amount. When any outgoing
                    // amount, LC or FC, is nonzero, a TAB is sent so the incoming cell is skipped:
                    // BP_MOut = 50 makes both BP_MIn and BP_FMIn pass focus on. The next three
                    // blocks apply the same rule in the other direction.
                    if (modFCurr.getDoubleInMatrix(ref FormUID, pVal.Row, "BP_MOut") != 0 || modFCurr.getDoubleInMatrix(ref FormUID, pVal.Row, "BP_FMOut") != 0)
                    {
                        goApp.SendKeys("{TAB}");
                    }
                }

                if (pVal.ItemUID == "BP_Matrix" && pVal.EventType == SAPbouiCOM.BoEventTypes.et_GOT_FOCUS && pVal.ColUID == "BP_MOut")
                {
                    if (modFCurr.getDoubleInMatrix(ref FormUID, pVal.Row, "BP_MIn") != 0 || modFCurr.getDoubleInMatrix(ref FormUID, pVal.Row, "BP_FMIn") != 0)
                    {
                        goApp.SendKeys("{TAB}");
                    }
                }

                if (pVal.ItemUID == "BP_Matrix" && pVal.EventType == SAPbouiCOM.BoEventTypes.et_GOT_FOCUS && pVal.ColUID == "BP_FMIn")
                {
                    if (modFCurr.getDoubleInMatrix(ref FormUID, pVal.Row, "BP_MOut") != 0 || modFCurr.getDoubleInMatrix(ref FormUID, pVal.Row, "BP_FMOut") != 0)
                    {
                        goApp.SendKeys("{TAB}");
                    }
                }

                if (pVal.ItemUID == "BP_Matrix" && pVal.EventType == SAPbouiCOM.BoEventTypes.et_GOT_FOCUS && pVal.ColUID == "BP_FMOut")
                {
                    if (modFCurr.getDoubleInMatrix(ref FormUID, pVal.Row, "BP_MIn") != 0 || modFCurr.getDoubleInMatrix(ref FormUID, pVal.Row, "BP_FMIn") != 0)
                    {
                        goApp.SendKeys("{TAB}");
                    }
                }

                // Tab on Reference
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_KEY_DOWN) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_MExDoc" && pVal.CharPressed == 9)
                {
                    // The flag is raised while the existence check and the cell click run, which
                    // keeps the payment-document TAB handler inactive during them. A missing
                    // document also cancels the TAB.
                    bAddingNewLine = true;
                    // does the document exist ?
                    if (!Convert.ToBoolean(modCheck.CheckExistingDocument(ref FormUID, pVal.Row)))
                    {
                        // switch cell (to fire the lost-focus event)
                        ((SAPbouiCOM.ICell)((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_MExDoc").Cells.Item(pVal.Row)).Click(SAPbouiCOM.BoCellClickType.ct_Regular, 0);
                        BubbleEvent = false;
                    }
                    bAddingNewLine = false;
                }

                // don't allow the BP Code to get focus if the G/L account is filled
                if (pVal.EventType == SAPbouiCOM.BoEventTypes.et_GOT_FOCUS && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_MBPCode")
                {
                    // BP code and G/L account exclude each other: focus entering one is pushed on
                    // with TAB when the other already holds a value, so normal tabbing leaves a
                    // row with at most one of the two.
                    oEdit = (SAPbouiCOM.EditText)((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_MGLAcc").Cells.Item(pVal.Row).Specific;
                    if (!string.IsNullOrEmpty(oEdit.String))
                    {
                        goApp.SendKeys("{TAB}");
                    }
                }

                // don't allow the G/L account to get focus if the BP Code is filled
                if (pVal.EventType == SAPbouiCOM.BoEventTypes.et_GOT_FOCUS && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_MGLAcc")
                {
                    oEdit = (SAPbouiCOM.EditText)((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_MBPCode").Cells.Item(pVal.Row).Specific;
                    if (!string.IsNullOrEmpty(oEdit.String))
                    {
                        goApp.SendKeys("{TAB}");
                    }
                }

                // don't allow a VAT to get focus if the BP Code is filled
                if (pVal.EventType == SAPbouiCOM.BoEventTypes.et_GOT_FOCUS && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_VAT")
                {
                    // VAT, distribution (BP_PC) and project cells are skipped in the same way
                    // whenever the row has a BP code.
                    oEdit = (SAPbouiCOM.EditText)((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_MBPCode").Cells.Item(pVal.Row).Specific;
                    if (!string.IsNullOrEmpty(oEdit.String))
                    {
                        goApp.SendKeys("{TAB}");
                    }
                }

                // don't allow a VAT_A to be GOT_FOCUS when editable if VAT is empty
                if (pVal.EventType == SAPbouiCOM.BoEventTypes.et_GOT_FOCUS && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_VAT_A")
                {
                    // When the row has no VAT code, the VAT amount column is made editable just
                    // long enough to empty this cell, TAB moves focus on, and the column is locked
                    // again.
                    oMatrix = (SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific;
                    oEdit = (SAPbouiCOM.EditText)((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_VAT").Cells.Item(pVal.Row).Specific;
                    if (string.IsNullOrEmpty(oEdit.String))
                    {
                        // make the column editable to clear the value
                        ((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_VAT_A").Editable = true;
                        ((SAPbouiCOM.EditText)((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_VAT_A").Cells.Item(pVal.Row).Specific).String = "";
                        goApp.SendKeys("{TAB}");
                        oMatrix.Columns.Item("BP_VAT_A").Editable = false;
                    }
                }

                // don't allow a cell with C-Click transaction code to get focus if the BP Code is filled
                if (pVal.EventType == SAPbouiCOM.BoEventTypes.et_GOT_FOCUS && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_PC")
                {
                    oEdit = (SAPbouiCOM.EditText)((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_MBPCode").Cells.Item(pVal.Row).Specific;
                    if (!string.IsNullOrEmpty(oEdit.String))
                    {
                        goApp.SendKeys("{TAB}");
                    }
                }

                // don't allow a cell with Project code to get focus if the BP Code is filled
                if (pVal.EventType == SAPbouiCOM.BoEventTypes.et_GOT_FOCUS && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_Prj")
                {
                    oEdit = (SAPbouiCOM.EditText)((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_MBPCode").Cells.Item(pVal.Row).Specific;
                    if (!string.IsNullOrEmpty(oEdit.String))
                    {
                        goApp.SendKeys("{TAB}");
                    }
                }

                // TAB pressed in Document Type combo, move to appropriate field
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_KEY_DOWN) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_MDocTyp" && pVal.CharPressed == 9)
                {
                    oMatrix = ((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific);
                    oCombo2 = (SAPbouiCOM.ComboBox)oMatrix.Columns.Item("BP_MDocTyp").Cells.Item(pVal.Row).Specific;
                    if (oCombo2.Selected != null)
                    {
                        // Invoice "I" and payment "P" get a wide document number column (139) for
                        // typing the reference; every other type shrinks it to 30. Nothing changes
                        // when no type is selected.
                        if (oCombo2.Selected.Value == "I" || oCombo2.Selected.Value == "P")
                        {
                            oMatrix.Columns.Item("BP_MDocNr").Width = 139;
                        }
                        else
                        {
                            oMatrix.Columns.Item("BP_MDocNr").Width = 30;
                        }
                    }
                }

                // TAB pressed in Document Number after selecting Invoice or Payment type and no column is focused (directly TAB)
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_KEY_DOWN) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_MDocNr" && pVal.CharPressed == 9)
                {
                    // Get all other information about the reference document if "I" or "P"
                    GetRefInvoice(ref FormUID, pVal.Row);
                    // GetRefInvoice fills or clears the row from the referenced invoice, and the
                    // TAB is then cancelled in every case.
                    BubbleEvent = false;
                }

                // Check if the cash balance went negative
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS) && pVal.ItemUID == "BP_EEndBal")
                {
                    // Only warns; the end balance value is left as typed.
                    checkForNegativeCashAmount(ref FormUID);
                }

                // check Endbalance date
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS) && pVal.ItemUID == "BP_EVDate")
                {
                    // The three header date fields share one rule: empty text becomes "*";
                    // otherwise the date must not be after the current date and must fall in an
                    // open posting period. The period is checked only when the first test passes,
                    // so a future date shows just the after-date error.
                    if (string.IsNullOrEmpty(((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_EVDate").Specific).String))
                    {
                        ((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_EVDate").Specific).String = "*";
                    }
                    else
                    {
                        if (IsDateBeforeSystemDate(((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_EVDate").Specific).String))
                        {
                            if (IsDateWithinPeriod(((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_EVDate").Specific).String))
                            {
                            }
                            else
                            {
                                iLeft = 48; // date not within posting period
                                modTools.DisplayError(ref iLeft);
                            }
                        }
                        else
                        {
                            iLeft = 49; // date is after system date
                            modTools.DisplayError(ref iLeft);
                        }
                    }
                }

                // check debit date
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS) && pVal.ItemUID == "BP_EPDate")
                {
                    if (string.IsNullOrEmpty(((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_EPDate").Specific).String))
                    {
                        ((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_EPDate").Specific).String = "*";
                    }
                    else
                    {
                        if (IsDateBeforeSystemDate(((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_EPDate").Specific).String))
                        {
                            if (IsDateWithinPeriod(((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_EPDate").Specific).String))
                            {
                            }
                            else
                            {
                                iLeft = 48; // date not within posting period
                                modTools.DisplayError(ref iLeft);
                            }
                        }
                        else
                        {
                            iLeft = 49; // date is after system date
                            modTools.DisplayError(ref iLeft);
                        }
                    }
                }

                // Check value date
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS) && pVal.ItemUID == "BP_ETDate")
                {
                    if (string.IsNullOrEmpty(((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_ETDate").Specific).String))
                    {
                        ((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_ETDate").Specific).String = "*";
                    }
                    else
                    {
                        if (IsDateBeforeSystemDate(((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_ETDate").Specific).String))
                        {
                            if (IsDateWithinPeriod(((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_ETDate").Specific).String))
                            {
                            }
                            else
                            {
                                iLeft = 48; // date not within posting period
                                modTools.DisplayError(ref iLeft);
                            }
                        }
                        else
                        {
                            iLeft = 49; // date is after system date
                            modTools.DisplayError(ref iLeft);
                        }
                    }
                }

                // Check matrix dates
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_MDate")
                {
                    // For matrix dates it is the header BP_ETDate field that picks the branch:
                    // when that header is empty, error 50 is shown, the header gets "*" and the
                    // row date is not checked in this event.
                    if (string.IsNullOrEmpty(((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_ETDate").Specific).String))
                    {
                        iLeft = 50;
                        modTools.DisplayError(ref iLeft);
                        ((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_ETDate").Specific).String = "*";
                    }
                    else
                    {
                        if (IsDateBeforeSystemDate(((SAPbouiCOM.EditText)((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_MDate").Cells.Item(pVal.Row).Specific).String))
                        {
                            if (IsDateWithinPeriod(((SAPbouiCOM.EditText)((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_MDate").Cells.Item(pVal.Row).Specific).String))
                            {
                            }
                            else
                            {
                                iLeft = 48; // date not within posting period
                                modTools.DisplayError(ref iLeft);
                            }
                        }
                        else
                        {
                            iLeft = 49; // date is after system date
                            modTools.DisplayError(ref iLeft);
                        }
                    }
                }

                // Check C-Code
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_VALIDATE) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_PC")
                {
                    oEdit = (SAPbouiCOM.EditText)((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_PC").Cells.Item(pVal.Row).Specific;
                    // The non-short-circuit & calls CheckPCOK even for an empty cell, but only a
                    // non-empty code that fails is rejected: the error is shown, the cell emptied
                    // and the validate event cancelled.
                    if (!modCheck.CheckPCOK(oEdit.String) & !string.IsNullOrEmpty(oEdit.String)) // if not ok, then display error message
                    {
                        iLeft = 81;
                        modTools.DisplayError(ref iLeft);
                        oEdit.String = "";
                        BubbleEvent = false;
                    }
                }

                // Check project code
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_VALIDATE) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_Prj")
                {
                    oEdit = (SAPbouiCOM.EditText)((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_Prj").Cells.Item(pVal.Row).Specific;
                    // Same rule for project codes, with error 82.
                    if (!modCheck.CheckPrjOK(oEdit.String) & !string.IsNullOrEmpty(oEdit.String)) // if not ok, then display error message
                    {
                        iLeft = 82;
                        modTools.DisplayError(ref iLeft);
                        oEdit.String = "";
                        BubbleEvent = false;
                    }
                }

                // Check the currency and translate to currency-literal
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_FCurr")
                {
                    // CheckForeignCurrencySpell gets the row directly; on failure error 95 is
                    // shown and the lost focus is cancelled.
                    if (!modFCurr.CheckForeignCurrencySpell(FormUID, pVal.Row))
                    {
                        iLeft = 95;
                        modTools.DisplayError(ref iLeft);
                        BubbleEvent = false;
                    }
                }

                // Jump back into the currency column if no foreign currency is set and the FC Out field is empty
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_GOT_FOCUS) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_FMOut")
                {
                    // With no currency on the row and nothing in the FC outgoing cell, focus is
                    // sent back to the currency column, so foreign amounts can be typed only after
                    // a currency.
                    if (string.IsNullOrEmpty(modFCurr.getStringInMatrix(ref FormUID, pVal.Row, "BP_FCurr")) && modFCurr.getDoubleInMatrix(ref FormUID, pVal.Row, "BP_FMOut") == 0)
                    {
                        ((SAPbouiCOM.ICell)((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_FCurr").Cells.Item(pVal.Row)).Click(SAPbouiCOM.BoCellClickType.ct_Regular, 0);
                    }
                }

                // Jump back into the currency column if no foreign currency is set and the FC In field is empty
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_GOT_FOCUS) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_FMIn")
                {
                    if (string.IsNullOrEmpty(modFCurr.getStringInMatrix(ref FormUID, pVal.Row, "BP_FCurr")) && modFCurr.getDoubleInMatrix(ref FormUID, pVal.Row, "BP_FMIn") == 0)
                    {
                        ((SAPbouiCOM.ICell)((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_FCurr").Cells.Item(pVal.Row)).Click(SAPbouiCOM.BoCellClickType.ct_Regular, 0);
                    }
                }

                // Skip the exchange rate column if no currency is set
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_GOT_FOCUS) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_FRate")
                {
                    // Rate and FC VAT cells are passed over with TAB under the same condition: no
                    // currency on the row and a zero value in the cell.
                    if (string.IsNullOrEmpty(modFCurr.getStringInMatrix(ref FormUID, pVal.Row, "BP_FCurr")) && modFCurr.getDoubleInMatrix(ref FormUID, pVal.Row, "BP_FRate") == 0)
                    {
                        goApp.SendKeys("{TAB}");
                    }
                }

                // Skip the FC VAT column if no currency is set
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_GOT_FOCUS) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_FVAT")
                {
                    if (string.IsNullOrEmpty(modFCurr.getStringInMatrix(ref FormUID, pVal.Row, "BP_FCurr")) && modFCurr.getDoubleInMatrix(ref FormUID, pVal.Row, "BP_FVAT") == 0)
                    {
                        goApp.SendKeys("{TAB}");
                    }
                }

                // calculate amount for in on left frame after changing the amount on the right
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_MIn")
                {
                    // Each LC or FC amount cell recomputes its side of the row on lost focus: both
                    // incoming columns call CompleteAmountIn and both outgoing columns call
                    // CompleteAmountOut.
                    modFCurr.CompleteAmountIn(ref FormUID, pVal.Row);
                }

                // calculate amount for FC in for in on LC on left frame after changing the amount on the right
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_FMIn")
                {
                    modFCurr.CompleteAmountIn(ref FormUID, pVal.Row);
                }

                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_MOut")
                {
                    modFCurr.CompleteAmountOut(ref FormUID, pVal.Row);
                }

                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_FMOut")
                {
                    modFCurr.CompleteAmountOut(ref FormUID, pVal.Row);
                }

                // clear the amounts when the exchange rate is changed
                if ((pVal.EventType == SAPbouiCOM.BoEventTypes.et_LOST_FOCUS) && pVal.ItemUID == "BP_Matrix" && pVal.ColUID == "BP_FRate")
                {
                    oMatrix = ((SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific);
                    oEdit = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FMIn").Cells.Item(pVal.Row).Specific;
                    // Both FC amounts are emptied with bHandle lowered before the two completion
                    // routines run for the row, so after a rate change the amounts are rebuilt
                    // from what is left.
                    bHandle = false;
                    oEdit.String = "";
                    bHandle = true;
                    oEdit = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FMOut").Cells.Item(pVal.Row).Specific;
                    bHandle = false;
                    oEdit.String = "";
                    bHandle = true;
                    // Both directions are recomputed because the rate applies to whichever side of
                    // the row holds an amount.
                    modFCurr.CompleteAmountIn(ref FormUID, pVal.Row);
                    modFCurr.CompleteAmountOut(ref FormUID, pVal.Row);
                }
            } //is own form closure

            // Form type 426 is handled with the outgoing-payment helpers; FormUID is replaced by
            // the event's own form UID before use.
            if (pVal.FormType == 426)
            {
                FormUID = pVal.FormUID;

                if (pVal.EventType == SAPbouiCOM.BoEventTypes.et_CLICK && pVal.ItemUID == "1")
                {
                    // The draft path applies only when MustPaymentBeSavedAsDraft says so;
                    // otherwise the click on item "1" proceeds normally.
                    if (modPaymentDraft.MustPaymentBeSavedAsDraft(ref FormUID))
                    {
                        // check for manual update mode
                        if (goApp.Forms.Item(FormUID).Mode == SAPbouiCOM.BoFormMode.fm_ADD_MODE)
                        {
                            // The order matters: menu 5907 is activated first, then the new entry
                            // number is saved, the draft record updated and the number entered.
                            // The last two calls take no arguments, so they depend on the state
                            // the earlier steps leave. BubbleEvent false keeps the original click
                            // from running afterwards.
                            if (modPaymentDraft.AreOutgoingAmountsCorrect(ref FormUID))
                            {
                                // press Add
                                goApp.ActivateMenuItem("5907");
                                modPaymentDraft.SaveOutgoingDocEntryNumber(ref FormUID);
                                // update the OPDF table
                                modPaymentDraft.UpdateDraftOPDFRecord();
                                // put the payment number in the U_value
                                modPaymentDraft.EnterDocEntryNumber();
                                // avoid in screen flashing for SAP
                                BubbleEvent = false;
                            }
                            else
                            {
                                // Amounts that fail the check show error 36, and BubbleEvent is
                                // not changed, so the click continues.
                                iLeft = 36;
                                modTools.DisplayError(ref iLeft);
                            }
                        }
                        else if (!(goApp.Forms.Item(FormUID).Mode == SAPbouiCOM.BoFormMode.fm_UPDATE_MODE || goApp.Forms.Item(FormUID).Mode == SAPbouiCOM.BoFormMode.fm_FIND_MODE))
                        {
                            // Error 77: No edit mode possible for draft payments
                            iLeft = 77;
                            // Update and find mode pass without a message; any other mode that is
                            // not add mode shows error 77.
                            modTools.DisplayError(ref iLeft);
                        }
                    }
                }

                // when the draft screen is open and another draft is started, then switch to it
                if (pVal.EventType == SAPbouiCOM.BoEventTypes.et_FORM_LOAD && bStartFromBankStatement && !pVal.BeforeAction)
                {
                    // Runs after the load only, and only while bStartFromBankStatement is set.
                    // With bRadioButtonAccount true the form is moved to x = -1000, out of view;
                    // otherwise it is placed at x = 100 and remembered for ActivePaymentForm. The
                    // layout helper runs in both cases.
                    oForm = goApp.Forms.Item(FormUID);
                    // also switch the form off screen
                    newLeft = (short)oForm.Left;
                    if (Convert.ToBoolean(bRadioButtonAccount))
                    {
                        // only make invisible if it doesn't belong to a bank statement
                        oForm.Left = -1000;
                    }
                    else
                    {
                        oForm.Left = 100;
                        // Remembered here so that the payment-document TAB handler can bring this
                        // form forward through ActivePaymentForm.
                        oLastPaymentForm = oForm;
                    }

                    //adjust the layout of the screen manually uage of user fields etc.pp.
                    modPaymentDraft.AdjustOutgoingPaymentScreen(ref FormUID);
                }

                // when the screen is closed, move it off screen, so that the flickering is gone
                if (pVal.EventType == SAPbouiCOM.BoEventTypes.et_FORM_CLOSE)
                {
                    // Every close of this form type hides it and resets its left position to 100,
                    // whichever way it was opened.
                    oForm = goApp.Forms.Item(FormUID);
                    oForm.Visible = false;
                    oForm.Left = 100;
                }
            }

            // Take care of apearance of incoming payment screen
            if (pVal.FormType == 170)
            {
                // Form type 170 follows the same draft flow with the incoming-payment helpers.
                FormUID = pVal.FormUID;

                if (pVal.EventType == SAPbouiCOM.BoEventTypes.et_CLICK && pVal.ItemUID == "1")
                {
                    if (modPaymentDraft.MustPaymentBeSavedAsDraft(ref FormUID))
                    {
                        // press Add
                        if (goApp.Forms.Item(FormUID).Mode == SAPbouiCOM.BoFormMode.fm_ADD_MODE)
                        {
                            // check for amounts IN if the amount does not get picked up properly
                            if (modPaymentDraft.AreIncomingAmountsCorrect(ref FormUID))
                            {
                                // Same order as for type 426: menu activation, entry number, draft
                                // record update, number entry.
                                goApp.ActivateMenuItem("5907");
                                // enter the payment number in the system
                                modPaymentDraft.SaveIncomingDocEntryNumber(ref FormUID);
                                // also update the OPDF record for the payment number
                                modPaymentDraft.UpdateDraftOPDFRecord();
                                // after DocNum is entered, the row is deleted in the OPDF table
                                modPaymentDraft.EnterDocEntryNumber();
                                // avoid in screen flashing for SAP
                                BubbleEvent = false;
                            }
                            else
                            {
                                iLeft = 36;
                                modTools.DisplayError(ref iLeft);
                            }
                        }
                        // Error 77: No edit mode possible for draft payments
                        else if (!(goApp.Forms.Item(FormUID).Mode == SAPbouiCOM.BoFormMode.fm_UPDATE_MODE || goApp.Forms.Item(FormUID).Mode == SAPbouiCOM.BoFormMode.fm_FIND_MODE))
                        {
                            iLeft = 77;
                            modTools.DisplayError(ref iLeft);
                        }
                    }
                }

                // when the draft screen is open and another draft is started, then switch to it
                if (pVal.EventType == SAPbouiCOM.BoEventTypes.et_FORM_LOAD && bStartFromBankStatement && !pVal.BeforeAction)
                {
                    // Positioning follows the same rule as for type 426: off screen at -1000 for
                    // the account radio button, otherwise x = 100 and remembered.
                    oIncomingPaymentForm = goApp.Forms.Item(FormUID);
                    // also switch the form off screen
                    newLeft2 = (short)oIncomingPaymentForm.Left;
                    if (Convert.ToBoolean(bRadioButtonAccount))
                    {
                        // only make invisible if it doesn't belong to a bank statement
                        oIncomingPaymentForm.Left = -1000;
                    }
                    else
                    {
                        oIncomingPaymentForm.Left = 100;
                        oLastPaymentForm = oIncomingPaymentForm;
                    }

                    //adjust the layout of the screen manually uage of user fields etc.pp.
                    modPaymentDraft.AdjustIncomingPaymentScreen(ref FormUID);
                }

                // when the screen is closed, move it off screen, so that the flickering is gone
                if (pVal.EventType == SAPbouiCOM.BoEventTypes.et_FORM_CLOSE)
                {
                    // Unlike type 426, a close of this form type is hidden and repositioned only
                    // when bRadioButtonAccount is true.
                    if (Convert.ToBoolean(bRadioButtonAccount))
                    {
                        // but only for the call from the button on the Account Screen, as the
                        // BankStatement has its own way of switching
                        oIncomingPaymentForm = goApp.Forms.Item(FormUID);
                        oIncomingPaymentForm.Visible = false;
                        oIncomingPaymentForm.Left = 100;
                    }
                }
            }

            // User Fields screen (FormType needed to be guessed)
            if (pVal.FormType == -170 | pVal.FormType == -426)
            {
                // Every activation of these forms locks the three user fields again, so they
                // cannot be left editable after switching between forms.
                if (pVal.EventType == SAPbouiCOM.BoEventTypes.et_FORM_ACTIVATE)
                {
                    // adjst the current screen
                    AdjustPaymentUserDefScreen(ref FormUID);
                }
            }

            // Click on close on Account Screen
            if (pVal.EventType == SAPbouiCOM.BoEventTypes.et_FORM_LOAD && pVal.FormType == 0 && bCloseDialogBox)
            {
                ((SAPbouiCOM.IItem)goApp.Forms.Item(FormUID).Items.Item(0)).Click(SAPbouiCOM.BoCellClickType.ct_Regular);
            }

            // The function value is never assigned, so callers always get null.
            return functionReturnValue;
        }

        /// <summary>
        /// Handles only the after notification of BP_CBMenu. The three modTools initializers run
        /// before CreateForm, and BubbleEvent false ends processing of the menu click.
        /// </summary>
        public static void CashAndBank_MenuEvent(ref SAPbouiCOM.MenuEvent pVal, ref bool BubbleEvent)
        {
            if (goApp == null)
                return;

            if (pVal.MenuUID == "BP_CBMenu" & !pVal.BeforeAction)
            {
                //Initialize the sp and query levels
                modTools.Initialize2004SP2();
                modTools.InitializeQuery2005();
                modTools.InitializeQuery2005SP1();

                //Create the form
                modCreateForm.CreateForm();
                BubbleEvent = false;
            }
        }

        /// <summary>
        /// Checks that the OBNK user field BP_DocNr is registered in CUFD. It uses the company
        /// passed in, which shadows the static oCmp, so it does not depend on loadCashAndBank; the
        /// message box still goes through goApp.
        /// </summary>
        public static bool CheckUserFields(ref SAPbobsCOM.Company oCmp)
        {
            SAPbobsCOM.Recordset oRecordset = null;
            string sQuery = null;
            short iLeft;
            bool CheckUserFields_Ret = default(bool);
            CheckUserFields_Ret = false;

            oRecordset = (SAPbobsCOM.Recordset)oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            if (oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
            {
                sQuery = "SELECT \"TableID\", \"AliasID\" FROM CUFD WHERE \"TableID\" = 'OBNK' AND \"AliasID\" = 'BP_DocNr'";
            }
            else
            {
                sQuery = "SELECT TableID, AliasID FROM CUFD WHERE TableID = 'OBNK' AND AliasID = 'BP_DocNr'";
            }

            try
            {
                oRecordset.DoQuery(sQuery);
            }
            catch (Exception)
            {
                // ignore, if source does not find columns etc.
            }

            // RecordCount is read even when the query threw, so a failed query counts the same as
            // a missing field.
            if (oRecordset.RecordCount > 0)
            {
                CheckUserFields_Ret = true;
            }
            else
            {
                CheckUserFields_Ret = false;
                //Display which user fields might be missing
                iLeft = 72;
                // Every occurrence of "67" in resource text 72 is replaced by "65" before it is
                // shown.
                goApp.MessageBox(Strings.Replace(modTools.LoadMyResString(iLeft), "67", "65", 1, -1, CompareMethod.Binary), 1, "Ok", "", "");
            }

            //releasing the system-ressource recordset oRs
            if (System.Runtime.InteropServices.Marshal.IsComObject(oRecordset)) System.Runtime.InteropServices.Marshal.FinalReleaseComObject(oRecordset);
            oRecordset = null;

            return CheckUserFields_Ret;
        }

        /// <summary>
        /// A row passes when exactly one of BP code and G/L account is filled. Both filled or both
        /// empty gives false and clicks the BP code cell so the user can fix it.
        /// </summary>
        private static bool IsBPAndGLCorrect(ref string FormUID, short iRow)
        {
            bool IsBPAndGLCorrect_Ret = default(bool);
            IsBPAndGLCorrect_Ret = false;

            SAPbouiCOM.Matrix oMatrix = null;
            SAPbouiCOM.EditText oEdit2 = null;
            SAPbouiCOM.EditText oEdit3 = null;

            oMatrix = (SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific;
            oEdit2 = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MBPCode").Cells.Item(iRow).Specific;
            oEdit3 = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MGLAcc").Cells.Item(iRow).Specific;

            // Because & binds tighter than |, this reads as (both filled) | (both empty).
            if (!string.IsNullOrEmpty(oEdit2.String) & !string.IsNullOrEmpty(oEdit3.String) | string.IsNullOrEmpty(oEdit2.String) & string.IsNullOrEmpty(oEdit3.String))
            {
                IsBPAndGLCorrect_Ret = false;
                // put the focus on the BP code
                ((SAPbouiCOM.ICell)oMatrix.Columns.Item("BP_MBPCode").Cells.Item(iRow)).Click(SAPbouiCOM.BoCellClickType.ct_Regular, 0);
            }
            else
            {
                IsBPAndGLCorrect_Ret = true;
            }

            return IsBPAndGLCorrect_Ret;
        }

        /// <summary>
        /// Only rows with a BP code are tested: a partner of card type "C" must have no outgoing
        /// amount, any other partner must have no incoming amount. A customer with BP_MOut 20 gives
        /// false; a supplier with BP_MIn 0 gives true; a row without BP code always passes.
        /// </summary>
        private static bool IsBPAndAmountCorrect(ref string FormUID, short iRow)
        {
            bool IsBPAndAmountCorrect_Ret = default(bool);

            IsBPAndAmountCorrect_Ret = false;
            SAPbouiCOM.Matrix oMatrix = null;
            SAPbouiCOM.EditText oEdit2 = null;
            SAPbouiCOM.EditText oEdit3 = null;
            SAPbouiCOM.EditText oEditBPCode = null;
            SAPbouiCOM.EditText oEditGL = null;

            oMatrix = (SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific;
            oEdit3 = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MOut").Cells.Item(iRow).Specific;
            oEdit2 = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MIn").Cells.Item(iRow).Specific;
            oEditBPCode = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MBPCode").Cells.Item(iRow).Specific;
            oEditGL = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MGLAcc").Cells.Item(iRow).Specific;

            // Amounts are read through Value with Conversion.Val, so empty text counts as 0 and
            // does not fail the row.
            if (!string.IsNullOrEmpty(oEditBPCode.String))
            {
                if (IsBusinessPartnerDebtor(oEditBPCode.String) == true) // debitor
                {
                    if (Conversion.Val(oEdit3.Value) != 0)
                    {
                        IsBPAndAmountCorrect_Ret = false;
                        return IsBPAndAmountCorrect_Ret;
                    }
                }
                else
                {
                    if (Conversion.Val(oEdit2.Value) != 0)
                    {
                        IsBPAndAmountCorrect_Ret = false;
                        return IsBPAndAmountCorrect_Ret;
                    }
                }
            }

            IsBPAndAmountCorrect_Ret = true;
            return IsBPAndAmountCorrect_Ret;
        }

        /// <summary>
        /// True only when OCRD.CardType for the code is "C"; the result is taken from the first
        /// field of the current row.
        /// </summary>
        public static bool IsBusinessPartnerDebtor(string sBPCode)
        {
            bool IsBusinessPartnerDebtor_Ret = default(bool);

            IsBusinessPartnerDebtor_Ret = false;
            SAPbobsCOM.Recordset Recordset_type = null;
            string QueryToFind_type = null;

            Recordset_type = (SAPbobsCOM.Recordset)oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            if (oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
            {
                QueryToFind_type = "SELECT \"CardType\" FROM OCRD WHERE \"CardCode\" = '" + modTools.SolveSingleQuotation(sBPCode) + "'";
            }
            else
            {
                QueryToFind_type = "SELECT CardType FROM OCRD WHERE CardCode = '" + modTools.SolveSingleQuotation(sBPCode) + "'";
            }

            Recordset_type.DoQuery(QueryToFind_type);
            // Exact comparison: any other card type text gives false.
            if (Recordset_type.Fields.Item(0).Value.ToString() == "C")
            {
                IsBusinessPartnerDebtor_Ret = true;
            }
            else
            {
                IsBusinessPartnerDebtor_Ret = false;
            }

            return IsBusinessPartnerDebtor_Ret;
        }

        /// <summary>
        /// Same query as IsBusinessPartnerDebtor but true only for "S", so a "C" partner is not a
        /// creditor here.
        /// </summary>
        public static bool IsBusinessPartnerCreditor(string sBPCode)
        {
            bool IsBusinessPartnerCreditor_Ret = default(bool);

            IsBusinessPartnerCreditor_Ret = false;
            SAPbobsCOM.Recordset Recordset_type = null;
            string QueryToFind_type = null;

            Recordset_type = (SAPbobsCOM.Recordset)oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            if (oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
            {
                QueryToFind_type = "SELECT \"CardType\" FROM OCRD WHERE \"CardCode\" = '" + modTools.SolveSingleQuotation(sBPCode) + "'";
            }
            else
            {
                QueryToFind_type = "SELECT CardType FROM OCRD WHERE CardCode = '" + modTools.SolveSingleQuotation(sBPCode) + "'";
            }

            Recordset_type.DoQuery(QueryToFind_type);
            if (Recordset_type.Fields.Item(0).Value.ToString() == "S")
            {
                IsBusinessPartnerCreditor_Ret = true;
            }
            else
            {
                IsBusinessPartnerCreditor_Ret = false;
            }

            return IsBusinessPartnerCreditor_Ret;
        }

        /// <summary>
        /// Reads U_BP_GLinT of the account typed in the header BP_EGlAcc field and returns it as
        /// text from the first row.
        /// </summary>
        public static string GetGLAccountInTransit(ref string FormUID)
        {
            SAPbobsCOM.Recordset oRecordset = null;
            string sQuery = null;
            SAPbouiCOM.EditText oEdit = null;

            oEdit = (SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_EGlAcc").Specific;
            oRecordset = (SAPbobsCOM.Recordset)oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            if (oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
            {
                sQuery = "SELECT \"U_BP_GLinT\" FROM OACT Where \"AcctCode\" = '" + modTools.SolveSingleQuotation(oEdit.String) + "'";
            }
            else
            {
                sQuery = "SELECT U_BP_GLinT FROM OACT Where AcctCode = '" + modTools.SolveSingleQuotation(oEdit.String) + "'";
            }

            oRecordset.DoQuery(sQuery);
            return oRecordset.Fields.Item(0).Value.ToString();
        }

        private static void AdjustPaymentUserDefScreen(ref string FormUID)
        {
            // Disable Confirmed/Document/Sequence fields on the user screen
            SAPbouiCOM.Form oForm = null;
            SAPbouiCOM.Item tmpItem = null;

            oForm = goApp.Forms.Item(FormUID);
            tmpItem = oForm.Items.Item("U_BP_Confd");
            tmpItem.Enabled = false;
            tmpItem = oForm.Items.Item("U_BP_DocNr");
            tmpItem.Enabled = false;
            tmpItem = oForm.Items.Item("U_BP_Seque");
            tmpItem.Enabled = false;
        }

        /// <summary>
        /// The header account must be enabled for finance (Finanse "Y") and must have both
        /// U_BP_NeSta and U_BP_GLinT filled; if any of the three fails, error 35 is shown and false
        /// returned.
        /// </summary>
        private static bool CheckValuesInOACT(ref string FormUID)
        {
            bool CheckValuesInOACT_Ret = default(bool);

            CheckValuesInOACT_Ret = false;
            SAPbobsCOM.Recordset oRecordset = null;
            string sQuery = null;
            SAPbouiCOM.EditText oEdit = null;
            short iLeft;

            oEdit = (SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_EGlAcc").Specific;
            oRecordset = (SAPbobsCOM.Recordset)oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            if (oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
            {
                sQuery = "SELECT \"Finanse\", \"U_BP_NeSta\", \"U_BP_GLinT\" FROM OACT Where \"AcctCode\" = '" + modTools.SolveSingleQuotation(oEdit.String) + "'";
            }
            else
            {
                sQuery = "SELECT Finanse, U_BP_NeSta, U_BP_GLinT FROM OACT Where AcctCode = '" + modTools.SolveSingleQuotation(oEdit.String) + "'";
            }

            // The three conditions below are joined with the non-short-circuit |, so all three
            // fields are read on every call.
            oRecordset.DoQuery(sQuery);

            //      Checking if the Account is activated for finance and the statement fields are filled
            if (oRecordset.Fields.Item(0).Value.ToString() != "Y" | string.IsNullOrEmpty(oRecordset.Fields.Item(1).Value.ToString()) | string.IsNullOrEmpty(oRecordset.Fields.Item(2).Value.ToString()))
            {
                iLeft = 35; // SystemError 35: Choose a GL Account which is used for financial line
                modTools.DisplayError(ref iLeft);
                CheckValuesInOACT_Ret = false;
            }
            else
            {
                CheckValuesInOACT_Ret = true;
            }

            return CheckValuesInOACT_Ret;
        }

        /// <summary>
        /// Sums the LC outgoing (BP_MOut) and incoming (BP_MIn) columns, shows both totals, derives
        /// the difference and writes end balance minus difference back into BP_EEndBal. Nothing is
        /// done when the header account is unknown or bGLAccountHasCorrectCurrency is false.
        /// </summary>
        public static void CalculateTotals(ref string FormUID)
        {
            SAPbouiCOM.Form oForm = null;
            SAPbouiCOM.Matrix oMatrix = null;
            SAPbouiCOM.StaticText oStatic = null;
            SAPbouiCOM.Column oColumn = null;
            SAPbouiCOM.Cells oCells = null;
            SAPbouiCOM.EditText oEdit = null;

            string strOutValue = null;
            short i = 0;
            double dTempValue = 0;
            double dEndBal = 0;
            double dTotalDeb = 0;
            double dTotalCre = 0;
            double dCurBal = 0;
            double dDiff = 0;

            oForm = goApp.Forms.Item(FormUID);
            oEdit = (SAPbouiCOM.EditText)oForm.Items.Item("BP_EGlAcc").Specific;

            // CheckExistenceOfGLAccount may show error 44 here whenever a header field holds text,
            // so each recalculation with a wrong account reports it again.
            if (!CheckExistenceOfGLAccount(ref FormUID) | !bGLAccountHasCorrectCurrency) // nothing is filled in in the filter box
            {
                return;
            }

            // Calculate Total Debit

            oMatrix = (SAPbouiCOM.Matrix)oForm.Items.Item("BP_Matrix").Specific;
            oCells = oMatrix.Columns.Item("BP_MOut").Cells;
            dTotalDeb = 0;
            if (oCells.Count > 0)
            {
                // Matrix cells are numbered from 1. Empty cells are skipped, and the rest are read
                // through Value with Conversion.Val, so text that does not start with a number
                // counts as 0.
                for (i = 1; i <= oCells.Count; i++)
                {
                    if (!string.IsNullOrEmpty(((SAPbouiCOM.EditText)oCells.Item(i).Specific).String))
                    {
                        dTotalDeb = dTotalDeb + Conversion.Val(((SAPbouiCOM.EditText)oCells.Item(i).Specific).Value);
                    }
                }
            }

            // Calculate Total Credit
            oCells = oMatrix.Columns.Item("BP_MIn").Cells;
            dTotalCre = 0;
            if (oCells.Count > 0)
            {
                // The incoming total is built the same way as the outgoing one.
                for (i = 1; i <= oCells.Count; i++)
                {
                    if (!string.IsNullOrEmpty(((SAPbouiCOM.EditText)oCells.Item(i).Specific).String))
                    {
                        strOutValue = modTools.ConvertDoubleToString(Conversion.Val(((SAPbouiCOM.EditText)oCells.Item(i).Specific).Value));
                        dTotalCre = dTotalCre + Conversion.Val(((SAPbouiCOM.EditText)oCells.Item(i).Specific).Value);
                    }
                }
            }

            // insert values into fields
            oStatic = (SAPbouiCOM.StaticText)oForm.Items.Item("BP_LTotDeb").Specific;
            oStatic.Caption = modTools.ConvertDoubleToString(dTotalDeb);

            oStatic = (SAPbouiCOM.StaticText)oForm.Items.Item("BP_LTotCre").Specific;
            oStatic.Caption = modTools.ConvertDoubleToString(dTotalCre);

            // When BP_LCurBal is empty both balances are 0, and the difference comes from the
            // totals alone.
            if (!string.IsNullOrEmpty(((SAPbouiCOM.EditText)oForm.Items.Item("BP_LCurBal").Specific).String))
            {
                dCurBal = dBP_LCurBal;
                oEdit = (SAPbouiCOM.EditText)oForm.Items.Item("BP_EEndBal").Specific;
                if (!string.IsNullOrEmpty(oEdit.String))
                {
                    dEndBal = Conversion.Val(oEdit.Value);
                }
                else
                {
                    dEndBal = 0;
                }
            }
            else
            {
                dEndBal = 0;
                dCurBal = 0;
            }

            // Worked example with end balance 1000, current balance 800, incoming 300 and outgoing
            // 100: cash gives 300 - 100 = 200; non-cash with positive display gives 1000 - 800 +
            // 300 - 100 = 400; with negative-sign display 1000 - 800 - 300 + 100 = 0.
            if (bTypeOfAccountIsCash)
            {
                dDiff = dTotalCre - dTotalDeb; // direct calc, because there is no difference, because the predecessor bank statement was final
            }
            else
            {
                if (!bDisplayCreditWithNegSign)
                {
                    dDiff = dEndBal - dCurBal + dTotalCre - dTotalDeb;
                }
                else
                {
                   dDiff = dEndBal - dCurBal - dTotalCre + dTotalDeb;
                }
            }

            // making the final check for the diff: round to the number of decimals, as the
            // double calculation leaves small differences in the cent amounts
            dDiff = Math.Round(dDiff, iNumberOfDecimals);

            oStatic = (SAPbouiCOM.StaticText)oForm.Items.Item("BP_LDiff").Specific;
            oStatic.Caption = modTools.ConvertDoubleToString(dDiff);
            // The end balance field receives dEndBal - dDiff: in the non-cash example above 1000 -
            // 400 = 600, and for cash 1000 - 200 = 800, so the field is rewritten on every
            // recalculation.
            bHandle = false;

            ((SAPbouiCOM.EditText)oForm.Items.Item("BP_EEndBal").Specific).String = modTools.ConvertDoubleToString(dEndBal - dDiff);
            bHandle = true;

            // The rounded difference is also kept in the shared dBP_LDiff.
            dBP_LDiff = dDiff;
        }

        /// <summary>
        /// Classifies a row as 1 incoming BP, 2 incoming G/L, 3 outgoing BP, 4 outgoing G/L, or 0.
        /// The tests run in that order, so a row with both amounts nonzero counts as incoming. Both
        /// codes filled gives 0 with error 39 shown in a dialog and on the status bar; no match
        /// gives 0 with message 76.
        /// </summary>
        private static object GiveTypeOfOBNKLine(ref SAPbouiCOM.Matrix oMatrix, ref short iRow)
        {
            object functionReturnValue = null;
            object iDebit = null;
            object iCredit = null;
            object iBP = null;
            string sBPCode = null;
            string sGLCode = null;
            short iLeft;

            iCredit = ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MIn").Cells.Item(iRow).Specific).Value;
            iDebit = ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MOut").Cells.Item(iRow).Specific).Value;
            sBPCode = ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MBPCode").Cells.Item(iRow).Specific).String;
            sGLCode = ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MGLAcc").Cells.Item(iRow).Specific).String;
            // Both codes filled is tested before any amount, so such a row never reaches the
            // classification below.
            if (!string.IsNullOrEmpty(sBPCode) & !string.IsNullOrEmpty(sGLCode))
            {
                iLeft = 39; // SystemError 39: GLAccount and BPCode are filled
                modTools.DisplayError(ref iLeft);
                goApp.SetStatusBarMessage(modTools.LoadMyResString(iLeft), SAPbouiCOM.BoMessageTime.bmt_Long, true);
                functionReturnValue = 0;
            }
            else if (Conversion.Val(iCredit) != 0 & !string.IsNullOrEmpty(sBPCode))
            {
                // In, BP
                functionReturnValue = 1;
            }
            else if (Conversion.Val(iCredit) != 0 & !string.IsNullOrEmpty(sGLCode))
            {
                // In, GL Account
                functionReturnValue = 2;
            }
            else if (Conversion.Val(iDebit) != 0 & !string.IsNullOrEmpty(sBPCode))
            {
                // Out, BP
                functionReturnValue = 3;
            }
            else if (Conversion.Val(iDebit) != 0 & !string.IsNullOrEmpty(sGLCode))
            {
                // Out, GL Account
                functionReturnValue = 4;
            }
            else // errors have occured, could not find operation
            {
                // SystemError 76: Nothing selected or could not resolve line
                iLeft = 76;
                goApp.MessageBox(modTools.LoadMyResString(iLeft), 1, "Ok", "", "");
                functionReturnValue = 0;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Compares the row's BP code with OPDF.CardCode of the draft whose DocEntry is typed in
        /// BP_MPayDo. A match returns true; anything else shows error 40 and returns false. The
        /// result is boxed as an object.
        /// </summary>
        private static object CheckBPCode(ref SAPbouiCOM.Matrix oMatrix, ref short iRow)
        {
            object functionReturnValue = null;
            SAPbobsCOM.Recordset oRecordset = null;
            string sBPCodeInMatrix = null;
            object sBPCodeInPaymentDraft = null;
            string sQuery = null;
            short iLeft;
            int iDocEntry;

            sBPCodeInMatrix = ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MBPCode").Cells.Item(iRow).Specific).String;
            sBPCodeInPaymentDraft = ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MPayDo").Cells.Item(iRow).Specific).String;
            // Text that is not an integer leaves iDocEntry at 0, and the query then looks up
            // DocEntry 0.
            int.TryParse(Convert.ToString(sBPCodeInPaymentDraft), out iDocEntry);
            oRecordset = (SAPbobsCOM.Recordset)oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
            if (oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
            {
                sQuery = "SELECT \"CardCode\" FROM OPDF WHERE \"DocEntry\" = " + iDocEntry.ToString();
            }
            else
            {
                sQuery = "SELECT CardCode FROM OPDF WHERE DocEntry = " + iDocEntry.ToString();
            }

            oRecordset.DoQuery(sQuery);
            // The field value is cast to string and compared by exact, case-sensitive equality.
            if (((string)oRecordset.Fields.Item(0).Value) == sBPCodeInMatrix)
            {
                functionReturnValue = true;
            }
            else
            {
                iLeft = 40; // SystemError 40: Wrong business partner
                modTools.DisplayError(ref iLeft);
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Fills the row from OACT for the typed G/L account: the account name into BP_MBPName, and
        /// the default VAT code and the OverCode value into BP_VAT and BP_PC only when they are not
        /// empty, so existing entries stay otherwise. An empty account clears the name; an unknown
        /// account changes nothing.
        /// </summary>
        private static void EnterDescriptionForGLAccount(ref string FormUID, ref short lRow)
        {
            SAPbobsCOM.Recordset oRecordset = null;
            SAPbobsCOM.Field oField = null;
            SAPbouiCOM.Matrix oMatrix = null;
            SAPbouiCOM.EditText oEdit = null;
            SAPbouiCOM.EditText oEdit2 = null;

            oMatrix = (SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific;
            oEdit = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MGLAcc").Cells.Item(lRow).Specific;
            if (!string.IsNullOrEmpty(oEdit.String))
            {
                oRecordset = (SAPbobsCOM.Recordset)oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
                if (oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                {
                    oRecordset.DoQuery("select \"AcctName\", \"DfltVat\", \"OverCode\", \"VatChange\" from OACT where \"AcctCode\" = '" + modTools.SolveSingleQuotation(oEdit.String) + "'");
                }
                else
                {
                    oRecordset.DoQuery("select AcctName, DfltVat, OverCode, VatChange from OACT where AcctCode = '" + modTools.SolveSingleQuotation(oEdit.String) + "'");
                }

                // No row means an unknown account: the name, VAT and distribution cells are left
                // as they were.
                if (oRecordset.RecordCount > 0)
                {
                    oField = oRecordset.Fields.Item(0);
                    oEdit = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MBPName").Cells.Item(lRow).Specific;
                    oEdit.String = oField.Value.ToString();
                    oField = oRecordset.Fields.Item(1);
                    // take over the default VAT code of the account
                    if (!string.IsNullOrEmpty(oField.Value.ToString()))
                    {
                        oEdit2 = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_VAT").Cells.Item(lRow).Specific;
                        oEdit2.String = oField.Value.ToString();
                    }
                    oField = oRecordset.Fields.Item(2); // distribution rule of the account
                    if (!string.IsNullOrEmpty(oField.Value.ToString()))
                    {
                        oEdit2 = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_PC").Cells.Item(lRow).Specific;
                        oEdit2.String = oField.Value.ToString();
                    }
                }
            }
            else
            {
                oEdit = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MBPName").Cells.Item(lRow).Specific;
                if (!string.IsNullOrEmpty(oEdit.String))
                {
                    oEdit.String = "";
                }
            }
        }

        /// <summary>
        /// Copies OCRD.CardName into the name column when the code is found; an empty or unknown
        /// code leaves the name column as it is.
        /// </summary>
        private static void EnterDescriptionForBPCode(ref string FormUID, ref short lRow)
        {
            SAPbobsCOM.Recordset oRecordset = null;
            SAPbobsCOM.Field oField = null;
            SAPbouiCOM.Matrix oMatrix = null;
            SAPbouiCOM.EditText oEdit = null;

            oMatrix = (SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific;
            oEdit = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MBPCode").Cells.Item(lRow).Specific;
            if (!string.IsNullOrEmpty(oEdit.String))
            {
                oRecordset = (SAPbobsCOM.Recordset)oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
                if (oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                {
                    oRecordset.DoQuery("select \"CardName\" from OCRD where \"CardCode\" = '" + modTools.SolveSingleQuotation(oEdit.String) + "'");
                }
                else
                {
                    oRecordset.DoQuery("select CardName from OCRD where CardCode = '" + modTools.SolveSingleQuotation(oEdit.String) + "'");
                }

                if (oRecordset.RecordCount > 0)
                {
                    oField = oRecordset.Fields.Item(0);
                    oEdit = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MBPName").Cells.Item(lRow).Specific;
                    oEdit.String = oField.Value.ToString();
                }
            }
        }

        /// <summary>
        /// True when the header BP_EGlAcc text matches an OACT account code. The recordset is
        /// queried even for an empty field, which matches no account and so returns false.
        /// </summary>
        public static bool CheckExistenceOfGLAccount(ref string FormUID)
        {
            bool CheckExistenceOfGLAccount_Ret = default(bool);

            CheckExistenceOfGLAccount_Ret = false;
            SAPbobsCOM.Recordset oRs = null;
            SAPbobsCOM.Field oField = null;
            SAPbouiCOM.Matrix oMatrix = null;
            SAPbouiCOM.EditText oEdit = null;
            string sQuery = null;
            short iLeft;

            oEdit = (SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_EGlAcc").Specific;
            if (oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
            {
                sQuery = "select \"AcctCode\" from OACT where \"AcctCode\" = '" + modTools.SolveSingleQuotation(oEdit.String) + "'";
            }
            else
            {
                sQuery = "select AcctCode from OACT where AcctCode = '" + modTools.SolveSingleQuotation(oEdit.String) + "'";
            }

            oRs = (SAPbobsCOM.Recordset)oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
            oRs.DoQuery(sQuery);
            if (oRs.RecordCount == 0)
            {
                // On no match, error 44 is shown only when the account, value date or debit date
                // header field holds non-blank text, so an untouched form fails silently.
                if (!string.IsNullOrEmpty(Strings.Trim(((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_EGlAcc").Specific).String)) | !string.IsNullOrEmpty(Strings.Trim(((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_ETDate").Specific).String)) | !string.IsNullOrEmpty(Strings.Trim(((SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_EPDate").Specific).String)))
                {
                    iLeft = 44; // SystemError 44: An incorrect G/L account was used
                    modTools.DisplayError(ref iLeft);
                }

                CheckExistenceOfGLAccount_Ret = false;
            }
            else
            {
                CheckExistenceOfGLAccount_Ret = true;
            }

            return CheckExistenceOfGLAccount_Ret;
        }

        private static bool CheckLocalCurrency(ref string FormUID)
        {
            // assume everything is ok
            bGLAccountHasCorrectCurrency = true;
            bool CheckLocalCurrency = true;
            return CheckLocalCurrency;
        }

        /// <summary>
        /// An empty cell passes. Otherwise the account must exist with LocManTran = 'N'; an account
        /// that exists with any other flag fails exactly like a missing one, with error 44.
        /// </summary>
        public static bool CheckExistenceOfGlAccountInMatrix(ref string FormUID, short iRow)
        {
            bool CheckExistenceOfGlAccountInMatrix_Ret = default(bool);
            SAPbobsCOM.Recordset oRs = null;
            SAPbouiCOM.Matrix oMatrix = null;
            SAPbouiCOM.EditText oEdit = null;
            string sQuery = null;
            short iLeft;

            oMatrix = (SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific;
            oEdit = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MGLAcc").Cells.Item(iRow).Specific;
            if (!string.IsNullOrEmpty(oEdit.String))
            {
                oRs = (SAPbobsCOM.Recordset)oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
                if (oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                {
                    sQuery = "select \"AcctCode\" from OACT where \"AcctCode\" = '" + modTools.SolveSingleQuotation(oEdit.String) + "' and \"LocManTran\" = 'N'";
                }
                else
                {
                    sQuery = "select AcctCode from OACT where AcctCode = '" + modTools.SolveSingleQuotation(oEdit.String) + "' and LocManTran = 'N'";
                }

                oRs.DoQuery(sQuery);
                // Returns false right after the error, so the caller can cancel the TAB that
                // triggered the check.
                if (oRs.RecordCount == 0)
                {
                    iLeft = 44; // SystemError 44: An incorrect G/L account was used
                    modTools.DisplayError(ref iLeft);
                    CheckExistenceOfGlAccountInMatrix_Ret = false;
                    return CheckExistenceOfGlAccountInMatrix_Ret;
                }
            }

            CheckExistenceOfGlAccountInMatrix_Ret = true;
            return CheckExistenceOfGlAccountInMatrix_Ret;
        }

        /// <summary>
        /// Same test as CheckExistenceOfGlAccountInMatrix, but the text is trimmed before the empty
        /// check and no error is shown on failure.
        /// </summary>
        private static bool CheckGlAccountOK(ref string FormUID, ref short iRow)
        {
            bool CheckGlAccountOK_Ret = default(bool);

            CheckGlAccountOK_Ret = false;
            SAPbobsCOM.Recordset oRs = null;
            SAPbouiCOM.Matrix oMatrix = null;
            SAPbouiCOM.EditText oEdit = null;
            string sQuery = null;
            SAPbobsCOM.ChartOfAccounts oAccount = null;
            int lRet = 0;

            oAccount = (SAPbobsCOM.ChartOfAccounts)oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oChartOfAccounts);
            oMatrix = (SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific;
            oEdit = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MGLAcc").Cells.Item(iRow).Specific;
            oRs = (SAPbobsCOM.Recordset)oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
            if (!string.IsNullOrEmpty(Strings.Trim(oEdit.String)))
            {
                if (oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                {
                    sQuery = "select \"AcctName\" from OACT where \"AcctCode\" = '" + modTools.SolveSingleQuotation(oEdit.String) + "' and \"LocManTran\" = 'N'";
                }
                else
                {
                    sQuery = "select AcctName from OACT where AcctCode = '" + modTools.SolveSingleQuotation(oEdit.String) + "' and LocManTran = 'N'";
                }

                oRs.DoQuery(sQuery);
                if (oRs.RecordCount == 0)
                {
                    CheckGlAccountOK_Ret = false;
                    return CheckGlAccountOK_Ret;
                }
            }

            CheckGlAccountOK_Ret = true;
            return CheckGlAccountOK_Ret;
        }

        /// <summary>
        /// Loads the code as a business partner object. A missing or frozen partner gives false; an
        /// empty cell gives true.
        /// </summary>
        private static bool CheckBPOK(ref string FormUID, ref short iRow)
        {
            bool CheckBPOK_Ret = default(bool);

            CheckBPOK_Ret = false;
            SAPbouiCOM.Matrix oMatrix = null;
            SAPbouiCOM.EditText oEdit = null;
            SAPbobsCOM.Recordset oRs = null;
            SAPbobsCOM.BusinessPartners oBPs = null;
            bool Exists = false;

            oBPs = (SAPbobsCOM.BusinessPartners)oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oBusinessPartners);
            oRs = (SAPbobsCOM.Recordset)oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
            Exists = false;
            oMatrix = (SAPbouiCOM.Matrix)goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific;
            oEdit = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MBPCode").Cells.Item(iRow).Specific;
            if (!string.IsNullOrEmpty(oEdit.String))
            {
                Exists = oBPs.GetByKey(oEdit.String);
                if (!Exists)
                {
                    CheckBPOK_Ret = false;
                    return CheckBPOK_Ret;
                }
                else if (oBPs.Frozen == SAPbobsCOM.BoYesNoEnum.tYES)
                {
                    CheckBPOK_Ret = false;
                    return CheckBPOK_Ret;
                }

                // When the partner's stored CardCode differs from the typed text, the cell is
                // overwritten with the stored code and a TAB is sent to move on.
                if (oEdit.String != oBPs.CardCode)
                {
                    // If the entry is not a real code, then pick the real code and issue a tab
                    oEdit.String = oBPs.CardCode;
                    goApp.SendKeys("{TAB}");
                }
            }

            CheckBPOK_Ret = true;
            return CheckBPOK_Ret;
        }

        private static object IsDateWithinPeriodOLD(ref string sNewDate)
        {
            object functionReturnValue = null;
            DateTime dDate;

            dDate = default(DateTime);
            dDate = modTools.ConvertStringToDate(sNewDate);
            if (dDate >= dPeriodStart & dDate <= dPeriodEnd)
            {
                functionReturnValue = true;
            }
            else
            {
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Empty text passes. Otherwise the date is rebuilt as yyyymmdd, rejected when that string
        /// sorts below the fixed lower bound, and looked up in OFPR: true when any period covering
        /// the date has PeriodStat "N", false when no period matches or none of the matching
        /// periods has that state.
        /// </summary>
        private static bool IsDateWithinPeriod(string sNewDate)
        {
            bool IsDateWithinPeriod_Ret = default(bool);
            DateTime dDate;

            dDate = default(DateTime);
            string sQuery = null;
            SAPbobsCOM.Recordset oRs2 = null;
            short i = 0;
            string sYear = null;
            string sMonth = null;
            string sDate = null;
            string sFinalDate = null;

            if (!string.IsNullOrEmpty(sNewDate))
            {
                dDate = modTools.ConvertStringToDate(sNewDate);
                // Conversion.Str puts a leading space before positive numbers, which Strings.Trim
                // removes.
                sYear = Strings.Trim(Conversion.Str(DateAndTime.Year(dDate)));
                sMonth = Strings.Trim(Conversion.Str(DateAndTime.Month(dDate)));
                // Month and day are padded to two digits so the string has a fixed width: month 3
                // and day 7 become "03" and "07".
                if (Strings.Len(sMonth) == 1)
                {
                    sMonth = "0" + sMonth;
                }

                sDate = Strings.Trim(Conversion.Str(DateAndTime.Day(dDate)));
                if (Strings.Len(sDate) == 1)
                {
                    sDate = "0" + sDate;
                }

                sFinalDate = sYear + sMonth + sDate;
                // Binary StrComp compares character codes, which for digit strings of equal length
                // gives the same order as the numbers.
                if (Strings.StrComp(sFinalDate, "17530101", CompareMethod.Binary) < 0)
                {
                    IsDateWithinPeriod_Ret = false;
                    return IsDateWithinPeriod_Ret;
                }

                // get the period's lower bound of strictness => find the right period
                if (oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                {
                    sQuery = "SELECT \"PeriodStat\" From OFPR Where \"F_RefDate\" <=" + modTools.ChangeDateToSystemFormat(sNewDate) + " AND \"T_RefDate\" >= " + modTools.ChangeDateToSystemFormat(sNewDate);
                }
                else
                {
                    sQuery = "SELECT PeriodStat From OFPR Where F_RefDate <=" + modTools.ChangeDateToSystemFormat(sNewDate) + " AND T_RefDate >= " + modTools.ChangeDateToSystemFormat(sNewDate);
                }

                oRs2 = (SAPbobsCOM.Recordset)oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
                oRs2.DoQuery(sQuery);
                // Several periods may cover the same date; each row is checked in turn, and the
                // first "N" returns true at once.
                if (oRs2.RecordCount != 0)
                {
                    // check if the period is still "open"
                    for (i = 0; i <= Convert.ToInt16(oRs2.RecordCount - 1); i += 1)
                    {
                        if (((string)oRs2.Fields.Item(0).Value) == "N")
                        {
                            IsDateWithinPeriod_Ret = true;
                            return IsDateWithinPeriod_Ret;
                        }

                        oRs2.MoveNext();
                    }

                    IsDateWithinPeriod_Ret = false;
                }
                else
                {
                    IsDateWithinPeriod_Ret = false;
                }
            }
            else
            {
                IsDateWithinPeriod_Ret = true;
            }

            return IsDateWithinPeriod_Ret;
        }

        /// <summary>
        /// Only the cash account type is checked: a negative end balance value shows error 47 and
        /// the field is left unchanged; an empty field is ignored.
        /// </summary>
        private static void checkForNegativeCashAmount(ref string FormUID)
        {
            SAPbobsCOM.Recordset oRs = null;
            SAPbobsCOM.Field oField = null;
            SAPbouiCOM.Matrix oMatrix = null;
            SAPbouiCOM.EditText oEdit = null;
            string sQuery = null;
            short iLeft;

            oEdit = (SAPbouiCOM.EditText)goApp.Forms.Item(FormUID).Items.Item("BP_EEndBal").Specific;
            if (!string.IsNullOrEmpty(oEdit.String))
            {
                if (Conversion.Val(oEdit.Value) < 0)
                {
                    if (bTypeOfAccountIsCash)
                    {
                        iLeft = 47; // SystemError 47: Balance was set negative
                        modTools.DisplayError(ref iLeft);
                    }
                }
            }
        }

        /// <summary>
        /// Compares the parsed date with dCurrentDate plus one day.
        /// </summary>
        private static bool IsDateBeforeSystemDate(string sNewDate)
        {
            bool IsDateBeforeSystemDate_Ret = default(bool);

            DateTime dDate;

            dDate = default(DateTime);
            dDate = modTools.ConvertStringToDate(sNewDate);
            // One is added to the OLE Automation value, which is one day, and the comparison is
            // strict: if dCurrentDate is midnight of day D, any time on D passes and midnight of D
            // + 1 fails.
            if (dDate < DateTime.FromOADate(dCurrentDate.ToOADate() + 1))
            {
                IsDateBeforeSystemDate_Ret = true;
            }
            else
            {
                IsDateBeforeSystemDate_Ret = false;
            }

            return IsDateBeforeSystemDate_Ret;
        }

        /// <summary>
        /// Works only for document type "P" or "I" with a number. The number must not belong to a
        /// bank statement marked Final, and exactly one OINV row must carry it as PaymentRef. Any
        /// failure shows error 105, 104 or 106, clears BP, name, currency, rate and amounts of the
        /// row and recalculates. On success the row is filled from the invoice. It always returns
        /// null.
        /// </summary>
        private static object GetRefInvoice(ref string FormUID, int lRow)
        {
            object functionReturnValue = null;
            SAPbouiCOM.UserDataSource oUserDataSource = null;
            SAPbouiCOM.Form oForm = null;
            SAPbouiCOM.Matrix oMatrix = null;
            SAPbouiCOM.EditText oEdit = null;
            SAPbouiCOM.ComboBox oCombo = null;
            SAPbouiCOM.EditText oEdtDocNo = null;
            SAPbouiCOM.EditText oEdtAmount = null;
            SAPbouiCOM.EditText oEdtDocType = null;
            SAPbobsCOM.Recordset oRecordset = null;
            string sQuery = null;

            string sAmountCredit = null;

            string sBPCode = null;

            string sDocType = null;

            string sDocNum = null;

            string CardCode = null;

            string sBPName = null;
            bool CalcCurr = false;
            short iLeft;

            // Global variable for later use
            sRefDocNo = "";

            // Internal call of transform FC into LC is needed later
            CalcCurr = true;

            // check for finally-status of reference batch, if that is Final then do not allow the selection.
            oForm = goApp.Forms.Item(FormUID);
            oMatrix = (SAPbouiCOM.Matrix)oForm.Items.Item("BP_Matrix").Specific;
            oEdtDocNo = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MDocNr").Cells.Item(lRow).Specific;
            sDocNum = oEdtDocNo.Value;
            oCombo = (SAPbouiCOM.ComboBox)oMatrix.Columns.Item("BP_MDocTyp").Cells.Item(lRow).Specific;
            // With no type selected, the row is set to "D", which skips the lookup below.
            if (oCombo.Selected != null)
            {
                sDocType = oCombo.Selected.Value;
            }
            else
            {
                sDocType = "D";
                oCombo.Select("D", SAPbouiCOM.BoSearchKey.psk_ByValue);
            }

            oEdit = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MBPCode").Cells.Item(lRow).Specific;
            sBPCode = oEdit.Value;

            oEdtAmount = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MIn").Cells.Item(lRow).Specific;
            // oEdtDocType holds the BP_MOut cell; it is written only on success, where it is set
            // to 0.
            oEdtDocType = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MOut").Cells.Item(lRow).Specific;

            sAmountCredit = oEdtAmount.Value;

            // Any other type, or an empty document number, leaves the row unchanged apart from the
            // default type set above.
            if ((sDocType == "P" | sDocType == "I") && !string.IsNullOrEmpty(sDocNum))
            {
                oRecordset = (SAPbobsCOM.Recordset)oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

                if (oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                {
                    sQuery = "select \"StatemNo\" from OBNK where \"DocNum\" = '" + modTools.SolveSingleQuotation(sDocNum) + "' and \"U_BP_Statu\" = 'Final'";
                }
                else
                {
                    sQuery = "select StatemNo from OBNK where DocNum = '" + modTools.SolveSingleQuotation(sDocNum) + "' and U_BP_Statu = 'Final'";
                }

                // Any OBNK row whose DocNum equals the reference and whose U_BP_Statu is 'Final'
                // blocks the reference.
                oRecordset.DoQuery(sQuery);
                if (oRecordset.RecordCount != 0)
                {
                    // issue error message that teh document already used
                    iLeft = 105;
                    modTools.DisplayError(ref iLeft);
                    // clear the fields, as the document is incomplete

                    bHandle = false;
                    // Each cell is cleared only when it holds something, with bHandle lowered for
                    // all of the writes.
                    if (!string.IsNullOrEmpty(oEdit.String))
                    {
                        oEdit.String = "";
                    }

                    if (!string.IsNullOrEmpty(((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MBPName").Cells.Item(lRow).Specific).String))
                    {
                        ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MBPName").Cells.Item(lRow).Specific).String = "";
                    }

                    if (!string.IsNullOrEmpty(((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FCurr").Cells.Item(lRow).Specific).String))
                    {
                        ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FCurr").Cells.Item(lRow).Specific).String = "";
                    }

                    // Is still used for switching between FC and LC, but is not the right field for this
                    if (Convert.ToDouble(((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FRate").Cells.Item(lRow).Specific).Value) != 0)
                    {
                        ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FRate").Cells.Item(lRow).Specific).String = "";
                    }

                    if (Convert.ToDouble(((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FMIn").Cells.Item(lRow).Specific).Value) != 0)
                    {
                        ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FMIn").Cells.Item(lRow).Specific).String = "";
                    }

                    if (Convert.ToDouble(oEdtAmount.Value) != 0)
                    {
                        oEdtAmount.String = "";
                    }

                    // The totals are refreshed so the cleared amounts drop out of the difference
                    // before the method returns.
                    CalculateTotals(ref FormUID);

                    CalculateTotals(ref FormUID);
                    bHandle = true;
                    functionReturnValue = (object)null;
                    return functionReturnValue;
                }

                // fetch the BP Code and the references/invoice/Payment Number for later uage
                if (oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                {
                    sQuery = "select \"CardCode\", \"DocTotal\", \"CardName\", \"DocTotalFC\", \"DocCur\", \"DocRate\", \"PaymentRef\" from OINV where \"PaymentRef\" = '" + modTools.SolveSingleQuotation(sDocNum) + "'";
                }
                else
                {
                    sQuery = "select CardCode, DocTotal, CardName, DocTotalFC, DocCur, DocRate, PaymentRef from OINV where PaymentRef = '" + modTools.SolveSingleQuotation(sDocNum) + "'";
                }

                oRecordset.DoQuery(sQuery);
                // More than one invoice with this PaymentRef is rejected, and none is rejected by
                // the branch below, so only exactly one row reaches the filling code.
                if (oRecordset.RecordCount > 1)
                {
                    // issue error message that teh document already used
                    iLeft = 104;
                    modTools.DisplayError(ref iLeft);
                    // clear the fields, as the document is incomplete

                    bHandle = false;
                    if (!string.IsNullOrEmpty(((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MBPName").Cells.Item(lRow).Specific).String))
                    {
                        ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MBPName").Cells.Item(lRow).Specific).String = "";
                    }

                    if (!string.IsNullOrEmpty(oEdit.String))
                    {
                        oEdit.String = "";
                    }

                    if (!string.IsNullOrEmpty(((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FCurr").Cells.Item(lRow).Specific).String))
                    {
                        ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FCurr").Cells.Item(lRow).Specific).String = "";
                    }

                    // Is still used for switching between FC and LC, but is not the right field for this
                    if (Convert.ToDouble(((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FRate").Cells.Item(lRow).Specific).Value) != 0)
                    {
                        ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FRate").Cells.Item(lRow).Specific).String = "";
                    }

                    if (Convert.ToDouble(((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FMIn").Cells.Item(lRow).Specific).Value) != 0)
                    {
                        ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FMIn").Cells.Item(lRow).Specific).String = "";
                    }

                    if (Convert.ToDouble(oEdtAmount.Value) != 0)
                    {
                        oEdtAmount.String = "";
                    }

                    CalculateTotals(ref FormUID);

                    CalculateTotals(ref FormUID);
                    bHandle = true;
                    functionReturnValue = (object)null;
                    return functionReturnValue;
                }
                else if (oRecordset.RecordCount < 1)
                {
                    // issue error message that the document cannot be loaded because there are really no
                    // values in here
                    iLeft = 106;
                    modTools.DisplayError(ref iLeft);
                    // clear the fields, as the document is incomplete

                    bHandle = false;
                    if (!string.IsNullOrEmpty(((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MBPName").Cells.Item(lRow).Specific).String))
                    {
                        ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MBPName").Cells.Item(lRow).Specific).String = "";
                    }

                    if (!string.IsNullOrEmpty(oEdit.String))
                    {
                        oEdit.String = "";
                    }

                    if (!string.IsNullOrEmpty(((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FCurr").Cells.Item(lRow).Specific).String))
                    {
                        ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FCurr").Cells.Item(lRow).Specific).String = "";
                    }

                    // Is still used for switching between FC and LC, but is not the right field for this
                    if (Convert.ToDouble(((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FRate").Cells.Item(lRow).Specific).Value) != 0)
                    {
                        ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FRate").Cells.Item(lRow).Specific).String = "";
                    }

                    if (Convert.ToDouble(((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FMIn").Cells.Item(lRow).Specific).Value) != 0)
                    {
                        ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FMIn").Cells.Item(lRow).Specific).String = "";
                    }

                    if (Convert.ToDouble(oEdtAmount.Value) != 0)
                    {
                        oEdtAmount.String = "";
                    }

                    CalculateTotals(ref FormUID);

                    CalculateTotals(ref FormUID);
                    bHandle = true;
                    functionReturnValue = (object)null;
                    return functionReturnValue;
                }

                // remember the document number
                sRefDocNo = sDocNum;
                // Field indexes follow the select list: 0 CardCode, 1 DocTotal, 2 CardName, 3
                // DocTotalFC, 4 DocCur, 5 DocRate, 6 PaymentRef.
                CardCode = Convert.ToString(oRecordset.Fields.Item(0).Value);
                sBPName = Convert.ToString(oRecordset.Fields.Item(2).Value);

                bHandle = false;
                oEdtDocNo = (SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MDocNr").Cells.Item(lRow).Specific;
                // The document number cell is overwritten with the invoice's PaymentRef.
                oEdtDocNo.String = Convert.ToString(oRecordset.Fields.Item(6).Value);

                // remove the G/L Account and VAT Codes
                ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MGLAcc").Cells.Item(lRow).Specific).Value = "";
                ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_VAT").Cells.Item(lRow).Specific).Value = "";
                // BP_VAT_A and BP_FVAT are made editable only to clear their cell; focus is moved
                // to the header BP_EGlAcc before each column is locked again.
                oMatrix.Columns.Item("BP_VAT_A").Editable = true;
                ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_VAT_A").Cells.Item(lRow).Specific).Value = "";
                goApp.Forms.Item(FormUID).Select();
                goApp.Forms.Item(FormUID).ActiveItem = "BP_EGlAcc";
                oMatrix.Columns.Item("BP_VAT_A").Editable = false;
                oMatrix.Columns.Item("BP_FVAT").Editable = true;
                ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FVAT").Cells.Item(lRow).Specific).Value = "";
                goApp.Forms.Item(FormUID).Select();
                goApp.Forms.Item(FormUID).ActiveItem = "BP_EGlAcc";
                oMatrix.Columns.Item("BP_FVAT").Editable = false;
                ((SAPbouiCOM.EditText)oEdit).Value = CardCode;
                ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_MBPName").Cells.Item(lRow).Specific).Value = sBPName;

                // Only update editboxes with currency specific values if the fields contain appropriate values
                if (Convert.ToDouble(oRecordset.Fields.Item(3).Value) != 0)
                {
                    ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FCurr").Cells.Item(lRow).Specific).Value = Convert.ToString(oRecordset.Fields.Item(4).Value);
                    // The next field is actually irrelevant, but the user might change it in the screen
                    ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FMIn").Cells.Item(lRow).Specific).String = modTools.ConvertDoubleToString(Convert.ToDouble(oRecordset.Fields.Item(3).Value));
                    ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FMOut").Cells.Item(lRow).Specific).String = "";
                    // The next field is actually irrelevant, but the user might change it in the screen
                    ((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FRate").Cells.Item(lRow).Specific).String = modTools.ConvertValueToString(Convert.ToDouble(oRecordset.Fields.Item(5).Value), SAPbobsCOM.BoMoneyPrecisionTypes.mpt_Rate);
                }

                // The next field is actually irrelevant, but the user might change it in the screen
                oEdtAmount.String = modTools.ConvertValueToString(Convert.ToDouble(oRecordset.Fields.Item(1).Value), SAPbobsCOM.BoMoneyPrecisionTypes.mpt_Sum);
                // we need to clear the LC amount to zero, so that the records can show up against each other
                oEdtDocType.Value = modTools.ConvertValueToString(0, SAPbobsCOM.BoMoneyPrecisionTypes.mpt_Sum);

                // At this point the row holds the invoice's BP and name, and, when the FC total is
                // nonzero, its currency, FC total as incoming FC amount and rate; the LC incoming
                // amount is the invoice total and outgoing is 0. A DocTotal of 119 with DocTotalFC
                // 0 sets only BP_MIn to 119 and BP_MOut to 0.
                CalculateTotals(ref FormUID);

                CalculateTotals(ref FormUID);
                bHandle = true;
            }

            functionReturnValue = (object)null;

            return functionReturnValue;
        }

        /// <summary>
        /// After this, goApp is null and all three event entry points return at once; the
        /// payment-form reference and other fields keep their values.
        /// </summary>
        public static void unloadCashAndBank()
        {
            oDds = null;
            oDds2 = null;
            oDds3 = null;

            oCmp = null;
            goApp = null;
        }

        /// <summary>
        /// Brings the remembered payment form to the front at most once: an exception from Select
        /// is ignored, and the reference is cleared either way.
        /// </summary>
        public static void ActivePaymentForm()
        {
            // bring the last opened payment form to the front
            if (oLastPaymentForm != null)
            {
                try
                {
                    oLastPaymentForm.Select();
                }
                catch (Exception)
                {
                }

                // Cleared even when Select failed, so a later call does nothing until a new
                // payment form is remembered on FORM_LOAD.
                oLastPaymentForm = null;
            }
        }
    }
}
