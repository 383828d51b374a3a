/*
 * Builds the add-on's cash and bank book screen in the SAP Business One client and prepares the
 * shared settings that screen relies on. CreateForm does nothing but show a message while
 * modCashAndBank.sFormIdentifier holds anything other than "NOFORM". Otherwise it resets shared
 * state in modCashAndBank, reads company display settings through GetDisplayParameters and stores
 * today's date through SetCurrentDate. It then adds a sizable form with its data sources, header
 * fields, a matrix of statement lines and footer totals. The AddMatrixColumn helpers each add one
 * matrix column of a fixed item type, caption it through modTools.LoadMyResString and bind it to
 * an OBNK field. Every value read or set here lives in static members of modCashAndBank, so other
 * code sees it after CreateForm returns.
 */
using System;
using System.Linq;
using SAPbouiCOM;
using SAPbobsCOM;
using System.Data.SqlClient;

namespace CashBank
{
    static class modCreateForm
    {
        /// <summary>
        /// Returns oCValidate, which is declared null and never assigned, so both the refusal
        /// branch and the build branch return null. A caller can tell whether a form was built only
        /// by looking at modCashAndBank.sFormIdentifier.
        /// </summary>
        public static object CreateForm()
        {
            object functionReturnValue = null;

            SAPbouiCOM.Form oForm = null;
            SAPbouiCOM.Item oItem = null;
            SAPbouiCOM.Button oButton = null;
            SAPbouiCOM.StaticText oStaticText = null;
            SAPbouiCOM.CheckBox oCheckBox = null;
            string sText = null;
            SAPbouiCOM.EditText oEditText = null;
            SAPbouiCOM.EditText oEditText1 = null;
            SAPbouiCOM.UserDataSource oUserDataSource = null;
            SAPbouiCOM.Button oButton1 = null;
            SAPbouiCOM.Matrix oMatrix = null;
            SAPbouiCOM.Column oColumn = null;
            short iIndex = 0;
            short iDecimalsIndex = 0;
            short iStatementIndex = 0;
            short iStatDateIndex = 0;
            short iEDIndex = 0;
            SAPbouiCOM.EditText oEdit = null;
            short iEGLAccIndex = 0;
            short iLGLDescIndex = 0;
            short iSVDIndex = 0;
            short iEVDIstIndex = 0;
            short iECurrIndex = 0;
            short iSCurrIndex = 0;
            short iSDocNrIndex = 0;
            short iLDocNRIndex = 0;
            short iSPDIndex = 0;
            short iEPDDstIndex = 0;
            short iSCBIndex = 0;
            short iLCBIndex = 0;
            short iSBStaNrIndex = 0;
            short iLBStaNrIndex = 0;
            short iSTDIndex = 0;
            short iETDIndex = 0;
            short iSEBIndex = 0;
            short iEEBIndex = 0;
            short iSCuPeIndex = 0;
            short iLCuPeIndex = 0;
            short iSTotsIndex = 0;
            short iSTotDebIndex = 0;
            short iSTotCreIndex = 0;
            short iLTotDebIndex = 0;
            short iLTotCreIndex = 0;
            short iSDifIndex = 0;
            short iLDifIndex = 0;
            short iMDtIndex = 0;
            short iMTDIndex = 0;
            short iMDocTypIndex = 0;
            short iMDocNRIndex = 0;
            short iDMCMIndex = 0;
            short iMOutIndex = 0;
            short iMInIndex = 0;
            short iMGLAccIndex = 0;
            short iMBPCIndex = 0;
            short iMBPDIndex = 0;
            short iMRefIndex = 0;
            short iMD1Index = 0;
            short iMD2Index = 0;
            short iMExDocIndex = 0;
            short iMPayDocIndex = 0;
            short iMStatusIndex = 0;
            short iMIdIndex = 0;
            short iCShowFCIndex = 0;
            short iCDTPNIndex = 0;
            short iCPCPrjIndex = 0;
            SAPbouiCOM.CheckBox oCheck = null;
            SAPbouiCOM.OptionBtn oOpt = null;
            SAPbouiCOM.UserDataSource oUDS = null;
            object oCValidate = null;

            // Only one form is built at a time. Any value other than "NOFORM" means a form's
            // UniqueID is already stored, so the user gets resource message 90 with a single "Ok"
            // button and no form is added.
            if (modCashAndBank.sFormIdentifier != "NOFORM")
            {
                iIndex = 90;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(iIndex), 1, "Ok", "", "");
                functionReturnValue = oCValidate;
            }
            else
            {

                // Starts the setup that must finish before the form exists. The statement number
                // and G/L account are cleared. The language offset becomes the client language
                // enum value times 100, so a value of 3 gives 300. Company formats are read and
                // today's date is stored. The Windows decimal separator is the second character of
                // 0.5 printed in the current culture, because Mid is 1-based: "0.5" yields "." and
                // "0,5" yields ",".
                modCashAndBank.sCurrentStatementNumber = 0;
                
                //Checking languages
                modCashAndBank.lLanguageOffset = (int)modCashAndBank.goApp.Language * 100;

                //Resetting the selected G/L account
                modCashAndBank.sGLAccount = "";
                
                //Getting display parameters from the SAP B1 Company
                GetDisplayParameters();

                //Setting the current date for the displayed dates
                SetCurrentDate();

                //Retrieving the decimal separator string
                modCashAndBank.sDecimalSeparatorWindows = Microsoft.VisualBasic.Strings.Mid(System.Convert.ToString(0.5), 2, 1);

                //Creating a unique form number
                modCashAndBank.iFormCounter = modCashAndBank.iFormCounter + 1;

                //Creating a form object
                oForm = modCashAndBank.goApp.Forms.Add("BP_CBFrm" + modCashAndBank.iFormCounter, BoFormTypes.ft_Sizable, -1);
                // The form type is "BP_CBFrm" plus the raised counter, so counter 0 becomes 1 and
                // gives "BP_CBFrm1". The client-assigned UniqueID stored here is what the guard at
                // the top of CreateForm tests. The two OBNK sources and the one OACT source added
                // next stay reachable through modCashAndBank.oDds, oDds2 and oDds3.
                modCashAndBank.sFormIdentifier = oForm.UniqueID;

                //Creating the Opened Cash and Bank Book table data source
                modCashAndBank.oDds = oForm.DataSources.DBDataSources.Add("OBNK");

                //Creating the Opened Cash and Bank Book table data source
                 modCashAndBank.oDds2 = oForm.DataSources.DBDataSources.Add("OBNK");
                            
                //Creating the G/L Account data source
                modCashAndBank.oDds3 = oForm.DataSources.DBDataSources.Add("OACT");
                            
                //Setting the size and position of the form
                oForm.Left = 100;
                // The form is 945 wide and 550 high, which holds the 900-wide matrix at left 10
                // and the footer rows at tops 410 to 450.
                oForm.Height = 550;
                oForm.Width = 945;

                // User data sources must exist before any item or column binds to them by UID
                // further down. UDS1, UDS2 and UDS4 hold the three dates, and UDS3 and UDS10 hold
                // the end and current balances. UDS5 holds the matrix line numbers, UDS6 the
                // statement number, and UDS7 to UDS9 the one-character checkbox values.
                oUserDataSource = oForm.DataSources.UserDataSources.Add("UDS1", BoDataType.dt_DATE, 100);
                oUserDataSource = oForm.DataSources.UserDataSources.Add("UDS2", BoDataType.dt_DATE, 100);
                oUserDataSource = oForm.DataSources.UserDataSources.Add("UDS3", BoDataType.dt_SUM, 100);
                oUserDataSource = oForm.DataSources.UserDataSources.Add("UDS4", BoDataType.dt_DATE, 100);
                oUserDataSource = oForm.DataSources.UserDataSources.Add("UDS5", BoDataType.dt_LONG_NUMBER, 100);
                oUserDataSource = oForm.DataSources.UserDataSources.Add("UDS6", BoDataType.dt_LONG_NUMBER, 5);
                oUserDataSource = oForm.DataSources.UserDataSources.Add("UDS7", BoDataType.dt_SHORT_TEXT, 1);
                oUserDataSource = oForm.DataSources.UserDataSources.Add("UDS8", BoDataType.dt_SHORT_TEXT, 1);
                oUserDataSource = oForm.DataSources.UserDataSources.Add("UDS9", BoDataType.dt_SHORT_TEXT, 1);
                oUserDataSource = oForm.DataSources.UserDataSources.Add("UDS10", BoDataType.dt_SUM, 100);

               

                //Specifying the form title
                if (modCashAndBank.goApp.Language == BoLanguages.ln_Dutch)
                {
                    // Dutch gets a fixed title; every other client language takes resource string
                    // 26 through modTools.LoadMyResString.
                    oForm.Title = "Kas- en Bankboek";
                }
                else
                {
                    iIndex = 26;
                    oForm.Title = modTools.LoadMyResString(iIndex);
                }

                //Adding the OK button
                oItem = oForm.Items.Add("1", BoFormItemTypes.it_BUTTON);
                    // The client handles item UIDs "1" and "2" as a form's OK and Cancel buttons,
                    // so only their position and caption are set here. All three bottom buttons
                    // share top 430 and are spaced from left 10.
                    oItem.Top = 430;
                    oItem.Left = 10;
                    oButton = ((SAPbouiCOM.Button)(oItem.Specific));
                    oButton.Caption = "OK";

                //Adding the default cancel button
                oItem = oForm.Items.Add("2", BoFormItemTypes.it_BUTTON);
                    oItem.Top = 430;
                    oItem.Left = 80;
                    oButton = ((SAPbouiCOM.Button)(oItem.Specific));
                    oButton.Caption = "Cancel";

                //Adding the C&B Selection Final button
                oItem = oForm.Items.Add("BP_BFinal", BoFormItemTypes.it_BUTTON);
                    oItem.Left = 148;
                    oItem.Top = 430;
                    oButton1 = ((SAPbouiCOM.Button)(oItem.Specific));
                    iIndex = 22;
                    // The caption comes from resource 22. CreateForm attaches no event handling to
                    // this or the other buttons, so code that reacts to a click has to match the
                    // item UID "BP_BFinal".
                    oButton1.Caption = modTools.LoadMyResString(iIndex);

                //Adding the G/L Account field
                oItem = oForm.Items.Add("BP_SGlAcc", BoFormItemTypes.it_STATIC);
                    oItem.Top = 5;
                    oItem.Left = 10;
                    oStaticText = ((SAPbouiCOM.StaticText)(oItem.Specific));
                    iIndex = 23;
                    oStaticText.Caption = modTools.LoadMyResString(iIndex);

                //Adding G/L account field
                oItem = oForm.Items.Add("BP_EGlAcc", BoFormItemTypes.it_EDIT);
                // This starts the first header row at top 5. The G/L account edit is not bound to
                // any data source here, so its text lives only in the item. BP_LGlDesc beside it
                // gets no caption in CreateForm and is linked to the edit.
                oItem.Top = 5;
                oItem.Left = 100;
                oItem.Width = 60;
                oEdit = ((SAPbouiCOM.EditText)(oItem.Specific));

                //Label for G/L Account
                oItem = oForm.Items.Add("BP_LGlDesc", BoFormItemTypes.it_STATIC);
                oItem.Top = 5;
                oItem.Left = 170;
                oItem.LinkTo = "BP_EGlAcc";

                //Static text for "from" statement date
                oItem = oForm.Items.Add("BP_SVDate", BoFormItemTypes.it_STATIC);
                oItem.Left = 300;
                oItem.Top = 5;
                oItem.LinkTo = "BP_EGlAcc";
                oStaticText = ((SAPbouiCOM.StaticText)(oItem.Specific));
                iSVDIndex = 57;
                oStaticText.Caption = modTools.LoadMyResString(iSVDIndex);

                //Edit for begin statement date
                oItem = oForm.Items.Add("BP_EVDate", BoFormItemTypes.it_EDIT);
                oItem.Left = 400;
                oItem.Top = 5;
                oItem.LinkTo = "BP_EGlAcc";
                oEdit = ((SAPbouiCOM.EditText)(oItem.Specific));
                // BP_EVDate shows UDS4, so its value is read and written through that user data
                // source rather than through the item text.
                oEdit.DataBind.SetBound(true, "", "UDS4");

                //Label for currency
                oItem = oForm.Items.Add("BP_LCurr", BoFormItemTypes.it_STATIC);
                oItem.Top = 5;
                oItem.Left = 500;
                oStaticText = ((SAPbouiCOM.StaticText)(oItem.Specific));
                iECurrIndex = 28;
                oStaticText.Caption = modTools.LoadMyResString(iECurrIndex);

                //Field for currency
                oItem = oForm.Items.Add("BP_SCurr", BoFormItemTypes.it_STATIC);
                oItem.Top = 5;
                // BP_SCurr is added with no caption, so the currency shown next to its label
                // starts empty.
                oItem.Left = 600;

                //Rechnungsnummer
                oItem = oForm.Items.Add("BP_SDocNr", BoFormItemTypes.it_STATIC);
                oItem.Left = 10;
                oItem.Top = 25;
                oStaticText = ((SAPbouiCOM.StaticText)(oItem.Specific));
                iSDocNrIndex = 12;
                oStaticText.Caption = modTools.LoadMyResString(iSDocNrIndex);
                oItem.LinkTo = "BP_SGlAcc";
                // BP_LDocNr is a static item with no caption set here; it sits beside its label at
                // left 100 in the second header row at top 25.
                oItem = oForm.Items.Add("BP_LDocNr", BoFormItemTypes.it_STATIC);
                oItem.Left = 100;
                oItem.Top = 25;
                oItem.Width = 60;
                oItem.LinkTo = "BP_SDocNr";

                //Static text for "from" statement date
                oItem = oForm.Items.Add("BP_SPDate", BoFormItemTypes.it_STATIC);
                oItem.Left = 300;
                oItem.Top = 25;
                oStaticText = ((SAPbouiCOM.StaticText)(oItem.Specific));
                iSPDIndex = 13;
                oStaticText.Caption = modTools.LoadMyResString(iSPDIndex);

                //Edit for begin statement date
                oItem = oForm.Items.Add("BP_EPDate", BoFormItemTypes.it_EDIT);
                oItem.Left = 400;
                oItem.Top = 25;
                oItem.LinkTo = "BP_EGlAcc";
                oEdit = ((SAPbouiCOM.EditText)(oItem.Specific));
                // The posting date edit binds UDS1, while the "to" date further down binds UDS2
                // and the "from" date binds UDS4. The date sources are therefore not numbered in
                // screen order.
                oEdit.DataBind.SetBound(true, "", "UDS1");

                //Static text for current balance
                oItem = oForm.Items.Add("BP_SCurBal", BoFormItemTypes.it_STATIC);
                oItem.Left = 500;
                oItem.Top = 25;
                oStaticText = ((SAPbouiCOM.StaticText)(oItem.Specific));
                iSCBIndex = 16;
                oStaticText.Caption = modTools.LoadMyResString(iSCBIndex);

                //Edit field for current balance
                oItem = oForm.Items.Add("BP_LCurBal", BoFormItemTypes.it_EDIT);
                oItem.Left = 600;
                oItem.Top = 25;
                // The current balance is read-only on screen because the item is disabled. Its
                // value comes through the sum-typed UDS10, so only code sets it.
                oItem.Enabled = false;
                oEditText = ((SAPbouiCOM.EditText)(oItem.Specific));
                oEditText.DataBind.SetBound(true, "", "UDS10");

                //Statement number key
                oItem = oForm.Items.Add("BP_SBStaNr", BoFormItemTypes.it_STATIC);
                oItem.Left = 10;
                oItem.Top = 45;
                oItem.Width = 100;
                oItem.LinkTo = "BP_SGlAcc";
                oStaticText = ((SAPbouiCOM.StaticText)(oItem.Specific));
                iSBStaNrIndex = 15;
                oStaticText.Caption = modTools.LoadMyResString(iSBStaNrIndex);

                //Statement number set
                oItem = oForm.Items.Add("BP_LBStaNr", BoFormItemTypes.it_EDIT);
                oEdit = ((SAPbouiCOM.EditText)(oItem.Specific));
                oEdit.DataBind.SetBound(true, "", "UDS6");
                oItem.Left = 100;
                oItem.Top = 45;
                oItem.Width = 60;
                oItem.LinkTo = "BP_SBStaNr";

                //Static text for "to" statement date
                oItem = oForm.Items.Add("BP_STDate", BoFormItemTypes.it_STATIC);
                oItem.Left = 300;
                oItem.Top = 45;
                oStaticText = ((SAPbouiCOM.StaticText)(oItem.Specific));
                iSTDIndex = 14;
                oStaticText.Caption = modTools.LoadMyResString(iSTDIndex);

                //Edit for end statement date
                oItem = oForm.Items.Add("BP_ETDate", BoFormItemTypes.it_EDIT);
                oItem.Left = 400;
                oItem.Top = 45;
                oItem.LinkTo = "BP_EGlAcc";
                oEdit = ((SAPbouiCOM.EditText)(oItem.Specific));
                oEdit.DataBind.SetBound(true, "", "UDS2");

                //Static text for end balance
                oItem = oForm.Items.Add("BP_SEndBal", BoFormItemTypes.it_STATIC);
                oItem.Left = 500;
                oItem.Top = 45;
                oStaticText = ((SAPbouiCOM.StaticText)(oItem.Specific));
                iSEBIndex = 17;
                oStaticText.Caption = modTools.LoadMyResString(iSEBIndex);

                //Edit field for end balance
                oItem = oForm.Items.Add("BP_EEndBal", BoFormItemTypes.it_EDIT);
                oItem.Left = 600;
                oItem.Top = 45;
                oEdit = ((SAPbouiCOM.EditText)(oItem.Specific));
                // Unlike the current balance, the end balance edit stays enabled, so the user can
                // type an amount into the sum-typed UDS3.
                oEdit.DataBind.SetBound(true, "", "UDS3");

                //Adding a Matrix
                oItem = oForm.Items.Add("BP_Matrix", BoFormItemTypes.it_MATRIX);
                // The matrix fills the space between the header rows and the footer. It starts at
                // top 65 and its height of 340 ends at 405, just above the footer rows that begin
                // at 410.
                oItem.Top = 65;
                oItem.Left = 10;
                oItem.Width = 900;
                oItem.Height = 340;
                oMatrix = ((SAPbouiCOM.Matrix)(oItem.Specific));

                //Adding line numbers
                AddMatrixColumn(ref oMatrix, "BP_MSeq", 0, "", 25, true, false);

                //Date column
                AddMatrixColumn(ref oMatrix, "BP_MDate", 57, "DueDate", 80, true, true);

                //Transaction date column
                AddMatrixColumn(ref oMatrix, "BP_MTDate", 1, "U_BP_TDate", 70, true, true);

                // Columns appear in the order they are added. The document type combo and document
                // number columns start hidden. Their caption indexes, 59 and 58, are the same two
                // that make up the BP_CDTDN checkbox caption further down.
                AddMatrixColumn2(ref oMatrix, "BP_MDocTyp", 59, "DocNumType", 25, false, true);
                AddMatrixColumn(ref oMatrix, "BP_MDocNr", 58, "DocNum", 25, false, true);

                // BP_DMCM is a checkbox column bound to U_BP_DMCM. It is built by AddMatrixColumn1
                // because AddMatrixColumn always creates edit columns.
                AddMatrixColumn1(ref oMatrix, "BP_DMCM", 56, "U_BP_DMCM", 30, true, true);

                //Debet column
                AddMatrixColumn(ref oMatrix, "BP_MOut", 5, "DebAmount", 60, true, true);
                // Each amount column has a hidden foreign-currency twin. BP_FMOut follows BP_MOut
                // and BP_FMIn follows BP_MIn; they are bound to U_BP_FOut and U_BP_FIn at width 50
                // and are not right-justified.
                AddMatrixColumn(ref oMatrix, "BP_FMOut", 83, "U_BP_FOut", 50, false, true);


                //Credit column
                AddMatrixColumn(ref oMatrix, "BP_MIn", 6, "CredAmnt", 60, true, true);
                AddMatrixColumn(ref oMatrix, "BP_FMIn", 84, "U_BP_FIn", 50, false, true);

                //G/L Account column
                AddMatrixColumn3(ref oMatrix, "BP_MGLAcc", 9, "U_BP_GLacc", 80, true, true);

                //Business Partner column
                AddMatrixColumn4(ref oMatrix, "BP_MBPCode", 7, "CardCode", 80, true, true);
                // The business partner code goes through AddMatrixColumn4 to get a link to the
                // partner record. The name beside it is a plain edit column bound to CardName.
                AddMatrixColumn(ref oMatrix, "BP_MBPName", 8, "CardName", 90, true, true);

                //Foreign Currency Column

                AddMatrixColumn(ref oMatrix, "BP_FCurr", 28, "U_BP_FCurr", 30, false, true);
                // The foreign currency code and rate columns start hidden, as do the foreign VAT
                // and second memo columns below them. Resource 28 also captions the currency label
                // in the header.
                AddMatrixColumn(ref oMatrix, "BP_FRate", 85, "U_BP_FRate", 30, false, true);

                //VAT Group Column
                AddMatrixColumn(ref oMatrix, "BP_VAT", 52, "U_BP_VAT", 40, true, true);

                //Bedrag mwst
                AddMatrixColumn(ref oMatrix, "BP_VAT_A", 53, "U_BP_VAT_A", 70, true, false);

                //Mwst Fremde Wahrung
                AddMatrixColumn(ref oMatrix, "BP_FVAT", 86, "U_BP_FVAT", 50, false, false);

                //Referentie
                AddMatrixColumn(ref oMatrix, "BP_MRef", 2, "Ref", 60, true, true);
                //Toelichting 1
                AddMatrixColumn(ref oMatrix, "BP_MDet1", 3, "Memo", 60, true, true);
                //Toelichting 2
                AddMatrixColumn(ref oMatrix, "BP_MDet2", 4, "Memo2", 60, false, true);

                // The profit center and project columns are plain edit columns bound to U_BP_PC
                // and U_BP_Prj, and they start hidden. Their captions, 54 and 55, are the two
                // joined for the BP_CPCPrj checkbox.
                AddMatrixColumn(ref oMatrix, "BP_PC", 54, "U_BP_PC", 25, false, true);
                AddMatrixColumn(ref oMatrix, "BP_Prj", 55, "U_BP_Prj", 25, false, true);

                //Document linked to row
                AddMatrixColumn(ref oMatrix, "BP_MExDoc", 10, "U_BP_ExDoc", 25, true, true);

                //Payment document that cleared it
                AddMatrixColumn(ref oMatrix, "BP_MPayDo", 11, "U_BP_PayDo", 50, true, true);

                //Status of the row
                AddMatrixColumn(ref oMatrix, "BP_MStatus", 27, "U_BP_Statu", 0, false, false);

                //Regelnummer
                AddMatrixColumn(ref oMatrix, "BP_MId", 1, "Sequence", 25, false, false);

                //Static text currency Payments
                oItem = oForm.Items.Add("BP_SCuPe", BoFormItemTypes.it_STATIC);
                // The footer starts at top 410, below the matrix. BP_LCuPe beside this label is
                // disabled and left unbound, and the totals and difference statics get no caption
                // in CreateForm.
                oItem.Left = 10;
                oItem.Top = 410;
                oStaticText = ((SAPbouiCOM.StaticText)(oItem.Specific));
                iSCuPeIndex = 87;
                oStaticText.Caption = modTools.LoadMyResString(iSCuPeIndex);

                //Edit field currency payments
                oItem = oForm.Items.Add("BP_LCuPe", BoFormItemTypes.it_EDIT);
                oItem.Left = 110;
                oItem.Top = 410;
                oItem.Enabled = false;

                //Static text "Totals"
                oItem = oForm.Items.Add("BP_STotals", BoFormItemTypes.it_STATIC);
                // The "Totals" label sits at top 430, on the row of the total values and under the
                // debit and credit headings at 410. Debit values line up at left 420; credit
                // values and the difference line up at left 510.
                oItem.Left = 320;
                oItem.Top = 430;
                oStaticText = ((SAPbouiCOM.StaticText)(oItem.Specific));
                iSTotsIndex = 18;
                oStaticText.Caption = modTools.LoadMyResString(iSTotsIndex);

                //Static text total debet
                oItem = oForm.Items.Add("BP_STotDeb", BoFormItemTypes.it_STATIC);
                oItem.Left = 420;
                oItem.Top = 410;
                oStaticText = ((SAPbouiCOM.StaticText)(oItem.Specific));
                iSTotDebIndex = 5;
                oStaticText.Caption = modTools.LoadMyResString(iSTotDebIndex);

                //Static text total credit
                oItem = oForm.Items.Add("BP_STotCre", BoFormItemTypes.it_STATIC);
                oItem.Left = 510;
                oItem.Top = 410;
                oStaticText = ((SAPbouiCOM.StaticText)(oItem.Specific));
                iSTotCreIndex = 6;
                oStaticText.Caption = modTools.LoadMyResString(iSTotCreIndex);

                //Total debet
                oItem = oForm.Items.Add("BP_LTotDeb", BoFormItemTypes.it_STATIC);
                oItem.Left = 420;
                oItem.Top = 430;

                //Total credit
                oItem = oForm.Items.Add("BP_LTotCre", BoFormItemTypes.it_STATIC);
                oItem.Left = 510;
                oItem.Top = 430;

                //Static text "difference"
                oItem = oForm.Items.Add("BP_SDiff", BoFormItemTypes.it_STATIC);
                oItem.Left = 320;
                oItem.Top = 450;
                oStaticText = ((SAPbouiCOM.StaticText)(oItem.Specific));
                iSDifIndex = 19;
                oStaticText.Caption = modTools.LoadMyResString(iSDifIndex);

                //Field difference
                oItem = oForm.Items.Add("BP_LDiff", BoFormItemTypes.it_STATIC);
                oItem.Left = 510;
                oItem.Top = 450;

                //Show foreign currency checkbox
                oItem = oForm.Items.Add("BP_CShowFC", BoFormItemTypes.it_CHECK_BOX);
                // The three view checkboxes stack at left 650 on tops 410, 430 and 450. Each binds
                // to its own one-character user data source (UDS7, UDS8 and UDS9) and starts
                // unchecked.
                oItem.Left = 650;
                oItem.Top = 410;
                oItem.Enabled = true;
                oCheck = ((SAPbouiCOM.CheckBox)(oItem.Specific));
                iCShowFCIndex = 98;
                sText = modTools.LoadMyResString(iCShowFCIndex);
                oCheck.Caption = sText;
                oCheck.DataBind.SetBound(true, "", "UDS7");
                oCheck.Checked = false;

                //Show document type and number checkbox
                oItem = oForm.Items.Add("BP_CDTDN", BoFormItemTypes.it_CHECK_BOX);
                oItem.Width = 100;
                oItem.Left = 650;
                oItem.Top = 430;
                oItem.Enabled = true;
                oCheck = ((SAPbouiCOM.CheckBox)(oItem.Specific));
                iCDTPNIndex = 59;
                iStatDateIndex = 58;
                // The caption joins resources 59 and 58 with ", ", the same indexes that caption
                // the hidden document type and number columns. Here iStatDateIndex only holds 58.
                sText = modTools.LoadMyResString(iCDTPNIndex) + ", " + modTools.LoadMyResString(iStatDateIndex);
                oCheck.Caption = sText;
                oCheck.DataBind.SetBound(true, "", "UDS8");
                oCheck.Checked = false;

                //Show profit center and project checkbox
                oItem = oForm.Items.Add("BP_CPCPrj", BoFormItemTypes.it_CHECK_BOX);
                oItem.Width = 100;
                oItem.Left = 650;
                oItem.Top = 450;
                oItem.Enabled = true;
                oCheck = ((SAPbouiCOM.CheckBox)(oItem.Specific));
                iCPCPrjIndex = 54;
                // iCDTPNIndex is reused to hold 55, so this caption is resources 54 and 55 joined,
                // matching the profit center and project column captions.
                iCDTPNIndex = 55;
                sText = modTools.LoadMyResString(iCPCPrjIndex) + ", " + modTools.LoadMyResString(iCDTPNIndex);
                oCheck.Caption = sText;
                oCheck.DataBind.SetBound(true, "", "UDS9");
                oCheck.Checked = false;

                // BP_UDS1, a long-text user data source of length 1, is added after every item and
                // is not bound to any item in CreateForm. Only code that reaches it by UID uses
                // it.
                oOpt = null;
                oUDS = null;

                //Create the hidden user data source
                oUDS = oForm.DataSources.UserDataSources.Add("BP_UDS1", BoDataType.dt_LONG_TEXT, 1);

                //Reset Form Variables
                modCashAndBank.sGLAccount = "";

                // Showing the form is the last step, after every item, column and binding exists.
                // The G/L account was cleared a second time just before.
                oForm.Visible = true;
                functionReturnValue = oCValidate;
            }


            return functionReturnValue;
        }

        /// <summary>
        /// Copies the company's display settings from OADM into modCashAndBank: sum decimals, the
        /// decimal, thousands and date separators, whether currency is shown right of amounts, and
        /// the date format code. It needs modCashAndBank.oCmp to be a connected company, and it
        /// reads whichever row the query returns first.
        /// </summary>
        public static void GetDisplayParameters()
        {
            // Get decimal separator and decimal count
            SAPbobsCOM.Recordset oRSt = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoRecordset);

            string sSqlStringSelect=null;

            int iServerVersion=0;
            // The SQL text depends on two tests. HANA folds unquoted identifiers to upper case, so
            // its variants quote the mixed-case column names. Company versions at or below 680000
            // add ORDER BY CurrPeriod DESC, so the row read is the one with the highest
            // CurrPeriod; later versions read OADM unordered.
            iServerVersion=modCashAndBank.oCmp.Version;
            if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
            {
                if (iServerVersion<=680000)
                {
                  sSqlStringSelect="SELECT \"SumDec\", \"DecSep\", \"ThousSep\", \"DateSep\", \"CurOnRight\", \"DateFormat\" FROM OADM ORDER BY \"CurrPeriod\" DESC";
                } 
                else
                {
                  sSqlStringSelect="SELECT \"SumDec\", \"DecSep\", \"ThousSep\", \"DateSep\", \"CurOnRight\", \"DateFormat\" FROM OADM";
                }

            }
            else
            {
                if (iServerVersion<=680000)
                {
                  sSqlStringSelect="SELECT SumDec, DecSep, ThousSep, DateSep, CurOnRight, DateFormat FROM OADM ORDER BY CurrPeriod DESC";
                } 
                else
                {
                  sSqlStringSelect="SELECT SumDec, DecSep, ThousSep, DateSep, CurOnRight, DateFormat FROM OADM";
                }
            }
            
            oRSt.DoQuery(sSqlStringSelect);
            // Fields are read by position, so the six selected columns must keep this order in all
            // four query strings. SumDec becomes an int; for example, a stored 2 gives
            // iNumberOfDecimals 2.
            modCashAndBank.iNumberOfDecimals = System.Convert.ToInt32(oRSt.Fields.Item(0).Value);
            modCashAndBank.sDecimalSeparator = oRSt.Fields.Item(1).Value;
            modCashAndBank.sThousandsSeparator = oRSt.Fields.Item(2).Value;
            modCashAndBank.sDateSeparator = oRSt.Fields.Item(3).Value.ToString();
            // Only the exact text "Y" sets bCurrencyRight. "N", an empty value or any other text
            // leaves it false.
            if (oRSt.Fields.Item(4).Value.ToString() == "Y")
            {
                modCashAndBank.bCurrencyRight = true;
            }
            else
            {
                modCashAndBank.bCurrencyRight = false;
            }

            // DateFormat is copied as a short code; this method does not map it to a date pattern.
            modCashAndBank.iDateFormat = Convert.ToInt16(oRSt.Fields.Item(5).Value);

        }

        /// <summary>
        /// Stores today's date, with its time at midnight, in modCashAndBank.dCurrentDate for the
        /// dates the form displays.
        /// </summary>
        private static void SetCurrentDate()
        {
            object sStr = null;
            short iDayNr = 0;
            short iMonthNr = 0;
            short iYearNr = 0;
            short iIndexNr = 0;
            string sSlashStr = null;

            modCashAndBank.dCurrentDate = (Microsoft.VisualBasic.DateAndTime.Today);
        }

        /// <summary>
        /// Adds one edit column and sets it up in a fixed order: caption from the resource index,
        /// then binding, justification, width, visibility and editability. An empty or null
        /// sBoundField binds the column to UDS5 instead of OBNK, which is how BP_MSeq gets its
        /// line-number source. Any other value names an OBNK field.
        /// </summary>
        private static void AddMatrixColumn(ref SAPbouiCOM.Matrix oMatrix, string sColUID, short iCaptionIndex, string sBoundField, short iWidth, bool bVisible, bool bEditable)
        {
            SAPbouiCOM.Column oColumn = null;

            // Columns.Add appends, so columns show in call order; a column UID that is already on
            // the matrix makes the call fail.
            oColumn = oMatrix.Columns.Add(sColUID, BoFormItemTypes.it_EDIT);
            oColumn.TitleObject.Caption = modTools.LoadMyResString(iCaptionIndex).ToString();
            if (string.IsNullOrEmpty(sBoundField))
            {
                oColumn.DataBind.SetBound(true, "", "UDS5");
            }
            else
            {
                // Binding by the table name "OBNK" depends on CreateForm having added an OBNK DB
                // data source to the form before the matrix is built.
                oColumn.DataBind.SetBound(true, "OBNK", sBoundField);
            }
            // Only BP_MOut, BP_MIn and BP_VAT_A are right-justified, so a new amount column needs
            // its UID added to this test. The single | evaluates all three comparisons and gives
            // the same result as || for booleans.
            if (sColUID == "BP_MOut" | sColUID == "BP_MIn" | sColUID == "BP_VAT_A")
            {
                oColumn.RightJustified = true;
            }
            oColumn.Width = iWidth;
            oColumn.Visible = bVisible;
            oColumn.Editable = bEditable;
        }
        /// <summary>
        /// Follows the same steps as AddMatrixColumn for a checkbox column, with two differences:
        /// an empty sBoundField leaves the column unbound instead of falling back to UDS5, and no
        /// column is right-justified.
        /// </summary>
        private static void AddMatrixColumn1(ref SAPbouiCOM.Matrix oMatrix, string sColUID, short iCaptionIndex, string sBoundField, short iWidth, bool bVisible, bool bEditable)
        {
            SAPbouiCOM.Column oColumn = null;

            oColumn = oMatrix.Columns.Add(sColUID, BoFormItemTypes.it_CHECK_BOX);
            oColumn.TitleObject.Caption = modTools.LoadMyResString(iCaptionIndex);
            if (string.IsNullOrEmpty(sBoundField))
            {
            }
            else
            {
                oColumn.DataBind.SetBound(true, "OBNK", sBoundField);
            }
            oColumn.Width = iWidth;
            oColumn.Visible = bVisible;
            oColumn.Editable = bEditable;
        }
        
        /// <summary>
        /// Builds a combo box column with the same steps. It adds no valid values to the combo
        /// itself.
        /// </summary>
        private static void AddMatrixColumn2(ref SAPbouiCOM.Matrix oMatrix, string sColUID, short iCaptionIndex, string sBoundField, short iWidth, bool bVisible, bool bEditable)
        {
            SAPbouiCOM.Column oColumn = null;

            oColumn = oMatrix.Columns.Add(sColUID, BoFormItemTypes.it_COMBO_BOX);
            oColumn.TitleObject.Caption = modTools.LoadMyResString(iCaptionIndex);
            if (string.IsNullOrEmpty(sBoundField))
            {
            }
            else
            {
                oColumn.DataBind.SetBound(true, "OBNK", sBoundField);
            }
            oColumn.Width = iWidth;
            oColumn.Visible = bVisible;
            oColumn.Editable = bEditable;
        }
        /// <summary>
        /// Builds a linked-button column that opens G/L account records. The LinkedButton is
        /// reached through the column's ExtendedObject, and its LinkedObject decides which record
        /// type the link opens.
        /// </summary>
        private static void AddMatrixColumn3(ref SAPbouiCOM.Matrix oMatrix, string sColUID, short iCaptionIndex, string sBoundField, short iWidth, bool bVisible, bool bEditable)
        {
            SAPbouiCOM.Column oColumn = null;
            SAPbouiCOM.LinkedButton oLink = null;

            oColumn = oMatrix.Columns.Add(sColUID, BoFormItemTypes.it_LINKED_BUTTON);
            oLink = (SAPbouiCOM.LinkedButton)oColumn.ExtendedObject;
            oLink.LinkedObject = BoLinkedObject.lf_GLAccounts;
            oColumn.TitleObject.Caption = modTools.LoadMyResString(iCaptionIndex);
            if (string.IsNullOrEmpty(sBoundField))
            {
            }
            else
            {
                oColumn.DataBind.SetBound(true, "OBNK", sBoundField);
            }
            oColumn.Width = iWidth;
            oColumn.Visible = bVisible;
            oColumn.Editable = bEditable;
        }
        /// <summary>
        /// Same as AddMatrixColumn3, except the link opens business partner records; CreateForm
        /// uses it for BP_MBPCode.
        /// </summary>
        private static void AddMatrixColumn4(ref SAPbouiCOM.Matrix oMatrix, string sColUID, short iCaptionIndex, string sBoundField, short iWidth, bool bVisible, bool bEditable)
        {
            SAPbouiCOM.Column oColumn = null;
            SAPbouiCOM.LinkedButton oLink = null;

            oColumn = oMatrix.Columns.Add(sColUID, BoFormItemTypes.it_LINKED_BUTTON);
            oLink = (SAPbouiCOM.LinkedButton)oColumn.ExtendedObject;
            oLink.LinkedObject = BoLinkedObject.lf_BusinessPartner;
            oColumn.TitleObject.Caption = modTools.LoadMyResString(iCaptionIndex);
            if (string.IsNullOrEmpty(sBoundField))
            {
            }
            else
            {
                oColumn.DataBind.SetBound(true, "OBNK", sBoundField);
            }
            oColumn.Width = iWidth;
            oColumn.Visible = bVisible;
            oColumn.Editable = bEditable;
        }
        /// <summary>
        /// Same linked-button pattern, with the link set to VAT groups.
        /// </summary>
        private static void AddMatrixColumn5(ref SAPbouiCOM.Matrix oMatrix, string sColUID, short iCaptionIndex, string sBoundField, short iWidth, bool bVisible, bool bEditable)
        {
            SAPbouiCOM.Column oColumn = null;
            SAPbouiCOM.LinkedButton oLink = null;

            oColumn = oMatrix.Columns.Add(sColUID, BoFormItemTypes.it_LINKED_BUTTON);
            oLink = (SAPbouiCOM.LinkedButton)oColumn.ExtendedObject;
            oLink.LinkedObject = BoLinkedObject.lf_VatGroup;
            oColumn.TitleObject.Caption = modTools.LoadMyResString(iCaptionIndex);
            if (string.IsNullOrEmpty(sBoundField))
            {
            }
            else
            {
                oColumn.DataBind.SetBound(true, "OBNK", sBoundField);
            }
            oColumn.Width = iWidth;
            oColumn.Visible = bVisible;
            oColumn.Editable = bEditable;
        }
        /// <summary>
        /// Same linked-button pattern, with the link set to profit centers.
        /// </summary>
        private static void AddMatrixColumn6(ref SAPbouiCOM.Matrix oMatrix, string sColUID, short iCaptionIndex, string sBoundField, short iWidth, bool bVisible, bool bEditable)
        {
            SAPbouiCOM.Column oColumn = null;
            SAPbouiCOM.LinkedButton oLink = null;

            oColumn = oMatrix.Columns.Add(sColUID, BoFormItemTypes.it_LINKED_BUTTON);
            oLink = (SAPbouiCOM.LinkedButton)oColumn.ExtendedObject;
            oLink.LinkedObject = BoLinkedObject.lf_ProfitCenter;
            oColumn.TitleObject.Caption = modTools.LoadMyResString(iCaptionIndex);
            if (string.IsNullOrEmpty(sBoundField))
            {
            }
            else
            {
                oColumn.DataBind.SetBound(true, "OBNK", sBoundField);
            }
            oColumn.Width = iWidth;
            oColumn.Visible = bVisible;
            oColumn.Editable = bEditable;
        }
        /// <summary>
        /// Same linked-button pattern, with the link set to project codes.
        /// </summary>
        private static void AddMatrixColumn7(ref SAPbouiCOM.Matrix oMatrix, string sColUID, short iCaptionIndex, string sBoundField, short iWidth, bool bVisible, bool bEditable)
        {
            SAPbouiCOM.Column oColumn = null;
            SAPbouiCOM.LinkedButton oLink = null;

            oColumn = oMatrix.Columns.Add(sColUID, BoFormItemTypes.it_LINKED_BUTTON);
            oLink = (SAPbouiCOM.LinkedButton)oColumn.ExtendedObject;
            oLink.LinkedObject = BoLinkedObject.lf_ProjectCodes;
            oColumn.TitleObject.Caption = modTools.LoadMyResString(iCaptionIndex);
            if (string.IsNullOrEmpty(sBoundField))
            {
            }
            else
            {
                oColumn.DataBind.SetBound(true, "OBNK", sBoundField);
            }
            oColumn.Width = iWidth;
            oColumn.Visible = bVisible;
            oColumn.Editable = bEditable;
        }
    }
}
