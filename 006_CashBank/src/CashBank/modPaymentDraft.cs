/*
 * Turns one row of a bank statement grid into a pre-filled incoming or outgoing payment form, then
 * links the saved draft back to that row. StartPaymentSession reads the row into static fields on
 * modCashAndBank and opens a payment form through a menu item. AdjustIncomingPaymentScreen or
 * AdjustOutgoingPaymentScreen then copy those fields into the opened form, clear the one-time
 * values and add a hidden BP_SCBStNr item that carries the statement number. Later,
 * SaveIncomingDocEntryNumber or SaveOutgoingDocEntryNumber take the highest OPDF DocEntry,
 * UpdateDraftOPDFRecord writes the statement and sequence numbers onto that draft, and
 * EnterDocEntryNumber writes the entry back into the row. The steps pass data through shared
 * static fields instead of parameters, so each step depends on the values the earlier ones stored,
 * and only one payment can be in progress at a time.
 */
using System;
using System.Linq;
using SAPbobsCOM;
using SAPbouiCOM;
using Microsoft.VisualBasic;

namespace CashBank
{
    static class modPaymentDraft
    {

        /// <summary>
        /// Create a new Incoming or Outgoing Payment from a Bank Statement Line
        /// </summary>
        public static bool StartPaymentSession(ref string FormUID, ref short lRow)
        {
            // The result is false when the row already has a payment. It becomes true only at the
            // end of the new-payment branch, after a payment form has been requested.
            bool functionReturnValue = false;

            Form oCurrForm = null;
            Matrix oMatrix = null;

            Column oColumn = null;

            Cell oCell = null;

            EditText oEditText = null;
            EditText oEditAmountIn = null;
            EditText oEditAmountOut = null;
            StaticText oStat = null;

            string sPaymentTaxDate = null;
            string documentNumber = null;

            // These three shared values are cleared first because only some branches below assign
            // them. A row with a partner code therefore ends with an empty foreign currency, and
            // it has a reference only when an external document number is present.
            modCashAndBank.sPaymentDetails = "";
            modCashAndBank.sPaymentReference = "";
            modCashAndBank.sFCCurr = "";

            oCurrForm = modCashAndBank.goApp.Forms.Item(FormUID);
            oMatrix = (Matrix)oCurrForm.Items.Item("BP_Matrix").Specific;

            // BP_MPayDo is the cell that EnterDocEntryNumber fills with the draft entry, so a
            // filled cell marks a row that already produced a payment.
            documentNumber = (string)((EditText)oMatrix.Columns.Item("BP_MPayDo").Cells.Item(lRow).Specific).String;

            // A row counts as unpaid when the cell is empty or exactly "0". For example, "" or "0"
            // start a new payment, while "57" returns false without touching any shared field
            // except the three cleared above.
            if (!(string.IsNullOrEmpty(documentNumber) | (documentNumber == "0")) == true)
            {
                // this payment exists already in the system
                functionReturnValue = false;
            }
            else
            {
                // variables for generation of payment from bank statement
                modCashAndBank.bStartFromBankStatement = true;
                // The row id and the statement number shown in BP_LDocNr are kept so that
                // UpdateDraftOPDFRecord can later write them onto the draft.
                modCashAndBank.sSequenceNumber = (string)((EditText)oMatrix.Columns.Item("BP_MId").Cells.Item(lRow).Specific).String;
                modCashAndBank.sDocumentNumber = (string)((StaticText)oCurrForm.Items.Item("BP_LDocNr").Specific).Caption;
                // The tax date comes from the row, but the posting date comes from the header
                // field BP_EPDate, so every row of one statement form gets the same posting date.
                sPaymentTaxDate = (string)((EditText)oMatrix.Columns.Item("BP_MTDate").Cells.Item(lRow).Specific).String;
                modCashAndBank.sPaymentTaxDate = sPaymentTaxDate;

                // Value date and project are stored in shared fields. Neither Adjust method writes
                // them to the form, and both Adjust methods clear sPaymentProject.
                modCashAndBank.sPaymentValueDate = (string)((EditText)oMatrix.Columns.Item("BP_MDate").Cells.Item(lRow).Specific).String;

                modCashAndBank.sPaymentProject = (string)((EditText)oMatrix.Columns.Item("BP_Prj").Cells.Item(lRow).Specific).String;

                modCashAndBank.sPaymentDetails = (string)((EditText)oMatrix.Columns.Item("BP_MDet1").Cells.Item(lRow).Specific).String;
                modCashAndBank.sPaymentPostDate = (string)((EditText)oCurrForm.Items.Item("BP_EPDate").Specific).String;
                // This replaces the details read just above with at most their first 250
                // characters. For example, a 300-character text keeps characters 1 to 250.
                modCashAndBank.sPaymentDetails = Strings.Mid(((EditText)((Matrix)oCurrForm.Items.Item("BP_Matrix").Specific).Columns.Item("BP_MDet1").Cells.Item(lRow).Specific).String, 1, 250);

                // The BP_DMCM check box decides whether an external document number can move a
                // partner row to the account path.
                modCashAndBank.bPaymentDMCM = (bool)((CheckBox)oMatrix.Columns.Item("BP_DMCM").Cells.Item(lRow).Specific).Checked;

                // Check if External document number is given.
                var sExtDocNumber = (string)((EditText)oMatrix.Columns.Item("BP_MExDoc").Cells.Item(lRow).Specific).String;

                // An empty BP_MBPCode means the row posts to a G/L account rather than to a
                // business partner. The code is stored as it stands for the Adjust methods to
                // enter in item 5.
                EditText oAccount = ((EditText)oMatrix.Columns.Item("BP_MBPCode").Cells.Item(lRow).Specific);
                modCashAndBank.sBPOrGLCode =  oAccount.String;

                // screen should be set to customer or supplier
                if (!string.IsNullOrEmpty(oAccount.String))
                {
                    // Debtor partners get the customer option and other partners get the supplier
                    // option. The exception is a row that is not marked DMCM and carries an
                    // external document number: it gets the account option with the in-transit G/L
                    // account from GetGLAccountInTransit.
                    if (modCashAndBank.IsBusinessPartnerDebtor(oAccount.String))
                    {

                        if (modCashAndBank.bPaymentDMCM == false)
                        {
                            // This uses the same test as the payment number: "" or "0" means there
                            // is no external document.
                            if (string.IsNullOrEmpty(sExtDocNumber) | sExtDocNumber == "0")
                            {
                                modCashAndBank.bRadioButtonAccount = false;
                                modCashAndBank.bRadioButtonCustomer = true;
                                modCashAndBank.bRadioButtonSupplier = false;
                            }
                            else
                            {
                                // There is an external document number, in this case use the G/L account set on the Raskborderou tab
                                modCashAndBank.bRadioButtonAccount = true;
                                modCashAndBank.bRadioButtonCustomer = false;
                                modCashAndBank.bRadioButtonSupplier = false;

                                modCashAndBank.bPaymentCreateLine = true;
                                // GetGLAccountInTransit receives the form UID by reference. Its
                                // result becomes the payment line account, and the G/L column of
                                // the row is not read on this path.
                                modCashAndBank.sPaymentGLAccount = modCashAndBank.GetGLAccountInTransit(ref FormUID);
                                modCashAndBank.sPaymentReference = (string)((EditText)oMatrix.Columns.Item("BP_MRef").Cells.Item(lRow).Specific).String;
                            }
                        }
                        else
                        {
                            modCashAndBank.bRadioButtonAccount = false;
                            modCashAndBank.bRadioButtonCustomer = true;
                            modCashAndBank.bRadioButtonSupplier = false;
                        }
                    }
                    else
                    {
                        // This is the same decision as the debtor branch, with the supplier option
                        // as the default.
                        if (modCashAndBank.bPaymentDMCM == false)
                        {
                            if (string.IsNullOrEmpty(sExtDocNumber) | sExtDocNumber == "0")
                            {
                                modCashAndBank.bRadioButtonAccount = false;
                                modCashAndBank.bRadioButtonCustomer = false;
                                modCashAndBank.bRadioButtonSupplier = true;
                            }
                            else
                            {
                                // There is an external document number, in this case use the G/L account set on the Raskborderou tab
                                modCashAndBank.bRadioButtonAccount = true;
                                modCashAndBank.bRadioButtonCustomer = false;
                                modCashAndBank.bRadioButtonSupplier = false;

                                modCashAndBank.bPaymentCreateLine = true;
                                modCashAndBank.sPaymentGLAccount = modCashAndBank.GetGLAccountInTransit(ref FormUID);
                                modCashAndBank.sPaymentReference = (string)((EditText)oMatrix.Columns.Item("BP_MRef").Cells.Item(lRow).Specific).String;
                            }
                        }
                        else
                        {
                            modCashAndBank.bRadioButtonAccount = false;
                            modCashAndBank.bRadioButtonCustomer = false;
                            modCashAndBank.bRadioButtonSupplier = true;
                        }
                    }
                }
                else
                {
                    // A row without a partner code uses the account option with its own G/L
                    // account, reference, VAT code and foreign currency data. Only this branch
                    // fills sPaymentVAT, sFCCurr and dFCRate.
                    modCashAndBank.bRadioButtonAccount = true;
                    modCashAndBank.bRadioButtonCustomer = false;
                    modCashAndBank.bRadioButtonSupplier = false;

                    modCashAndBank.bPaymentCreateLine = true;
                    modCashAndBank.sPaymentGLAccount = (string)((EditText)oMatrix.Columns.Item("BP_MGLAcc").Cells.Item(lRow).Specific).String;
                    modCashAndBank.sPaymentReference = (string)((EditText)oMatrix.Columns.Item("BP_MRef").Cells.Item(lRow).Specific).String;

                    modCashAndBank.sPaymentVAT = (string)((EditText)oMatrix.Columns.Item("BP_VAT").Cells.Item(lRow).Specific).String;
                    modCashAndBank.sFCCurr = (string)((EditText)oMatrix.Columns.Item("BP_FCurr").Cells.Item(lRow).Specific).String;
                    modCashAndBank.dFCRate = ((EditText)oMatrix.Columns.Item("BP_FRate").Cells.Item(lRow).Specific).Value;
                }

                // The direction follows the in column. Any text that Conversion.Val reads as
                // nonzero takes this branch; for example, "250.00" gives 250. An empty or "0" cell
                // falls through to the out column.
                oEditAmountIn = (EditText)oMatrix.Columns.Item("BP_MIn").Cells.Item(lRow).Specific;

                if (Conversion.Val(oEditAmountIn.Value) != 0.0d)
                {
                    // The local and foreign amounts are kept as raw cell strings. They are parsed
                    // only when an Adjust method fills the payment line.
                    modCashAndBank.sPaymentAmount = oEditAmountIn.Value;

                    modCashAndBank.sPaymentAmountFC = (string)((EditText)oMatrix.Columns.Item("BP_FMIn").Cells.Item(lRow).Specific).Value;

                    // ActivateMenuItem opens the payment form. Every shared field above must
                    // already be set before this call, because the Adjust methods read them
                    // afterwards.
                    modCashAndBank.goApp.ActivateMenuItem("2817");
                }
                else

                {
                    // A row whose in amount reads as zero lands here whatever the out column
                    // holds, and the out amount is passed on exactly as read.
                    modCashAndBank.sPaymentAmount = (string)((EditText)oMatrix.Columns.Item("BP_MOut").Cells.Item(lRow).Specific).Value;

                    modCashAndBank.sPaymentAmountFC = (string)((EditText)oMatrix.Columns.Item("BP_FMOut").Cells.Item(lRow).Specific).Value;

                    modCashAndBank.goApp.ActivateMenuItem("2818");
                }
                // The flag is true only while the menu item above is being activated, so code that
                // runs during that call can tell the form came from a statement.
                modCashAndBank.bStartFromBankStatement = false;

                functionReturnValue = true;
            }

            return functionReturnValue;
        }


        /// <summary>
        /// Starts immediatly after incoming screen is called from bank statement, here other fields are set
        /// </summary>
        public static void AdjustIncomingPaymentScreen(ref string FormUID)
        {
            // Copies the shared fields that StartPaymentSession filled into the newly opened
            // payment form, addressing form items by their numeric UIDs. The shared fields must
            // describe the current row when this runs.
            Form oCurrForm = null;

            EditText oEditText = null;

            CheckBox oCheckBox = null;

            Matrix oMatrix = null;

            OptionBtn oOption = null;

            Item oItem = null;

            Item oStat = null;

            StaticText oStaticText = null;

            ComboBox oCombo = null;

            short lCounter = 0;
            int RetVal = 0;

            lCounter = 0;

            oCurrForm = modCashAndBank.goApp.Forms.Item(FormUID);

            // if there is a reference document then use this one
            if (!(string.IsNullOrEmpty(modCashAndBank.sRefDocNo) | modCashAndBank.sRefDocNo == "0") == true)
            {
                // update the reference document number
                if ((bool)oCurrForm.Items.Item("97").Visible)
                {
                    // The reference document number from sRefDocNo is written only when item 97 is
                    // visible. A value of "" or "0" leaves the item untouched.
                    oEditText = (EditText)oCurrForm.Items.Item("97").Specific;
                    oEditText.String = modCashAndBank.sRefDocNo;
                }
            }

            // Set right radio button
            if (System.Convert.ToBoolean(modCashAndBank.bRadioButtonSupplier))
            {
                // The options are tested in the order supplier, customer, account, so the supplier
                // option wins if more than one flag is set. When no flag is set, no option is
                // selected here.
                oOption = (OptionBtn)oCurrForm.Items.Item("57").Specific;
                oOption.Selected = true;
            }
            else if (System.Convert.ToBoolean(modCashAndBank.bRadioButtonCustomer))
            {
                oOption = (OptionBtn)oCurrForm.Items.Item("56").Specific;
                oOption.Selected = true;
            }
            else if (System.Convert.ToBoolean(modCashAndBank.bRadioButtonAccount))
            {
                oOption = (OptionBtn)oCurrForm.Items.Item("58").Specific;
                oOption.Selected = true;
            }

            // don't allow to change the radio button
            oItem = oCurrForm.Items.Item("56");
            // All three options are disabled after the choice so the payment type taken from the
            // statement row cannot be switched on the form.
            oItem.Enabled = false;
            oItem = oCurrForm.Items.Item("57");
            oItem.Enabled = false;
            oItem = oCurrForm.Items.Item("58");
            oItem.Enabled = false;

            if (!(bool)System.Convert.ToBoolean(modCashAndBank.bRadioButtonAccount))
            {
                // now set account if it's given
                oEditText = (EditText)oCurrForm.Items.Item("5").Specific;

                try
                {
                    // For partner payments, item 5 receives the partner code. If setting it
                    // throws, the exception is caught and the field is cleared instead.
                    oEditText.String = modCashAndBank.sBPOrGLCode;
                }
                catch (Exception Ex)
                {
                    oEditText.String = "";
                }
            }

            if (modCashAndBank.bDisplayAllTransactions == true)
            {
                // Check box 88 mirrors bDisplayAllTransactions: it is checked when the flag is
                // true and unchecked otherwise.
                oCheckBox = (CheckBox)oCurrForm.Items.Item("88").Specific;
                oCheckBox.Checked = true;
            }
            else
            {
                oCheckBox = (CheckBox)oCurrForm.Items.Item("88").Specific;
                oCheckBox.Checked = false;
            }

            if (!System.Convert.ToBoolean(modCashAndBank.bRadioButtonAccount))
            {
                try
                {
                    // The partner code is written to item 5 a second time, after the check box
                    // change, with the same fallback to an empty string. oEditText still refers to
                    // item 5 here because it was assigned under the same condition.
                    oEditText.String = modCashAndBank.sBPOrGLCode;
                }
                catch (Exception)
                {
                    oEditText.String = "";
                }
            }

            // retrieve data from the data row:
            // posting date
            oEditText = (EditText)oCurrForm.Items.Item("10").Specific;
            // Both dates are written as the display strings read from the statement form.
            oEditText.String = modCashAndBank.sPaymentPostDate.ToString();

            // tax date
            oEditText = (EditText)oCurrForm.Items.Item("90").Specific;
            oEditText.String = modCashAndBank.sPaymentTaxDate.ToString();

            // if payment will create a line then fill in

            oCurrForm = modCashAndBank.goApp.Forms.Item(FormUID);

            // A payment line is filled only when bPaymentCreateLine is set and option 58 actually
            // ended up selected. Partner payments without an external document skip this block.
            if (modCashAndBank.bPaymentCreateLine & System.Convert.ToBoolean(((OptionBtn)oCurrForm.Items.Item("58").Specific).Selected))
            {
                // Check if the G/L account is a foreign curreny, if so, then specify accordingly
                if (Strings.Len(modCashAndBank.sFCCurr) != 0)
                {
                    // Currency combo 74 is selected by value, using the code from the BP_FCurr
                    // column of the row, and then the rate field 72 is compared with dFCRate.
                    oCombo = (ComboBox)oCurrForm.Items.Item("74").Specific;
                    oCombo.Select(modCashAndBank.sFCCurr, SAPbouiCOM.BoSearchKey.psk_ByValue);

                    if ((object)((EditText)oCurrForm.Items.Item("72").Specific).Value !=
                        modCashAndBank.dFCRate)
                    {
                        ((EditText)oCurrForm.Items.Item("72").Specific).Value = modCashAndBank.dFCRate.ToString();
                    }
                }

                // Row 1 of matrix 71 receives the G/L account in column 8 and the full details
                // text in column 3.
                oMatrix = (Matrix)oCurrForm.Items.Item("71").Specific;
                oEditText = (EditText)oMatrix.Columns.Item("8").Cells.Item(1).Specific;
                oEditText.Value = modCashAndBank.sPaymentGLAccount.ToString();

                oEditText = (EditText)oMatrix.Columns.Item("3").Cells.Item(1).Specific;
                oEditText.String = modCashAndBank.sPaymentDetails.ToString();

                if (Strings.Len(modCashAndBank.sFCCurr) != 0)
                {
                    // With a foreign currency the amount goes into column 10000028; otherwise it
                    // goes into column 10000016.
                    oEditText = (EditText)oMatrix.Columns.Item("10000028").Cells.Item(1).Specific;
                }
                else
                {
                    oEditText = (EditText)oMatrix.Columns.Item("10000016").Cells.Item(1).Specific;
                }

                lCounter = -100;

                if (Strings.Len(modCashAndBank.sFCCurr) != 0)
                {
                    // The stored string is parsed with Conversion.Val, which reads a leading
                    // number and ignores the rest, and is then formatted by
                    // modTools.ConvertDoubleToString. For example, "1250.50" becomes 1250.5 before
                    // formatting, and text with no leading digits gives 0.
                    oEditText.String = modTools.ConvertDoubleToString(Conversion.Val(modCashAndBank.sPaymentAmountFC));
                }
                else
                {
                    oEditText.String = modTools.ConvertDoubleToString(Conversion.Val(modCashAndBank.sPaymentAmount));
                }

                lCounter = 0;

                // Also set the VAT code given
                if (!string.IsNullOrEmpty(modCashAndBank.sPaymentVAT))
                {
                    // The VAT code in column 4 is selected by value, and only when one was read.
                    // That happens only on the account path without a partner code.
                    oCombo = (ComboBox)oMatrix.Columns.Item("4").Cells.Item(1).Specific;
                    oCombo.Select(modCashAndBank.sPaymentVAT, SAPbouiCOM.BoSearchKey.psk_ByValue);
                }
            }

            // If Incoming A/P, mark it as an A/P credit memo
            if (System.Convert.ToBoolean(modCashAndBank.bRadioButtonSupplier))
            {
                // Supplier payments on this form get a fixed remark in item 26.
                oEditText = (EditText)oCurrForm.Items.Item("26").Specific;
                oEditText.String = "Cash and Bank: A/P Credit Memo";
            }

            // The series must be adjusted depending on the payment account
            var sAcctCode = "IP";
            // getSeries receives "IP" for this form and sGLAccount by reference. The return codes
            // -101, -100 and -99 leave series combo 87 as it is, and any other value is selected
            // there.
            RetVal = modPayBP.getSeries(sAcctCode, ref modCashAndBank.sGLAccount);

            // Manual payment numbering
            if (RetVal == -101)
            {

            }
            else if (RetVal == -100)
            {
                // Do nothing
            }
            else if (RetVal == -99)
            {
                // Do nothing
            }
            else
            {
                // Apply the payment series
                oCombo = (ComboBox)oCurrForm.Items.Item("87").Specific;
                // The series number is converted to text because the combo is searched by value;
                // for example, 15 is selected as "15".
                oCombo.Select(Convert.ToString(RetVal), SAPbouiCOM.BoSearchKey.psk_ByValue);
            }

            // Reference
            oEditText = (EditText)oCurrForm.Items.Item("22").Specific;
            oEditText.String = modCashAndBank.sPaymentReference.ToString();

            oEditText = (EditText)oCurrForm.Items.Item("59").Specific;
            // Item 59 gets only the first 50 characters of the details. A 120-character text shows
            // characters 1 to 50 here, while the payment line above received the whole text.
            oEditText.String = Strings.Mid(modCashAndBank.sPaymentDetails.ToString(), 1, 50);

            // these values are only used one time, reset them
            modCashAndBank.sPaymentDetails = "";
            // sFCCurr is not among the values cleared here; StartPaymentSession clears it before
            // the next row.
            modCashAndBank.sPaymentReference = "";
            modCashAndBank.sPaymentProject = "";
            modCashAndBank.sPaymentVAT = "";

            // The hidden static BP_SCBStNr carries the statement number on the payment form.
            // HasFormExtraFields looks this item up to decide that the payment is saved as a
            // draft.
            oStat = oCurrForm.Items.Add("BP_SCBStNr", BoFormItemTypes.it_STATIC);
            oStat.Left = 410;
            oStat.Top = 400;
            oStat.Width = 40;
            oStat.Visible = false;
            oStaticText = (StaticText)oStat.Specific;
            oStaticText.Caption = modCashAndBank.sDocumentNumber;

            // The form is made visible only after every field is set, and then item 5 is clicked.
            // On the account path, item 1 is also clicked right away.
            oCurrForm.Visible = true;

            oItem = oCurrForm.Items.Item("5");
            oItem.Click(BoCellClickType.ct_Regular);

            if (System.Convert.ToBoolean(modCashAndBank.bRadioButtonAccount))
            {
                oItem = oCurrForm.Items.Item("1");
                oItem.Click(BoCellClickType.ct_Regular);
            }

        }


        /// <summary>
        /// Only save the payment as a draft when some extra fields are set
        /// </summary>
        public static bool MustPaymentBeSavedAsDraft(ref string FormUID)
        {
            // The answer comes from HasFormExtraFields, which returns a boxed object that is
            // converted back to bool here.
            bool functionReturnValue = System.Convert.ToBoolean(HasFormExtraFields(ref FormUID));

            return functionReturnValue;
        }


        private static object HasFormExtraFields(ref string FormUID)
        {

            object functionReturnValue = null;

            SAPbouiCOM.Form oCurrForm = null;

            StaticText oStatic = null;

            oCurrForm = modCashAndBank.goApp.Forms.Item(FormUID);
            // Looking up BP_SCBStNr is the only step before the result. Once that lookup returns,
            // the result is true, and the caption of the static text is never read.
            oStatic = (StaticText)oCurrForm.Items.Item("BP_SCBStNr").Specific;

            functionReturnValue = true;

            return functionReturnValue;
        }

        /// <summary>
        /// checks if all amount fields are correctly filled in
        /// </summary>
        public static bool AreIncomingAmountsCorrect(ref string FormUID)
        {
            // No amount field is read, and the result is true for every form UID.
            bool functionReturnValue = true;
            return functionReturnValue;
        }


        /// <summary>
        /// The new draft document entry number will be saved in the extra fields
        /// </summary>
        public static void SaveIncomingDocEntryNumber(ref string FormUID)
        {
            Form oCurrForm = null;
            Matrix oMatrix = null;
            EditText oEdit = null;
            StaticText oStat = null;
            Recordset oRecordset = null;
            double lCount = 0;
            string sSQL = null;

            oCurrForm = modCashAndBank.goApp.Forms.Item(FormUID);

            // The form is closed only when its Left is greater than -100. A form placed at -100 or
            // further left stays open.
            if (oCurrForm.Left > -100)
            {
                oCurrForm.Close();
            }

            // A recordset from the company connection runs the query. HANA gets the quoted
            // "DocEntry" identifier, while the other server types take it bare.
            oRecordset = (Recordset)modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoRecordset);

            if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB) {
				sSQL = "SELECT MAX(\"DocEntry\") FROM OPDF";
            } else {
				sSQL = "SELECT MAX(DocEntry) FROM OPDF";
			}

			oRecordset.DoQuery(sSQL);

            // The highest DocEntry in OPDF is taken as the draft just saved, so this must run
            // after that draft is added and before another one is. When the recordset has no rows,
            // the entry number becomes "-1".
            if (oRecordset.RecordCount != 0)
            {
                modCashAndBank.sDocEntryNumber = oRecordset.Fields.Item(0).Value.ToString();
            }
            else
            {
                modCashAndBank.sDocEntryNumber = "-1";
            }
        }

        /// <summary>
        /// Extra checks are inserted depending on the A/P/Bank/Undefined Account
        /// </summary>
        public static void UpdateDraftOPDFRecord()
        {
            // Writes the statement number, and the sequence number when there is one, into
            // U_BP_DocNr and U_BP_Seque of the OPDF row whose DocEntry a Save...DocEntryNumber
            // method stored. Nothing happens when sDocumentNumber is empty.
            string sSQL = null;
            Recordset oRecordset = null;

            oRecordset = (Recordset)modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoRecordset);

            if (!string.IsNullOrEmpty(modCashAndBank.sDocumentNumber))
            {
                if (!string.IsNullOrEmpty(modCashAndBank.sSequenceNumber))
                {
                    if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
                    {
                        // The values are concatenated into the statement without quotes, so they
                        // are treated as numbers. The check below runs the statement only when
                        // each of them parses as a whole number.
                        sSQL = "UPDATE OPDF SET \"U_BP_DocNr\" = " + modCashAndBank.sDocumentNumber + " , \"U_BP_Seque\" = " + modCashAndBank.sSequenceNumber + " WHERE \"DocEntry\" = " + modCashAndBank.sDocEntryNumber;
                    } else {
						sSQL = "UPDATE OPDF SET U_BP_DocNr = " + modCashAndBank.sDocumentNumber + " , U_BP_Seque = " + modCashAndBank.sSequenceNumber + " WHERE DocEntry = " + modCashAndBank.sDocEntryNumber;
                    }             
                }
                else
                {
                    // Without a sequence number, only U_BP_DocNr is updated.
                    if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
                    {
                        sSQL = "UPDATE OPDF SET \"U_BP_DocNr\" = " + modCashAndBank.sDocumentNumber + " WHERE \"DocEntry\" = " + modCashAndBank.sDocEntryNumber;
                    } else {
						sSQL = "UPDATE OPDF SET U_BP_DocNr = " + modCashAndBank.sDocumentNumber + " WHERE DocEntry = " + modCashAndBank.sDocEntryNumber;
                    }
                   
                }
                // only whole numbers may be placed in the statement
                if (IsWholeNumber(modCashAndBank.sDocumentNumber) && IsWholeNumber(modCashAndBank.sDocEntryNumber)
                    && (string.IsNullOrEmpty(modCashAndBank.sSequenceNumber) || IsWholeNumber(modCashAndBank.sSequenceNumber)))
                {
                    // For example, document "1024", entry "37" and an empty sequence run UPDATE
                    // OPDF SET U_BP_DocNr = 1024 WHERE DocEntry = 37. A document number such as
                    // "10/24" skips the update without any message, while an entry of "-1" still
                    // passes the check.
                    oRecordset.DoQuery(sSQL);
                }
            }
        }

        private static bool IsWholeNumber(string value)
        {
            long number;
            // The text passes when it parses as a 64-bit integer under the invariant culture with
            // NumberStyles.Integer, which allows surrounding white space and a leading sign. For
            // example, " 42" and "-1" pass, while "3.5", "1,000", "" and values beyond the long
            // range fail.
            return long.TryParse(value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out number);
        }

        /// <summary>
        /// Sets the docEntryNumber into the Bank Statement Document Number
        /// </summary>
        public static void EnterDocEntryNumber()
        {
            Form oCurrForm = null;
            Matrix oMatrix = null;
            EditText oEdit = null;

            // The entry goes into the BP_MPayDo cell of row iRow_WriteBack on the statement form
            // named by sBankStatementFormUID, so both must be set before the call. A nonzero value
            // in that cell makes StartPaymentSession refuse the row later.
            oCurrForm = modCashAndBank.goApp.Forms.Item(modCashAndBank.sBankStatementFormUID);
            oMatrix = (Matrix)oCurrForm.Items.Item("BP_Matrix").Specific;
            oEdit = (EditText)oMatrix.Columns.Item("BP_MPayDo").Cells.Item(modCashAndBank.iRow_WriteBack).Specific;
            oEdit.Value = modCashAndBank.sDocEntryNumber;
            // The row index is set to -100 after each write, so a new row must be stored before
            // the next call.
            modCashAndBank.iRow_WriteBack = -100;
        }

        /// <summary>
        /// Default amounts and series are filled in
        /// </summary>
        public static void AdjustOutgoingPaymentScreen(ref string FormUID)
        {
            // Fills the outgoing payment form from the same shared fields as
            // AdjustIncomingPaymentScreen. The differences are: no reference document number,
            // series code "OP", an A/R remark on the customer path, and visibility that depends on
            // the chosen option.
            Form oCurrForm = null;
            OptionBtn oOption = null;
            Matrix oMatrix = null;
            Item oItem = null;
            EditText oEditText = null;
            StaticText oStaticText = null;
            CheckBox oCheckBox = null;
            short lCounter = 0;

            ComboBox oCombo = null;

            short lRetVal = 0;
            int RetVal = 0;

            oCurrForm = modCashAndBank.goApp.Forms.Item(FormUID);

            // set radio button correctly
            if (System.Convert.ToBoolean(modCashAndBank.bRadioButtonSupplier))
            {
                // The options are tested in the same order as on the incoming form, supplier
                // first.
                oOption = (OptionBtn)oCurrForm.Items.Item("57").Specific;
                oOption.Selected = true;
            }
            else if (System.Convert.ToBoolean(modCashAndBank.bRadioButtonCustomer))
            {
                oOption = (OptionBtn)oCurrForm.Items.Item("56").Specific;
                // In the customer case, option 56 is moved down by one before it is selected.
                oCurrForm.Items.Item("56").Top = oCurrForm.Items.Item("56").Top + 1;
                oOption.Selected = true;
            }
            else if (System.Convert.ToBoolean(modCashAndBank.bRadioButtonAccount))
            {
                oOption = (OptionBtn)oCurrForm.Items.Item("58").Specific;
                oOption.Selected = true;
            }

            // don't allow to change the radio button
            oItem = oCurrForm.Items.Item("56");
            oItem.Enabled = false;
            oItem = oCurrForm.Items.Item("57");
            oItem.Enabled = false;
            oItem = oCurrForm.Items.Item("58");
            oItem.Enabled = false;

            if (!(bool)System.Convert.ToBoolean(modCashAndBank.bRadioButtonAccount))
            {
                // now set account if it's given
                oEditText = (EditText)oCurrForm.Items.Item("5").Specific;
                try
                {
                    // As on the incoming form, a partner code that throws when written leaves item
                    // 5 empty.
                    oEditText.String = modCashAndBank.sBPOrGLCode;
                }
                catch (Exception Ex)
                {
                    oEditText.String = "";
                }
            }

            // When bDisplayAllTransactions is true, check box 88 is checked and then unchecked, so
            // it ends unchecked. When the flag is false, the box is left as the form opened it.
            if (modCashAndBank.bDisplayAllTransactions == true)
            {
                oCheckBox = (CheckBox)oCurrForm.Items.Item("88").Specific;
                oCheckBox.Checked = true;
                oCheckBox = (CheckBox)oCurrForm.Items.Item("88").Specific;
                oCheckBox.Checked = false;
            }

            if (!System.Convert.ToBoolean(modCashAndBank.bRadioButtonAccount))
            {
                try
                {
                    // This is the same second write of the partner code to item 5 as on the
                    // incoming form.
                    oEditText.String = modCashAndBank.sBPOrGLCode;
                }
                catch (Exception)
                {
                    oEditText.String = "";
                }
            }

            // retrieve data from the data row:
            // posting date
            oCurrForm = modCashAndBank.goApp.Forms.Item(FormUID);
            oEditText = (EditText)oCurrForm.Items.Item("10").Specific;
            oEditText.String = modCashAndBank.sPaymentPostDate.ToString();

            // tax date
            oEditText = (EditText)oCurrForm.Items.Item("90").Specific;
            oEditText.String = modCashAndBank.sPaymentTaxDate.ToString();

            // if payment will create a line then fill in

            if (modCashAndBank.bPaymentCreateLine & System.Convert.ToBoolean(((OptionBtn)oCurrForm.Items.Item("58").Specific).Selected))
            {
                // Check if the G/L account is a foreign curreny, if so, then specify accordingly
                if (Strings.Len(modCashAndBank.sFCCurr) != 0)
                {
                    oCombo = (ComboBox)oCurrForm.Items.Item("74").Specific;
                    // bCloseDialogBox is true only while the currency is being selected, so
                    // handlers triggered by that selection can read it. It is false again right
                    // after.
                    modCashAndBank.bCloseDialogBox = true;
                    oCombo.Select(modCashAndBank.sFCCurr, SAPbouiCOM.BoSearchKey.psk_ByValue);
                    modCashAndBank.bCloseDialogBox = false;

                    if ((object)((EditText)oCurrForm.Items.Item("72").Specific).Value !=
                        modCashAndBank.dFCRate)
                    {
                        ((EditText)oCurrForm.Items.Item("72").Specific).Value = modCashAndBank.dFCRate.ToString();
                    }
                }

                // The payment line is filled exactly as on the incoming form: account in column 8,
                // details in column 3, amount in column 10000028 or 10000016, and the VAT code in
                // column 4 when one was read.
                oMatrix = (Matrix)oCurrForm.Items.Item("71").Specific;
                oEditText = (EditText)oMatrix.Columns.Item("8").Cells.Item(1).Specific;
                oEditText.Value = modCashAndBank.sPaymentGLAccount.ToString();

                oEditText = (EditText)oMatrix.Columns.Item("3").Cells.Item(1).Specific;
                oEditText.String = modCashAndBank.sPaymentDetails.ToString();

                if (Strings.Len(modCashAndBank.sFCCurr) != 0)
                {
                    oEditText = (EditText)oMatrix.Columns.Item("10000028").Cells.Item(1).Specific;
                }
                else
                {
                    oEditText = (EditText)oMatrix.Columns.Item("10000016").Cells.Item(1).Specific;
                }


                lCounter = -100;

                if (Strings.Len(modCashAndBank.sFCCurr) != 0)
                {
                    oEditText.String = modTools.ConvertDoubleToString(Conversion.Val(modCashAndBank.sPaymentAmountFC));
                }
                else
                {
                    oEditText.String = modTools.ConvertDoubleToString(Conversion.Val(modCashAndBank.sPaymentAmount));
                }

                lCounter = 0;

                // Also set the VAT code given
                if (!string.IsNullOrEmpty(modCashAndBank.sPaymentVAT))
                {
                    oCombo = (ComboBox)oMatrix.Columns.Item("4").Cells.Item(1).Specific;
                    oCombo.Select(modCashAndBank.sPaymentVAT, SAPbouiCOM.BoSearchKey.psk_ByValue);
                }
            }

            // The series must be adjusted depending on the payment account
            var sAcctCode = "OP";
            // Series handling is the same as on the incoming form, with "OP" passed to getSeries.
            RetVal = modPayBP.getSeries(sAcctCode, ref modCashAndBank.sGLAccount);

            // Manual payment numbering
            if (RetVal == -101)
            {

            }
            else if (RetVal == -100)
            {
                // Do nothing
            }
            else if (RetVal == -99)
            {
                // Do nothing
            }
            else
            {
                // Apply the payment series
                oCombo = (ComboBox)oCurrForm.Items.Item("87").Specific;
                oCombo.Select(Convert.ToString(RetVal), SAPbouiCOM.BoSearchKey.psk_ByValue);
            }

            // Reference
            oEditText = (EditText)oCurrForm.Items.Item("22").Specific;
            oEditText.String = modCashAndBank.sPaymentReference.ToString();

            oEditText = (EditText)oCurrForm.Items.Item("59").Specific;
            // Item 22 gets the reference, and item 59 gets at most the first 50 characters of the
            // details.
            oEditText.String = Strings.Mid(modCashAndBank.sPaymentDetails.ToString(), 1, 50).ToString();

            // these values are only used one time, reset them
            modCashAndBank.sPaymentDetails = "";
            // After these lines, the details, reference, project and VAT code are empty for the
            // next row.
            modCashAndBank.sPaymentReference = "";
            modCashAndBank.sPaymentProject = "";
            modCashAndBank.sPaymentVAT = "";
            // This is the same hidden BP_SCBStNr item as on the incoming form, holding the
            // statement number that HasFormExtraFields looks for.
            oItem = oCurrForm.Items.Add("BP_SCBStNr", SAPbouiCOM.BoFormItemTypes.it_STATIC);
            oItem.Left = 410;
            oItem.Top = 400;
            oItem.Width = 40;

            oItem.Visible = false;
            oStaticText = (StaticText)oItem.Specific;
            oStaticText.Caption = modCashAndBank.sDocumentNumber;

            // Only the account path is shown and submitted at once. The customer path is shown
            // after its remarks are set, and the supplier path as it is.
            if (System.Convert.ToBoolean(modCashAndBank.bRadioButtonAccount))
            {
                // On the account path the form is shown and brought to the front with Select, and
                // item 1 is clicked before the remark branch below is reached.
                oCurrForm.Visible = true;
                oCurrForm.Select();
                oItem = oCurrForm.Items.Item("1");
                oItem.Click(BoCellClickType.ct_Regular);
            }

            // If Outgoing A/R, mark it as an A/R credit memo
            if (System.Convert.ToBoolean(modCashAndBank.bRadioButtonCustomer))
            {
                // On the customer path the remark is written before the form is shown. When none
                // of the three option flags is set, this method never makes the form visible.
                oCurrForm = modCashAndBank.goApp.Forms.Item(FormUID);
                oEditText = (EditText)oCurrForm.Items.Item("26").Specific;
                oEditText.String = "Cash and Bank: A/R Credit Memo";
                oCurrForm.Visible = true;
            }
            else if (System.Convert.ToBoolean(modCashAndBank.bRadioButtonSupplier))
            {
                oCurrForm.Visible = true;
            }
        }

        /// <summary>
        /// checks if all amount fields are correctly filled in
        /// </summary>
        public static bool AreOutgoingAmountsCorrect(ref string FormUID)
        {
            // No amount field is read, and the result is true for every form UID.
            bool functionReturnValue = true;
            return functionReturnValue;
        }

        /// <summary>
        /// The new draft document entry number will be saved in the extra fields
        /// </summary>
        public static void SaveOutgoingDocEntryNumber(ref string FormUID)
        {
            Form oCurrForm = null;
            Matrix oMatrix = null;
            EditText oEdit = null;
            StaticText oStat = null;

            Recordset oRecordset = null;
            double lCount = 0;
            string sSQL = null;

            // Same steps as SaveIncomingDocEntryNumber: the form is closed when Left is above
            // -100, and the highest OPDF DocEntry is stored in sDocEntryNumber, or "-1" when the
            // recordset has no rows.
            oCurrForm = modCashAndBank.goApp.Forms.Item(FormUID);

            if (oCurrForm.Left > -100)
            {
                oCurrForm.Close();
            }

            oRecordset = (Recordset)modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoRecordset);

            if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB) {
                sSQL = "SELECT MAX(\"DocEntry\") FROM OPDF";
            } else {
				sSQL = "SELECT MAX(DocEntry) FROM OPDF";
			}

			oRecordset.DoQuery(sSQL);

            if (oRecordset.RecordCount != 0)
            {
                modCashAndBank.sDocEntryNumber = oRecordset.Fields.Item(0).Value.ToString();
            }
            else
            {
                modCashAndBank.sDocEntryNumber = "-1";
            }
        }
        /// <summary>
        /// Saves the Draft invoice number for Payment of Domestic and Overseas Invoices reference
        /// </summary>
        public static void SaveIncomingDocInvoiceNum()
        {
            // Opens user table BPCBIPREF through the company object, sets the user fields at
            // positions 1, 2 and 3 to the integers 1, 2 and 3, and adds the row. No value from the
            // current payment is written.
            SAPbobsCOM.UserTable oUsrTbl = null;
            oUsrTbl = (SAPbobsCOM.UserTable)modCashAndBank.oCmp.UserTables.Item("BPCBIPREF");
            oUsrTbl.UserFields.Fields.Item(1).Value = 1;
            oUsrTbl.UserFields.Fields.Item(2).Value = 2;
            oUsrTbl.UserFields.Fields.Item(3).Value = 3;
            oUsrTbl.Add();
        }
    }

}
