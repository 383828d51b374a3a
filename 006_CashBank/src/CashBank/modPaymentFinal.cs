/*
 * Finalizes the bank statement shown in a SAP Business One form. SaveBankStatementAsFinal first
 * validates the header, the statement sequence (CheckStatementOrder) and every matrix row
 * (DoFinalChecks, which calls CheckPaymentRef and CheckDocType). Only then does
 * ConvertPaymentsToFinal call one posting routine per row and stamp the resulting payments and
 * statement lines. It then deletes the statement's payment drafts and updates the account's next
 * statement number and the carried balance of later statements. Values pass to other modules
 * through modCashAndBank fields such as sDocumentNumber, sBankStatementPaymentDoc and
 * sPaymentMeansTotalAmount. Every SQL text is built twice: with quoted identifiers for HANA and
 * unquoted for the other server type.
 */
using System;
using System.Linq;
using SAPbouiCOM;
using SAPbobsCOM;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CashBank
{
	internal static class modPaymentFinal
	{
		/// <summary>
		/// Returns a boxed result: true when ConvertPaymentsToFinal succeeds, false when it fails
		/// or CheckStatementOrder rejects the statement, and null from the other early exits
		/// (nonzero difference, closed period, empty matrix, a failing row). A caller testing for
		/// true therefore treats null as not finalized.
		/// </summary>
		public static object SaveBankStatementAsFinal(ref string FormUID)
		{
			object functionReturnValue = null;
			SAPbouiCOM.Form oForm = null;
			SAPbouiCOM.Matrix oMatrix = null;
			SAPbouiCOM.Column oCol = null;
			SAPbouiCOM.Cells oCells = null;
			SAPbouiCOM.StaticText oCode = null;
			SAPbouiCOM.EditText oCodeValue = null;
			bool bDocumentIsCash = false;
			bool bDocumentInError = false;

			oForm = modCashAndBank.goApp.Forms.Item(FormUID);


			bDocumentInError = false;

			// In update mode, clicking item "1" submits the pending edits through the form's own
			// button before any check reads the data.
			if (oForm.Mode == SAPbouiCOM.BoFormMode.fm_UPDATE_MODE) {
				oForm.Items.Item("1").Click(SAPbouiCOM.BoCellClickType.ct_Regular);
			}

			modCashAndBank.goApp.SetStatusBarMessage("validate document...", SAPbouiCOM.BoMessageTime.bmt_Short, false);


			short iRow = 0;

			bool bRes = false;

			// Every step below depends on this account check. Each later check that fails shows
			// its message and leaves before any payment is created.
			if (modCashAndBank.CheckExistenceOfGLAccount(ref FormUID)) {

				if (CheckStatementOrder(FormUID) == false) {
					return false;
				}

				// For accounts that are not cash, the difference kept in modCashAndBank.dBP_LDiff
				// must be exactly zero; otherwise error 37 stops the save.
				if (!modCashAndBank.bTypeOfAccountIsCash) {

					if (Convert.ToDouble(modCashAndBank.dBP_LDiff.ToString()) != 0) {
						short tmpErrN = 37;
						modTools.DisplayError(ref tmpErrN);
						return functionReturnValue;
					}
				}

				// The posting period check must pass; its message is shown in a modal box instead
				// of the status bar.
				if (modCheck.CheckCurrentPeriod(ref FormUID) == false) {
					short tmpErrN = 96;
					modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(tmpErrN), 1, "Ok", "", "");
					return functionReturnValue;
				}


				//checks if the overview matrix is empty.
				//if so it's not required to do further validations 

				oMatrix = (SAPbouiCOM.Matrix) (oForm.Items.Item("BP_Matrix").Specific);
				// The status column is read only for its cell count, which equals the number of
				// matrix rows.
				oCells = oMatrix.Columns.Item("BP_MStatus").Cells;
				// A matrix holding one row that IsNewLine reports as new counts as empty. The
				// non-short-circuit & evaluates IsNewLine(1) even when there are more rows.
				if (oCells.Count == 1 & modCBformOP.IsNewLine(1)) {
					return functionReturnValue;
				}

				// Rows are 1-based. All rows must pass DoFinalChecks before anything is posted, so
				// a failure on row 3 also leaves rows 1 and 2 unposted. The message appends that
				// row number to resource text 64.
				iRow = 1;
				while (iRow <= oCells.Count) {

					bRes = DoFinalChecks(ref FormUID, ref iRow);

					if (!bRes) {
						short tmpErrN = 64;
						modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(tmpErrN) + iRow, 1, "Ok", "", "");
						bDocumentInError = true;
						return functionReturnValue;
					}
					iRow += 1;
				}

				if (bDocumentInError == false) {

					//make the payments final

					bRes = Convert.ToBoolean(ConvertPaymentsToFinal(ref FormUID));

					if (bRes) {
						// After a successful run the shared statement number is reset to 0 and
						// GetHeaderValues reloads the header from the stored data.
						modCashAndBank.sCurrentStatementNumber = 0;
						modCBformOP.GetHeaderValues(ref FormUID);
					} else {
						bDocumentInError = true;
					}
				}
			}

			functionReturnValue = !bDocumentInError;

			return functionReturnValue;
		}




		/// <summary>
		/// Runs every per-row rule in order and stops at the first failure. The called checks show
		/// their own messages, and this method returns only the flag.
		/// </summary>
		private static bool DoFinalChecks(ref string FormUID, ref short iRow)
		{
			bool functionReturnValue = false;

			SAPbouiCOM.Form oForm = null;
			SAPbouiCOM.Matrix oMatrix = null;

			SAPbouiCOM.EditText oVal = null;
			SAPbouiCOM.ComboBox oDocType = null;

			short iErrN = 0;

			string sExernalDocument = null;
			string sGLAccountInTransit = null;
			string sGLAccountInMatrix = null;
			string sDebitCredit = null;


			oForm = modCashAndBank.goApp.Forms.Item(FormUID);

			oMatrix = (SAPbouiCOM.Matrix) (oForm.Items.Item("BP_Matrix").Specific);

			oDocType = (SAPbouiCOM.ComboBox) (oMatrix.Columns.Item("BP_MDocTyp").Cells.Item(iRow).Specific);
			oVal = (SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MDocNr").Cells.Item(iRow).Specific);

			// Selected is null when no document type is chosen; the payment-reference check is
			// then skipped for the row.
			if ((oDocType.Selected != null)) {
				//if the payment is a link to a document there should also be a reference from the AR invoice to the payment
				if (oDocType.Selected.Value == "P" & !string.IsNullOrEmpty(oVal.Value)) {
					if (CheckPaymentRef(ref FormUID, ref iRow) == false) {
						return false;
					}
				}
			}

			//validate if the intern document already has an entry
			if (Convert.ToBoolean(modCheck.CheckExistingDocument(ref FormUID, iRow)) == false) {
						return false;
			}

			sExernalDocument = (((SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MExDoc").Cells.Item(iRow).Specific).String);


			sGLAccountInTransit = modCashAndBank.GetGLAccountInTransit(ref FormUID);

			sGLAccountInMatrix = ((SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MGLAcc").Cells.Item(iRow).Specific).String;

			// The checkbox state becomes "True" or "False" text and is parsed back at the branch
			// below. A checked box lets a partner row skip the document type check.
			bool tmpBool = (bool) (((SAPbouiCOM.CheckBox) (oMatrix.Columns.Item("BP_DMCM").Cells.Item(iRow).Specific)).Checked);
			sDebitCredit = tmpBool.ToString();

			// Example: a partner row with external document "4711" and the box unchecked must have
			// an "A" draft. The same row with external document "0", or with the box checked,
			// needs no draft check.
			if (!string.IsNullOrEmpty(((SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MBPCode").Cells.Item(iRow).Specific)).String)) {
				//there's a partner in the matrix
				if (!(string.IsNullOrEmpty(sExernalDocument) | sExernalDocument == "0")) {
					//there's also an external document 
					if (!Convert.ToBoolean(sDebitCredit)) {
						//check if the right doctype is filled out A/P invoice
						if (CheckDocType(ref oMatrix, iRow, "A") == false) {
										return false;
						}
					}
				}
			} else {
				//check if the right doctype is filled out A/P invoice
				if (CheckDocType(ref oMatrix, iRow, "A") == false) {
							return false;
				}

				//available as of 720 PL2
				if (modFCurr.CheckForeignCurrencySpell(FormUID, iRow) == false) {
							return false;
				}
			}

			functionReturnValue = true;

			return functionReturnValue;
		}

		/// <summary>
		/// Compares the row's payment draft with the row amount and the header G/L account. It
		/// returns true for outgoing rows of debtor partners without comparing.
		/// </summary>
		private static bool CheckTotalTransferAccountAndStatus(ref SAPbouiCOM.Form oForm, short iRow)
		{
			bool functionReturnValue = false;
			SAPbouiCOM.Matrix oMatrix = null;
			SAPbobsCOM.Recordset oRecSet = null;
			string sSql = null;
			string sCorrectCoAccntNumber = null;
			bool BPMFormat = false;
			SAPbouiCOM.EditText oVal = null;
			SAPbouiCOM.EditText oDPMNumber = null;
			oMatrix = (SAPbouiCOM.Matrix) (oForm.Items.Item("BP_Matrix").Specific);
			SAPbouiCOM.EditText oEGlAcc = (SAPbouiCOM.EditText) (oForm.Items.Item("BP_EGlAcc").Specific);

			oVal = (SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MPayDo").Cells.Item(iRow).Specific);

			//the reference number may not be empty

			if (string.IsNullOrEmpty(((SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MPayDo").Cells.Item(iRow).Specific)).String)) {
				// An empty draft cell is written back as "0", so the query below gets DocEntry 0
				// instead of an empty condition.
				oVal.String = "0";
			}

			oRecSet = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
				sSql = "SELECT \"DocTotal\", \"TrsfrAcct\", \"Status\" FROM OPDF Where \"DocEntry\" = " + Conversion.Val(oVal.String);
			} else {
				sSql = "SELECT DocTotal, TrsfrAcct, Status FROM OPDF Where DocEntry = " + Conversion.Val(oVal.String);
			}


			oRecSet.DoQuery(sSql);
			// The incoming column wins when its Val is positive; otherwise the outgoing column is
			// used and BPMFormat is set. Example: In "150" and Out "0" compare against 150; In "0"
			// and Out "80" compare against 80 with BPMFormat true.
			if (Conversion.Val(((SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MIn").Cells.Item(iRow).Specific)).Value) > 0) {
				sCorrectCoAccntNumber = ((SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MIn").Cells.Item(iRow).Specific)).Value;
				BPMFormat = false;
			} else {
				sCorrectCoAccntNumber = ((SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MOut").Cells.Item(iRow).Specific)).Value;
				BPMFormat = true;
			}

			oDPMNumber = (SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MBPCode").Cells.Item(iRow).Specific);

			if (!string.IsNullOrEmpty(oDPMNumber.String)) {
				// An outgoing amount for a partner that IsBusinessPartnerDebtor reports as a
				// debtor is accepted here without reading the draft row.
				if (BPMFormat & modCashAndBank.IsBusinessPartnerDebtor((oDPMNumber.String))) {
					return true;
				}
			}

			// Both conditions must hold: the draft DocTotal equals the Val of the chosen amount,
			// and TrsfrAcct equals the header account text exactly. Example: DocTotal 150, amount
			// "150.00" and matching accounts return true; anything else shows error 38.
			if (Convert.ToDouble(oRecSet.Fields.Item("DocTotal").Value)  == Microsoft.VisualBasic.Conversion.Val(sCorrectCoAccntNumber) & Convert.ToString(oRecSet.Fields.Item("TrsfrAcct").Value) == Convert.ToString(oEGlAcc.String))  {
				functionReturnValue = true;
			} else {
				short iErrN = 38;
				modTools.DisplayError(ref iErrN);
				functionReturnValue = false;
			}

			return functionReturnValue;
		}

		/// <summary>
		/// Checks that the row's payment draft has the expected DocType. The result starts false,
		/// so a row with an empty draft cell fails without a message.
		/// </summary>
		private static bool CheckDocType(ref SAPbouiCOM.Matrix oMatrix, int iRow, string sDocTypeValue)
		{
			bool functionReturnValue = false;
			SAPbobsCOM.Recordset rs = null;

			object sBPCode = null;
			string sPaymentDraft = null;
			string sSql = null;

			sBPCode = ((SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MBPCode").Cells.Item(iRow).Specific)).String;
			sPaymentDraft = ((SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MPayDo").Cells.Item(iRow).Specific)).String;

			// Conversion.Val turns the draft text into the numeric DocEntry, reading leading
			// digits only, e.g. "57 " gives 57.
			if (!string.IsNullOrEmpty(sPaymentDraft)) {
				rs = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

				if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
					sSql = "SELECT \"DocType\" FROM OPDF WHERE \"DocEntry\" = " + Conversion.Val(sPaymentDraft);
				} else {
					sSql = "SELECT DocType FROM OPDF WHERE DocEntry = " + Conversion.Val(sPaymentDraft);
				}

				rs.DoQuery(sSql);

				// Only the first column of the first returned row is compared; a mismatch shows
				// error 41.
				if (Convert.ToString(rs.Fields.Item(0).Value) == sDocTypeValue) {
					functionReturnValue = true;
				} else {
					short iErrN = 41;
					modTools.DisplayError(ref iErrN);
					functionReturnValue = false;
				}
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Posts every matrix row in order, then cleans up the statement's drafts and updates
		/// account and statement values. It returns "True" or "False" as text. Rows posted before a
		/// failing row keep their postings and updates, because the early return undoes nothing.
		/// </summary>
		private static object ConvertPaymentsToFinal(ref string FormUID)
		{
			object functionReturnValue = null;
			SAPbouiCOM.Form oForm = null;
			SAPbouiCOM.Matrix oMatrix = null;
			SAPbouiCOM.Cells oCells = null;
			SAPbouiCOM.EditText oPaymentDraft = null;
			SAPbouiCOM.EditText oEGlAcc = null;
			SAPbobsCOM.Recordset oRecSet = null;

			string sSql = null;
			string sStatementNumber = null;
			string sGLAccountNumber = null;


			oForm = modCashAndBank.goApp.Forms.Item(FormUID);
			oMatrix = (SAPbouiCOM.Matrix) (oForm.Items.Item("BP_Matrix").Specific);

			oCells = oMatrix.Columns.Item("BP_MPayDo").Cells;

			oEGlAcc = (SAPbouiCOM.EditText) (oForm.Items.Item("BP_EGlAcc").Specific);

			//gets the G/L account number of the current bank statement 

			sGLAccountNumber = oEGlAcc.String;

			// The document number caption is stored in shared state here; the external-document
			// updates below read it back from modCashAndBank.
			modCashAndBank.sDocumentNumber = (((SAPbouiCOM.StaticText) (oForm.Items.Item("BP_LDocNr").Specific)).Caption);

			oRecSet = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

			String queryString = null;

			// The header account's U_BP_OPSe and U_BP_IPSe values are later passed to
			// GetSpecificSeriesNextNumber; empty values fall back to GetDefaultSeriesNextNumber.
			// Fields are read from the first returned row.
			SAPbobsCOM.Recordset gLAccountOutgoingSequenceRecordset = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
				queryString = "Select \"U_BP_OPSe\", \"U_BP_IPSe\" From OACT Where \"AcctCode\" = '" + modTools.SolveSingleQuotation(sGLAccountNumber) + "'";
			} else {
				queryString = "Select U_BP_OPSe, U_BP_IPSe From OACT Where AcctCode = '" + modTools.SolveSingleQuotation(sGLAccountNumber) + "'";
			}

			gLAccountOutgoingSequenceRecordset.DoQuery(queryString);

			String outgoingPaymentSequence = Convert.ToString(gLAccountOutgoingSequenceRecordset.Fields.Item(0).Value).ToString();
			String incomingPaymentSequence = Convert.ToString(gLAccountOutgoingSequenceRecordset.Fields.Item(1).Value).ToString();
			String outgoingPaymentNextNumber = null;
			String incomingPaymentNextNumber = null;

			string bRetValue = null;

			//for each item create the specific payment 
			int iRow = 0;
			iRow = 1;
			// The loop bound is the BP_MPayDo cell count, which is the number of matrix rows.
			while (iRow <= oCells.Count) {

				//gets the current bank statement sequence (from the right order)
				oPaymentDraft = (SAPbouiCOM.EditText) (oCells.Item(iRow).Specific);

				// The row's draft text is published in modCashAndBank before this row's posting
				// routine is called.
				modCashAndBank.sBankStatementPaymentDoc = (oPaymentDraft.String);

				//creates the payments 
				bool bIsPettyCash = (bool) (((SAPbouiCOM.CheckBox) (oMatrix.Columns.Item("BP_DMCM").Cells.Item(iRow).Specific)).Checked);

				double dOutgoingAmount = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_MOut");
				double dIncomingAmount = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_MIn");

				String glAccNumber = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MGLAcc");
				String bpCode = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MBPCode");

				String externalDocument = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MExDoc");

				// The routine is chosen by the BP_DMCM box, then the G/L account cell, then the
				// outgoing amount, then the external document. A positive outgoing amount selects
				// the outgoing routine; zero or less falls to the incoming one. Example: box
				// clear, no G/L account, Out 80 and external document "0" call
				// OutgoingToVendorPayment.
				if (bIsPettyCash) {

					if (dOutgoingAmount > 0) {
						modTools.WriteTimer("Begin OutgoingToCustomerMN");
						bRetValue = Convert.ToString(modPayBP.OutgoingToCustomerMN(ref FormUID, ref iRow));
						modTools.WriteTimer("End   OutgoingToCustomerMN");

					} else {

						modTools.WriteTimer("Begin IncomingFromVendorMN");
						bRetValue = Convert.ToString(modPayBP.IncomingFromVendorMN(ref FormUID, ref iRow));
						modTools.WriteTimer("End   IncomingFromVendorMN");

					}

				} else {

					// A filled G/L account cell sends the row to the journal entry routines
					// whether or not a partner code is also set.
					if (!string.IsNullOrEmpty(glAccNumber)) {

						//G/L Account

						if (dOutgoingAmount > 0) {
							
							modTools.WriteTimer("Begin OutgoingJE");
							bRetValue = Convert.ToString(modPayAmounts.OutgoingPayJE(ref FormUID, iRow));
							modTools.WriteTimer("End   OutgoingJE");

						} else {
							modTools.WriteTimer("Begin IncomingPayJE");
							bRetValue = Convert.ToString(modPayAmounts.IncomingPayJE(ref FormUID, iRow));
							modTools.WriteTimer("End   IncomingPayJE");

						}



					} else {

						// An external document counts only when it is non-empty and not "0"; such
						// rows use the DD routines.
						if (dOutgoingAmount > 0) {

							if (!string.IsNullOrEmpty(externalDocument) & externalDocument != "0") {
								//specific A/P down payment

								modTools.WriteTimer("Begin OutgoingToVendorDD");
								bRetValue = Convert.ToString(modPayBP.OutgoingToVendorDD(ref FormUID, ref iRow));
								modTools.WriteTimer("End   OutgoingToVendorDD");

							} else {

								modTools.WriteTimer("Begin OutgoingToVendorPayment");
								bRetValue = Convert.ToString(modPayBP.OutgoingToVendorPayment(ref FormUID, ref iRow));
								modTools.WriteTimer("End   OutgoingToVendorPayment");
							}

						} else {

							if (!string.IsNullOrEmpty(externalDocument) & externalDocument != "0") {
								modTools.WriteTimer("Begin IncomingFromCustomerDD");
								bRetValue = Convert.ToString(modPayBP.IncomingFromCustomerDD(ref FormUID, ref iRow));
								modTools.WriteTimer("End   IncomingFromCustomerDD");

							} else {

								modTools.WriteTimer("Begin IncomingFromCustomerPayment");
								bRetValue = Convert.ToString(modPayBP.IncomingFromCustomerPayment(ref FormUID, ref iRow));
								modTools.WriteTimer("End   IncomingFromCustomerPayment");
							}

						}

					}

				}


				//if the SL payment was successfully created the bank statement 
				//should also be updated 



				//Step 4. Update the Bank statement draft lines

				//Get the sequence number of the bank statement out the bank statement lines
				//the sequence numbers will be stored in the matrix when the bank statement will be saved 


				if (Convert.ToBoolean(bRetValue)) {
					//Step 4: if there's pay document available 
					oPaymentDraft = (SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MId").Cells.Item(iRow).Specific);
					// Conversion.Val of BP_MId gives the statement line Sequence used in the WHERE
					// clauses below, e.g. "12" becomes "12".
					sStatementNumber = Convert.ToString(Conversion.Val(oPaymentDraft.String));

					// incomeAmount holds the BP_MOut value and outcomeAmount holds BP_MIn. Their
					// sum is the row amount when one side is zero, and incomeAmount > 0 selects
					// the OVPM table below.
					double incomeAmount = Conversion.Val((((SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MOut").Cells.Item(iRow).Specific)).Value));
					double outcomeAmount = Conversion.Val((((SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MIn").Cells.Item(iRow).Specific)).Value));

					
					double transactionTotalOutgoing = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_FMOut");
					double transactionTotalIncoming = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_FMIn");	

					// Conversion.Str writes a '.' decimal separator whatever the culture and a
					// leading space for non-negative values. For example, FC amounts 0 and 250.5
					// give " 250.5", which still works as a number in the SQL text.
					string transactionTotal = Conversion.Str(transactionTotalIncoming + transactionTotalOutgoing);

					modCashAndBank.sPaymentMeansTotalAmount = Conversion.Str(incomeAmount + outcomeAmount);

					// Both next numbers are looked up again on every successful row, not once
					// before the loop.
					if (Microsoft.VisualBasic.Strings.Len(outgoingPaymentSequence) > 0) {
						outgoingPaymentNextNumber = modTools.GetSpecificSeriesNextNumber(outgoingPaymentSequence);
					} else {
						outgoingPaymentNextNumber = modTools.GetDefaultSeriesNextNumber(46);
					}

					if (Microsoft.VisualBasic.Strings.Len(incomingPaymentSequence) > 0) {
						incomingPaymentNextNumber = modTools.GetSpecificSeriesNextNumber(incomingPaymentSequence);
					} else {
						incomingPaymentNextNumber = modTools.GetDefaultSeriesNextNumber(24);
					}

					//get the document number of the created payment
					if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
						if (incomeAmount > 0) {
							// Finds the newest payment below the series' next number whose local
							// or foreign total matches the row. Example: next number 120, with
							// payments 118 and 95 both totalling 100, returns 118 first because of
							// the descending order.
							sSql = "SELECT \"DocNum\" FROM OVPM WHERE \"DocEntry\" < " + outgoingPaymentNextNumber + " AND (\"DocTotal\" = " + modCashAndBank.sPaymentMeansTotalAmount + " or \"DocTotalFC\"=" + transactionTotal + ") ORDER BY \"DocEntry\" DESC";
						} else {
							sSql = "SELECT \"DocNum\" FROM ORCT WHERE \"DocEntry\" < " + incomingPaymentNextNumber + " AND (\"DocTotal\" = " + modCashAndBank.sPaymentMeansTotalAmount + " or \"DocTotalFC\"=" + transactionTotal + ") ORDER BY \"DocEntry\" DESC";
						}
					} else {
						if (incomeAmount > 0) {
							sSql = "SELECT DocNum FROM OVPM WHERE DocEntry < " + outgoingPaymentNextNumber + " AND (DocTotal = " + modCashAndBank.sPaymentMeansTotalAmount + " or DocTotalFC=" + transactionTotal + ") ORDER BY DocEntry DESC";
						} else {
							sSql = "SELECT DocNum FROM ORCT WHERE DocEntry < " + incomingPaymentNextNumber + " AND (DocTotal = " + modCashAndBank.sPaymentMeansTotalAmount + " or DocTotalFC=" + transactionTotal + ") ORDER BY DocEntry DESC";
						}
					}

					oRecSet.DoQuery(sSql);

					// Only the first row of that result is used as the payment number.
					string sPaymentNr = Convert.ToString(oRecSet.Fields.Item(0).Value);

					if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
						// The statement line keyed by account and Sequence receives the payment
						// number and the status 'Final'. CheckStatementOrder and the balance step
						// below read that status.
						sSql = "UPDATE OBNK SET \"U_BP_PayDo\" = " + oRecSet.Fields.Item(0).Value + ", \"U_BP_Statu\" = 'Final' WHERE (\"AcctCode\" = '" + modTools.SolveSingleQuotation(sGLAccountNumber) + "' AND \"Sequence\" = " + sStatementNumber + ")";
					} else {
						sSql = "UPDATE OBNK SET U_BP_PayDo = " + oRecSet.Fields.Item(0).Value + ", U_BP_Statu = 'Final' WHERE (AcctCode = '" + modTools.SolveSingleQuotation(sGLAccountNumber) + "' AND Sequence = " + sStatementNumber + ")";
					}


					oRecSet.DoQuery(sSql);

					if ((modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)) {
						if (incomeAmount > 0) {
							// This stamp links the payment to the statement line Sequence and the
							// document number caption. It is built for every row, but the next
							// check runs it only for partner rows.
							sSql = "UPDATE OVPM SET \"U_BP_Confd\" = 'Y', \"U_BP_Seque\" = " + sStatementNumber + ", \"U_BP_DocNr\" = " + ((SAPbouiCOM.StaticText) (oForm.Items.Item("BP_LDocNr").Specific)).Caption + " WHERE \"DocNum\" = " + sPaymentNr;
						} else {
							sSql = "UPDATE ORCT SET \"U_BP_Confd\" = 'Y', \"U_BP_Seque\" = " + sStatementNumber + ", \"U_BP_DocNr\" = " + ((SAPbouiCOM.StaticText) (oForm.Items.Item("BP_LDocNr").Specific)).Caption + " WHERE \"DocNum\" = " + sPaymentNr;
						}
					} else {
						if (incomeAmount > 0) {
							sSql = "UPDATE OVPM SET U_BP_Confd = 'Y', U_BP_Seque = " + sStatementNumber + ", U_BP_DocNr = " + ((SAPbouiCOM.StaticText) (oForm.Items.Item("BP_LDocNr").Specific)).Caption + " WHERE DocNum = " + sPaymentNr;
						} else {
							sSql = "UPDATE ORCT SET U_BP_Confd = 'Y', U_BP_Seque = " + sStatementNumber + ", U_BP_DocNr = " + ((SAPbouiCOM.StaticText) (oForm.Items.Item("BP_LDocNr").Specific)).Caption + " WHERE DocNum = " + sPaymentNr;
						}

					}


					// Only rows with a partner code execute the stamp; for G/L account rows the
					// text in sSql is built but not run.
					if (!string.IsNullOrEmpty(((SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MBPCode").Cells.Item(iRow).Specific)).String)) {
						oRecSet.DoQuery(sSql);
					}

					//update the pament number in case of externaldocument

					//there's an external Document and that one is filld out

					if (!(string.IsNullOrEmpty(((SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MExDoc").Cells.Item(iRow).Specific)).String) | ((SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MExDoc").Cells.Item(iRow).Specific)).String == "0")) {
						if ((modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)) {
							if (modCashAndBank.IsBusinessPartnerDebtor((((SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MBPCode").Cells.Item(iRow).Specific)).String))) {
								sSql = "UPDATE ORCT SET \"U_BP_Confd\" = 'Y', \"U_BP_Seque\" = " + sStatementNumber + ", \"U_BP_DocNr\" = " + modCashAndBank.sDocumentNumber + " WHERE \"DocNum\" = " + Conversion.Val(((SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MExDoc").Cells.Item(iRow).Specific)).String);
							} else {
								sSql = "UPDATE OVPM SET \"U_BP_Confd\" = 'Y', \"U_BP_Seque\" = " + sStatementNumber + ", \"U_BP_DocNr\" = " + modCashAndBank.sDocumentNumber + " WHERE \"DocNum\" = " + Conversion.Val(((SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MExDoc").Cells.Item(iRow).Specific)).String);
							}
						} else {
							if (modCashAndBank.IsBusinessPartnerDebtor((((SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MBPCode").Cells.Item(iRow).Specific)).String))) {
								sSql = "UPDATE ORCT SET U_BP_Confd = 'Y', U_BP_Seque = " + sStatementNumber + ", U_BP_DocNr = " + modCashAndBank.sDocumentNumber + " WHERE DocNum = " + Conversion.Val(((SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MExDoc").Cells.Item(iRow).Specific)).String);
							} else {
								sSql = "UPDATE OVPM SET U_BP_Confd = 'Y', U_BP_Seque = " + sStatementNumber + ", U_BP_DocNr = " + modCashAndBank.sDocumentNumber + " WHERE DocNum = " + Conversion.Val(((SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MExDoc").Cells.Item(iRow).Specific)).String);
							}
						}
						oRecSet.DoQuery(sSql);
					}

					// Progress is reported per finished row, e.g. "finalize document 3".
					modCashAndBank.goApp.SetStatusBarMessage("finalize document " + iRow, SAPbouiCOM.BoMessageTime.bmt_Short, false);

				} else {
					// On the first failed posting the header is reloaded and "False" is returned.
					// Later rows and the cleanup and balance steps after the loop do not run.
					bRetValue = Convert.ToString(false);
					functionReturnValue = bRetValue;
					modCBformOP.GetHeaderValues(ref FormUID);
					return functionReturnValue;
				}

				iRow += 1;
			}


			//delete the payment drafts of this bank statement

			string sDocNumber = null;
			string sDocEntry = null;

			// A second recordset runs the deletes, so the DocEntry list held in oRecSet is not
			// replaced while it is being read.
			SAPbobsCOM.Recordset oRecSet2 = null;
			string sSql2 = null;

			oRecSet2 = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

			sSql2 = null;

			// The statement's drafts are found through U_BP_DocNr, which holds the same document
			// number caption.
			sDocNumber = ((SAPbouiCOM.StaticText) (oForm.Items.Item("BP_LDocNr").Specific)).Caption;

			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
				sSql = "SELECT \"DocEntry\" FROM OPDF WHERE \"U_BP_DocNr\" = " + sDocNumber;
			} else {
				sSql = "SELECT DocEntry FROM OPDF WHERE U_BP_DocNr = " + sDocNumber;
			}

			oRecSet.DoQuery(sSql);

			// For each draft, its PDF2 and PDF4 rows keyed by DocNum are deleted before the loop
			// moves to the next DocEntry.
			while (!oRecSet.EoF) {
				sDocEntry = Convert.ToString(oRecSet.Fields.Item(0).Value);

				if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
					sSql2 = "DELETE FROM PDF2 WHERE \"DocNum\"=" + sDocEntry;
				} else {
					sSql2 = "DELETE FROM PDF2 WHERE DocNum=" + sDocEntry;
				}
				oRecSet2.DoQuery(sSql2);
				if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
					sSql2 = "DELETE FROM PDF4 WHERE \"DocNum\"=" + sDocEntry;
				} else {
					sSql2 = "DELETE FROM PDF4 WHERE DocNum=" + sDocEntry;
				}
				oRecSet2.DoQuery(sSql2);
				oRecSet.MoveNext();
			}

			// The draft headers are deleted last, because the loop above needed them to find the
			// entries.
			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
				sSql = "DELETE FROM OPDF WHERE \"U_BP_DocNr\" = " + ((SAPbouiCOM.StaticText) (oForm.Items.Item("BP_LDocNr").Specific)).Caption;
			} else {
				sSql = "DELETE FROM OPDF WHERE U_BP_DocNr = " + ((SAPbouiCOM.StaticText) (oForm.Items.Item("BP_LDocNr").Specific)).Caption;
			}



			oRecSet.DoQuery(sSql);


			//Step 5: update the system info in the bank statement setup 

			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
				// The next statement number for the account is the highest 'Final' StatemNo plus
				// one, e.g. highest 7 stores 8 in U_BP_NeSta.
				sSql = "SELECT MAX(\"StatemNo\") FROM OBNK WHERE \"AcctCode\" = '" + modTools.SolveSingleQuotation(sGLAccountNumber) + "' and \"U_BP_Statu\" = 'Final'";
			} else {
				sSql = "SELECT MAX(StatemNo) FROM OBNK WHERE AcctCode = '" + modTools.SolveSingleQuotation(sGLAccountNumber) + "' and U_BP_Statu = 'Final'";
			}

			oRecSet.DoQuery(sSql);
			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
				sSql = "UPDATE OACT SET \"U_BP_NeSta\" = " + (Convert.ToInt32(oRecSet.Fields.Item(0).Value) + 1) + " WHERE \"AcctCode\" = '" + modTools.SolveSingleQuotation(sGLAccountNumber) + "'";
			} else {
				sSql = "UPDATE OACT SET U_BP_NeSta = " + (Convert.ToInt32(oRecSet.Fields.Item(0).Value) + 1) + " WHERE AcctCode = '" + modTools.SolveSingleQuotation(sGLAccountNumber) + "'";
			}



			oRecSet.DoQuery(sSql);

			//2.3.6: if a payment was made WITH the D format there will be a balance issues

			string sBalance = null;
			// The new balance U_BP_NBala of the statement in BP_LBStaNr is read and formatted by
			// ConvertDoubleToString.
			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
				sSql = "select \"U_BP_NBala\" from OBNK where \"StatemNo\" = " + Conversion.Val(((SAPbouiCOM.EditText) (oForm.Items.Item("BP_LBStaNr").Specific)).String) + " and \"AcctCode\" = '" + modTools.SolveSingleQuotation(sGLAccountNumber) + "'";
			} else {
				sSql = "select U_BP_NBala from OBNK where StatemNo = " + Conversion.Val(((SAPbouiCOM.EditText) (oForm.Items.Item("BP_LBStaNr").Specific)).String) + " and AcctCode = '" + modTools.SolveSingleQuotation(sGLAccountNumber) + "'";
			}

			oRecSet.DoQuery(sSql);
			sBalance = modTools.ConvertDoubleToString(Convert.ToDouble(oRecSet.Fields.Item(0).Value));

			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
				// That balance, with the currency stripped, becomes U_BP_CBala of every later
				// statement of the account. Example: statement 5 with new balance 1000 sets 1000
				// on statements 6 and 7.
				sSql = "update OBNK set \"U_BP_CBala\" = " + modTools.StripCurrencyFromAmount(ref sBalance) + " where \"StatemNo\" > " + Conversion.Val(((SAPbouiCOM.EditText) (oForm.Items.Item("BP_LBStaNr").Specific)).String) + " and \"AcctCode\" = '" + modTools.SolveSingleQuotation(sGLAccountNumber) + "'";
			} else {
				sSql = "update OBNK set U_BP_CBala = " + modTools.StripCurrencyFromAmount(ref sBalance) + " where StatemNo > " + Conversion.Val(((SAPbouiCOM.EditText) (oForm.Items.Item("BP_LBStaNr").Specific)).String) + " and AcctCode = '" + modTools.SolveSingleQuotation(sGLAccountNumber) + "'";
			}



			oRecSet.DoQuery(sSql);


			// Success is returned as the text "True", matching the "False" text of the failure
			// branch.
			bRetValue = Convert.ToString(true);
			functionReturnValue = bRetValue;

			return functionReturnValue;
		}

		/// <summary>
		/// Decides whether the statement in BP_LBStaNr may be finalized, given the highest 'Final'
		/// statement of the same account. Any message it needs is shown here.
		/// </summary>
		public static bool CheckStatementOrder(string FormUID)
		{
			bool bStatementOrderIsValid = false;

			SAPbouiCOM.Form oForm = null;

			string sSql = null;
			string sStatementSequenceTE = null;
			string sGlAccount = null;

			SAPbobsCOM.Recordset oRecSet = null;

			SAPbouiCOM.EditText oCode = null;


			int iCurrentStatementSequence = 0;
			int iLastFinalSequence = 0;
			int iLastFinalSequenceNumber = 0;
			int iAnswer = 0;

			oForm = modCashAndBank.goApp.Forms.Item(FormUID);

			oRecSet = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

			// The statement number text must convert with Convert.ToInt32; non-numeric text throws
			// a FormatException instead of returning false.
			sStatementSequenceTE = ((SAPbouiCOM.EditText) (oForm.Items.Item("BP_LBStaNr").Specific)).String;
			sGlAccount = ((SAPbouiCOM.EditText) (oForm.Items.Item("BP_EGlAcc").Specific)).String;

			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
				sSql = "select MAX(\"StatemNo\") from OBNK where \"U_BP_Statu\" = 'Final' and \"AcctCode\" = '" + modTools.SolveSingleQuotation(sGlAccount) + "'";
			} else {
				sSql = "select MAX(StatemNo) from OBNK where U_BP_Statu = 'Final' and AcctCode = '" + modTools.SolveSingleQuotation(sGlAccount) + "'";
			}

			oRecSet.DoQuery(sSql);

			// When the highest final number is zero or empty, no ordering rule applies and the
			// statement is accepted.
			if (Convert.ToInt32(oRecSet.Fields.Item(0).Value) != 0 & !string.IsNullOrEmpty(oRecSet.Fields.Item(0).Value.ToString())) {

				// Example: last final 4 and current 7 leave a gap. The query then looks for draft
				// statements 5 and 6 of the same account.
				if (Convert.ToInt32(sStatementSequenceTE) > Convert.ToInt32(oRecSet.Fields.Item(0).Value) + 1) {
					//there's a gap between the last final bank statement and the current one

					iCurrentStatementSequence = Convert.ToInt16(oRecSet.Fields.Item(0).Value);

					if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
						sSql = "select \"StatemNo\" from OBNK where \"U_BP_Statu\"='Draft' and \"StatemNo\" > " + iCurrentStatementSequence + " and \"StatemNo\" <" + Convert.ToInt32(sStatementSequenceTE) + " and \"AcctCode\" = '" + modTools.SolveSingleQuotation(sGlAccount) + "'";
					} else {
						sSql = "select StatemNo from OBNK where U_BP_Statu='Draft' and StatemNo > " + iCurrentStatementSequence + " and StatemNo <" + Convert.ToInt32(sStatementSequenceTE) + " and AcctCode = '" + modTools.SolveSingleQuotation(sGlAccount) + "'";
					}

					oRecSet.DoQuery(sSql);

					// Any draft in the gap blocks the save with message 78. With no draft there,
					// the user is asked to confirm.
					if (Convert.ToInt32(oRecSet.Fields.Item(0).Value) != 0 & !string.IsNullOrEmpty(oRecSet.Fields.Item(0).Value.ToString())) {
						//a previous bank statement is still draft
						short tmpErrN = 78;
						modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(tmpErrN), 1, "Ok", "", "");
						bStatementOrderIsValid = false;
					} else {
						short tmpErrN = 97;
						iAnswer = modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(tmpErrN), 2, "&OK", "&Cancel", "");
						// MessageBox returns the 1-based index of the clicked button, so 1 is
						// "&OK" and anything else rejects.
						if (iAnswer == 1) {
							bStatementOrderIsValid = true;
						} else {
							bStatementOrderIsValid = false;
						}
					}
				} else {
					// A current number at or below the last final one is re-finalizing an existing
					// statement. All rows stored under that number are checked.
					if (Convert.ToInt32(sStatementSequenceTE) < Convert.ToInt32(oRecSet.Fields.Item(0).Value) + 1) {
						if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
							sSql = "select \"StatemNo\", \"U_BP_Statu\" from OBNK where \"StatemNo\" = " + Convert.ToInt32(sStatementSequenceTE) + " and \"AcctCode\" = '" + modTools.SolveSingleQuotation(sGlAccount) + "'";
						} else {
							sSql = "select StatemNo, U_BP_Statu from OBNK where StatemNo = " + Convert.ToInt32(sStatementSequenceTE) + " and AcctCode = '" + modTools.SolveSingleQuotation(sGlAccount) + "'";
						}


						oRecSet.DoQuery(sSql);
						// A small state walk over the rows: 0 becomes 1 at a 'Final' row, and 1
						// becomes 2 at a later 'Draft' row. Example: Final then Draft ends at 2
						// and is accepted; Final alone ends at 1 and shows message 79.
						iLastFinalSequence = 0;
						iLastFinalSequenceNumber = 1;
						while (iLastFinalSequenceNumber <= oRecSet.RecordCount) {
							if (Convert.ToString(oRecSet.Fields.Item(1).Value) == "Final") {
								iLastFinalSequence = 1;
							}
							if (Convert.ToString(oRecSet.Fields.Item(1).Value) == "Draft" & iLastFinalSequence == 1) {
								iLastFinalSequence = 2;
							}
							oRecSet.MoveNext();
							iLastFinalSequenceNumber += 1;
						}
						oRecSet.MoveFirst();
						if (iLastFinalSequence == 2) {
							bStatementOrderIsValid = true;
						} else {
							short tmpErrN = 79;
							modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(tmpErrN), 1, "Ok", "", "");
							bStatementOrderIsValid = false;
						}
					} else {
						//the current bank statement is the next one after the last final bank statement
						bStatementOrderIsValid = true;
					}
				}
			} else {
				// Reached when no final statement number was found for the account.
				bStatementOrderIsValid = true;
			}

			return bStatementOrderIsValid;
		}



		/// <summary>
		/// Checks that the A/R invoice linked in the row's payment draft refers back to the
		/// document number in BP_MDocNr. Empty or ambiguous data returns false.
		/// </summary>
		private static bool CheckPaymentRef(ref string FormUID, ref short iRow)
		{
			bool functionReturnValue = false;
			SAPbouiCOM.Form oForm = null;

			SAPbouiCOM.Matrix oMatrix = null;
			SAPbobsCOM.Recordset oRecSet = null;

			string sSql = null;
			string sPayDocEntry = null;
			string sInvDocIDRef = null;
			string sInvType = null;
			string sInvDocInvRef = null;
			string sInvDocEntry = null;
			SAPbouiCOM.EditText oVal = null;


			oRecSet = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

			oForm = modCashAndBank.goApp.Forms.Item(FormUID);

			oMatrix = (SAPbouiCOM.Matrix) (oForm.Items.Item("BP_Matrix").Specific);

			oVal = (SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MPayDo").Cells.Item(iRow).Specific);
			sPayDocEntry = oVal.Value;

			// An empty draft cell fails without any message.
			if (string.IsNullOrEmpty(sPayDocEntry)) {
				functionReturnValue = false;
			} else {

				oVal = (SAPbouiCOM.EditText) (oMatrix.Columns.Item("BP_MDocNr").Cells.Item(iRow).Specific);
				sInvDocInvRef = oVal.Value;

				if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
					// The left join returns the draft's lines, or one row with empty line fields
					// when the draft has no lines.
					sSql = "Select T1.\"DocEntry\", T1.\"InvType\" from OPDF T0 Left Join PDF2 T1 On T0.\"DocEntry\" = T1.\"DocNum\"  Where T0.\"DocEntry\" = " + Conversion.Val(sPayDocEntry);
				} else {
					sSql = "Select T1.DocEntry, T1.InvType from OPDF T0 Left Join PDF2 T1 On T0.DocEntry = T1.DocNum  Where T0.DocEntry = " + Conversion.Val(sPayDocEntry);
				}

				oRecSet.DoQuery(sSql);

				// Exactly one line is required; zero or several show message 111.
				if (oRecSet.RecordCount <= 0 | oRecSet.RecordCount > 1) {
					//no payment

					short tmpErrN = 111;
					modCashAndBank.goApp.SetStatusBarMessage(modTools.LoadMyResString(tmpErrN), SAPbouiCOM.BoMessageTime.bmt_Medium, true);
					functionReturnValue = false;
					return functionReturnValue;
				}

				sInvDocIDRef = Convert.ToString(oRecSet.Fields.Item(0).Value);
				sInvType = Convert.ToString(oRecSet.Fields.Item(1).Value);

				//the linked document must be an A/R invoice
				if (sInvType != "13") {

					short tmpErrN = 110;
					modCashAndBank.goApp.SetStatusBarMessage(modTools.LoadMyResString(tmpErrN), SAPbouiCOM.BoMessageTime.bmt_Medium, true);
					functionReturnValue = false;
					return functionReturnValue;
				}

				// An empty invoice entry fails without a message; the type check above already
				// rejects drafts without lines.
				if (string.IsNullOrEmpty(sInvDocIDRef)) {
					functionReturnValue = false;
					return functionReturnValue;
				}

				if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
					sSql = "Select \"PaymentRef\" from OINV Where \"DocEntry\" = " + sInvDocIDRef;
				} else {
					sSql = "Select PaymentRef from OINV Where DocEntry = " + sInvDocIDRef;
				}

				oRecSet.DoQuery(sSql);

				// The invoice must be found exactly once before its PaymentRef is compared.
				if (oRecSet.RecordCount <= 0 | oRecSet.RecordCount > 1) {
					functionReturnValue = false;
					return functionReturnValue;
				}

				sInvDocEntry = Convert.ToString(oRecSet.Fields.Item(0).Value);

				// Example: the draft line points to invoice 310, whose PaymentRef is "A-17".
				// BP_MDocNr "A-17" passes; any other text shows message 109.
				if (sInvDocEntry == sInvDocInvRef) {
					functionReturnValue = true;
				} else {

					short tmpErrN = 109;
					modCashAndBank.goApp.SetStatusBarMessage(modTools.LoadMyResString(tmpErrN), SAPbouiCOM.BoMessageTime.bmt_Medium, true);
					functionReturnValue = false;
				}
			}
			return functionReturnValue;
		}
	}
}
