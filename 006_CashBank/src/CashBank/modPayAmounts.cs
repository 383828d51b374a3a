/*
 * Posts one row of the bank-statement matrix on form FormUID to SAP Business One through the DI
 * API, and works out the VAT carried by a row. IncomingPayJE2 and OutgoingPayJE2 read the amounts,
 * account, VAT code and dates directly from the row. Each adds a two-line journal entry against
 * the header GL account in BP_EGlAcc. IncomingPayJE and OutgoingPayJE instead take the account,
 * amounts, VAT group and currency from the payment draft named in the row's BP_MPayDo cell, and
 * add an incoming or vendor payment on account. When a VAT group is present, each posting method
 * checks it against OACT and OVTG, asks modPayBP.getSeries for a numbering series, and on failure
 * shows a message naming the row and returns false. The company connection, UI application,
 * statement number and the sFCCurr and bHandle flags are shared through modCashAndBank, and
 * CalVatAmount fills the BP_VAT_A and BP_FVAT cells that the journal-entry methods read.
 */
using System;
using SAPbouiCOM;
using SAPbobsCOM;
using Microsoft.VisualBasic;
using VB = Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CashBank
{
	/// <summary>
	/// Each method finds the matrix as item BP_Matrix on the form FormUID and addresses a single
	/// row by the row number it is given, so every column UID used here must exist on that form.
	/// </summary>
	internal static class modPayAmounts
	{
		/// <summary>
		/// Journal entry for a money-in row: debits the header GL account with the row's gross
		/// BP_MIn amount and credits the row's BP_MGLAcc account with the amount net of VAT.
		/// Returns true only when oj.Add returns 0; every other path shows resource message 65 with
		/// the row number and slErr, sometimes after a DisplayError message, and returns false.
		/// </summary>
		public static bool IncomingPayJE2(ref string FormUID, short LineNumber)
		{
			bool IncomingPayJE2 = false;
			bool returnValue = false;
			SAPbobsCOM.JournalEntries oj = null;
			// The journal entry object is created up front but only filled once the VAT and series
			// checks have passed; nothing reaches the database before oj.Add.
			oj = (SAPbobsCOM.JournalEntries) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oJournalEntries);
			SAPbouiCOM.Form oForm = null;
			SAPbouiCOM.Matrix oMatrix = null;
			SAPbouiCOM.Cells oCells = null;
			SAPbouiCOM.EditText oEdit = null;
			oForm = modCashAndBank.goApp.Forms.Item(FormUID);
			oMatrix = (SAPbouiCOM.Matrix) oForm.Items.Item("BP_Matrix").Specific;

			string slGLAcct = null;
			string slAcct = null;
			double llAmount = 0;
			double llNetAmount = 0;
			double llVatAmount = 0;
			string slDate = null;
			string slPostDate = null;
			string slTDate = null;
			string slVATCode = null;
			bool blTaxBook = false;
			string slPC = null;
			string slProject = null;
			string slDesc = null;
			string slRef = null;
			double llFAmount = 0;
			double llFRate = 0;
			double llFVat = 0;
			string slFCurr = null;
			int lErrCode = 0;
			string slErr = null;

			// The header GL account is the bank side of the entry and is also the key passed to
			// getSeries below.
			oEdit = (SAPbouiCOM.EditText) oForm.Items.Item("BP_EGlAcc").Specific;
			slGLAcct = oEdit.String;

			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MIn").Cells.Item(LineNumber).Specific;
			// Conversion.Val reads the leading number of a cell and yields 0 for an empty or
			// non-numeric cell, so blank foreign-currency columns simply give 0.
			llAmount = Conversion.Val(oEdit.Value);
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_FMIn").Cells.Item(LineNumber).Specific;
			llFAmount = Conversion.Val(oEdit.Value);
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_FCurr").Cells.Item(LineNumber).Specific;
			slFCurr = oEdit.Value;
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_FRate").Cells.Item(LineNumber).Specific;
			llFRate = Conversion.Val(oEdit.Value);
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_FVAT").Cells.Item(LineNumber).Specific;
			llFVat = Conversion.Val(oEdit.Value);
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_VAT_A").Cells.Item(LineNumber).Specific;
			llVatAmount = Conversion.Val(oEdit.Value);
			// Net is the gross row amount less the VAT already written into BP_VAT_A: a gross of
			// 119 with 19 VAT gives a net credit of 100.
			llNetAmount = llAmount - llVatAmount;

			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MGLAcc").Cells.Item(LineNumber).Specific;
			slAcct = oEdit.Value;
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_VAT").Cells.Item(LineNumber).Specific;
			slVATCode = oEdit.Value;
			// A non-empty VAT code switches on the tax path: the account and VAT-group checks
			// below, and AutoVAT on the credit line.
			if (string.IsNullOrEmpty(slVATCode))
			{
				blTaxBook = false;
			}
			else
			{
				blTaxBook = true;
			}
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_PC").Cells.Item(LineNumber).Specific;
			slPC = oEdit.Value;
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_Prj").Cells.Item(LineNumber).Specific;
			slProject = oEdit.Value;

			oEdit = (SAPbouiCOM.EditText) oForm.Items.Item("BP_EPDate").Specific;
			// Dates are parsed by ConvertStringToDate, held as strings through Convert.ToString,
			// and parsed back with Convert.ToDateTime when the entry is filled, so both
			// conversions use the current culture.
			slPostDate = Convert.ToString(modTools.ConvertStringToDate(oEdit.String));
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MDate").Cells.Item(LineNumber).Specific;
			slDate = Convert.ToString(modTools.ConvertStringToDate(oEdit.String));
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MTDate").Cells.Item(LineNumber).Specific;
			slTDate = Convert.ToString(modTools.ConvertStringToDate(oEdit.String));
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MDet1").Cells.Item(LineNumber).Specific;
			slDesc = oEdit.String;
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MRef").Cells.Item(LineNumber).Specific;
			slRef = oEdit.String;

			string slAccount = null;
			SAPbobsCOM.Recordset oRecordset = null;
			string slSql = null;

			// With a VAT code, two checks run before anything is posted: the row account's OACT
			// record, then the VAT group's OVTG tax account.
			if (blTaxBook)
			{
				oRecordset = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
				// HANA needs quoted identifiers, so each query is built in two spellings; values
				// spliced into string literals go through SolveSingleQuotation first.
				if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				{
					slSql = "select \"DfltVat\", \"VatChange\" from OACT where \"AcctCode\" = '" + modTools.SolveSingleQuotation(slAcct) + "'";
				}
				else
				{
					slSql = "select DfltVat, VatChange from OACT where AcctCode = '" + modTools.SolveSingleQuotation(slAcct) + "'";
				}
				oRecordset.DoQuery(slSql);
				// If the account is not found this check is skipped. Only when its VatChange flag
				// reads N must the row VAT code equal the account's DfltVat; otherwise the fixed
				// text becomes slErr and control jumps to TheverEnd.
				if (oRecordset.RecordCount > 0)
				{
					if (oRecordset.Fields.Item(1).Value.ToString() == "N")
					{
						if (slVATCode != oRecordset.Fields.Item(0).Value.ToString())
						{
							slErr = "VAT Group is not correct.";
							returnValue = false;
							goto TheverEnd;
						}
					}
				}
				if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				{
					slSql = "SELECT \"Account\" FROM OVTG Where \"Code\" = '" + modTools.SolveSingleQuotation(slVATCode) + "'";
				}
				else
				{
					slSql = "SELECT Account FROM OVTG Where Code = '" + modTools.SolveSingleQuotation(slVATCode) + "'";
				}
				oRecordset.DoQuery(slSql);
				// A VAT code with no OVTG row raises error 62, and one whose Account is empty
				// raises error 60; both then reach TheverEnd, where the row message follows with
				// no detail text.
				if (oRecordset.RecordCount == 0)
				{
					short lError = 62;
					modTools.DisplayError(ref lError);
					returnValue = false;
					// jump to error handling
					goto TheverEnd;
				}
				else
				{
					slAccount = Convert.ToString(oRecordset.Fields.Item(0).Value);
					if (string.IsNullOrEmpty(slAccount))
					{
						short lError = 60;
						modTools.DisplayError(ref lError);
						returnValue = false;
						// jump to error handling
						goto TheverEnd;
					}
				}
			}

			// getSeries is asked for the JE series of the header account. -101 stops the posting
			// with resource string 88 as the detail and falls through to TheverEnd. -100 and -99
			// leave oj.Series untouched, and any other value becomes the series.
			string slSeries = "JE";
			int lSeries = modPayBP.getSeries(slSeries, ref slGLAcct);
			if (lSeries == -101)
			{
				IncomingPayJE2 = false;
				short lError = 88;
				slErr = modTools.LoadMyResString(lError);
				returnValue = false;
			}
			else
			{
				if (lSeries != -100 && lSeries != -99)
				{
					oj.Series = lSeries;
				}

				//** Header
				oj.TaxDate = Convert.ToDateTime(slTDate);
				oj.DueDate = Convert.ToDateTime(slDate);
				// Memo is CB-, the current statement number, a dash and at most the first 45
				// characters of the row description; statement 12 with description Rent gives
				// CB-12-Rent.
				oj.Memo = "CB-" + Convert.ToString(modCashAndBank.sCurrentStatementNumber) + "-" + Strings.Mid(slDesc, 1, 45);
				oj.Reference2 = slRef;
				oj.ProjectCode = slProject;
				oj.ReferenceDate = Convert.ToDateTime(slPostDate);

				//** Line 1
				oj.Lines.AccountCode = slGLAcct;
				oj.Lines.ShortName = slGLAcct;
				oj.Lines.Credit = 0;
				if (string.IsNullOrEmpty(slFCurr))
				{
					oj.Lines.Debit = llAmount;
				}
				else
				{
					oj.Lines.FCDebit = llFAmount;
					oj.Lines.FCCurrency = slFCurr;
					oj.Lines.Debit = llAmount;
				}
				oj.Lines.DueDate = Convert.ToDateTime(slDate);
				oj.Lines.TaxDate = Convert.ToDateTime(slTDate);
				oj.Lines.LineMemo = Strings.Mid(slDesc, 1, 50);
				oj.Lines.Add();

				//** Line 2
				oj.Lines.AccountCode = slAcct;
				if (string.IsNullOrEmpty(slFCurr))
				{
					oj.Lines.Credit = llNetAmount;
				}
				else
				{
					oj.Lines.FCCredit = llFAmount - llFVat;
					oj.Lines.FCCurrency = slFCurr;
					oj.Lines.Credit = llNetAmount;
				}
				oj.Lines.Debit = 0;
				oj.Lines.DueDate = Convert.ToDateTime(slDate);
				oj.Lines.ShortName = slAcct;
				oj.Lines.TaxDate = Convert.ToDateTime(slTDate);
				// The BP_PC value goes to the line's CostingCode, and the project is set on both
				// the header and this line.
				oj.Lines.CostingCode = slPC;
				oj.Lines.ProjectCode = slProject;

				if (blTaxBook)
				{
					oj.AutoVAT = SAPbobsCOM.BoYesNoEnum.tYES;
					oj.Lines.TaxGroup = slVATCode;
					oj.Lines.GrossValue = llAmount;
				}

				oj.Lines.Add();

				// On failure GetLastError puts the DI API message into slErr, DisplayError shows
				// error 61, and control drops into TheverEnd; on success the method returns true
				// at once and skips it.
				if (!(0 == oj.Add()))
				{
					modCashAndBank.oCmp.GetLastError(out lErrCode, out slErr);
					short lError = 61;
					modTools.DisplayError(ref lError);
					returnValue = false;
					// jump to error handling
				}
				else
				{
					returnValue = true;
					IncomingPayJE2 = returnValue;
					return IncomingPayJE2;
				}
			}

			// Shared failure exit: every non-success path ends here and shows resource string 65
			// followed by the row number, " : " and slErr.
			TheverEnd:
			returnValue = false;
			IncomingPayJE2 = returnValue;
			modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(65) + LineNumber + " : " + slErr);
			return IncomingPayJE2;
		}

		/// <summary>
		/// Incoming payment on account built from a payment draft. BP_MPayDo gives the draft
		/// number, and the draft's single account line supplies the account, gross amounts, VAT
		/// group, currency and rate. The payment is a bank transfer to the header GL account with
		/// one account line, and the method returns true only when oIP.Add returns 0.
		/// </summary>
		public static bool IncomingPayJE(ref string FormUID, int LineNumber)
		{
			bool IncomingPayJE = false;
			bool returnValue = false;
			SAPbobsCOM.Payments oIP = null;
			oIP = (SAPbobsCOM.Payments) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oIncomingPayments);
			SAPbouiCOM.Form oForm = null;
			SAPbouiCOM.Matrix oMatrix = null;
			SAPbouiCOM.Cells oCells = null;
			SAPbouiCOM.EditText oEdit = null;
			oForm = modCashAndBank.goApp.Forms.Item(FormUID);
			oMatrix = (SAPbouiCOM.Matrix) oForm.Items.Item("BP_Matrix").Specific;

			string slGLAcct = null;
			SAPbobsCOM.Recordset oRecordset = null;
			oRecordset = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
			string slPayDoc = null;
			string slAcct = null;
			double llAppliedAmount = 0;
			double llFAppliedAmount = 0;
			double llVatAmount = 0;
			double llFVatAmount = 0;
			string slVatGroup = null;
			double llGrossAmount = 0;
			double llGrossAmountFC = 0;
			string slPC = null;
			string slProject = null;

			DateTime dDate = default(DateTime);
			DateTime dDueDate = default(DateTime);
			DateTime dTaxDate = default(DateTime);
			string slFCurr = null;
			double llFRate = 0;
			bool blTaxBook = false;
			string slTaxAccount = null;
			string slDesc = null;
			string slRef = null;
			int lErrCode = 0;
			string slErr = null;

			oEdit = (SAPbouiCOM.EditText) oForm.Items.Item("BP_EGlAcc").Specific;
			slGLAcct = oEdit.String;

			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MPayDo").Cells.Item(LineNumber).Specific;
			slPayDoc = oEdit.Value;
			string slSql = null;

			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
			{
				// The draft number passes through Conversion.Val and a long cast, so the WHERE
				// clause is always numeric: 12.7 becomes 12 and non-numeric text becomes 0. OPDF
				// supplies the document currency and rate, and PDF4 the account-line amounts.
				slSql = "Select T0.\"AcctCode\", T0.\"SumApplied\", T0.\"AppliedFC\", T0.\"VatGroup\", T0.\"GrossAmnt\", T0.\"GrssAmntFC\", T0.\"VatAmnt\", T0.\"VatAmntFC\", T1.\"DocCurr\", T1.\"DocRate\"  From OPDF T1 Inner Join PDF4 T0 On T1.\"DocEntry\" = T0.\"DocNum\" Where T0.\"DocNum\" = " + Convert.ToString((long) Conversion.Val(slPayDoc));
			}
			else
			{
				slSql = "Select T0.AcctCode, T0.SumApplied, T0.AppliedFC, T0.VatGroup, T0.GrossAmnt, T0.GrssAmntFC, T0.VatAmnt, T0.VatAmntFC, T1.DocCurr, T1.DocRate  From OPDF T1 Inner Join PDF4 T0 On T1.DocEntry = T0.DocNum Where T0.DocNum = " + Convert.ToString((long) Conversion.Val(slPayDoc));
			}
			oRecordset.DoQuery(slSql);
			// Exactly one account line is required; none or several stops before any posting, with
			// resource message 65 and an empty detail but no DisplayError step.
			if (!(oRecordset.RecordCount == 1))
			{
				IncomingPayJE = false;
				short lError = 65;
				modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(lError) + LineNumber + " : " + slErr);
				return IncomingPayJE;
			}
			// Field positions follow the SELECT order: 0 account, 1 and 2 applied sums, 3 VAT
			// group, 4 and 5 gross in local and FC, 6 and 7 VAT in local and FC, 8 currency, 9
			// rate.
			slAcct = Convert.ToString(oRecordset.Fields.Item(0).Value);
			llAppliedAmount = Convert.ToDouble(oRecordset.Fields.Item(1).Value);
			llFAppliedAmount = Convert.ToDouble(oRecordset.Fields.Item(2).Value);
			slVatGroup = Convert.ToString(oRecordset.Fields.Item(3).Value);
			llGrossAmount = Convert.ToDouble(oRecordset.Fields.Item(4).Value);
			llGrossAmountFC = Convert.ToDouble(oRecordset.Fields.Item(5).Value);
			llVatAmount = Convert.ToDouble(oRecordset.Fields.Item(6).Value);
			llFVatAmount = Convert.ToDouble(oRecordset.Fields.Item(7).Value);
			slFCurr = Convert.ToString(oRecordset.Fields.Item(8).Value);
			llFRate = Convert.ToDouble(oRecordset.Fields.Item(9).Value);

			// The shared sFCCurr is overwritten from the row's BP_FCurr cell. That value, not the
			// draft's DocCurr, decides below whether FC sums and DocRate are used, while
			// DocCurrency itself is taken from the draft.
			modCashAndBank.sFCCurr = (oMatrix.Columns.Item("BP_FCurr").Cells.Item(LineNumber).Specific as SAPbouiCOM.EditText).Value;

			// The tax checks below run only when the draft line carries a VAT group.
			if (string.IsNullOrEmpty(slVatGroup))
			{
				blTaxBook = false;
			}
			else
			{
				blTaxBook = true;
			}

			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_PC").Cells.Item(LineNumber).Specific;
			slPC = oEdit.Value;
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_Prj").Cells.Item(LineNumber).Specific;
			slProject = oEdit.Value;

			oEdit = (SAPbouiCOM.EditText) oForm.Items.Item("BP_EPDate").Specific;
			dDate = modTools.ConvertStringToDate(oEdit.String);
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MDate").Cells.Item(LineNumber).Specific;
			dDueDate = modTools.ConvertStringToDate(oEdit.String);
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MTDate").Cells.Item(LineNumber).Specific;
			dTaxDate = modTools.ConvertStringToDate(oEdit.String);

			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MDet1").Cells.Item(LineNumber).Specific;
			slDesc = oEdit.String;
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MRef").Cells.Item(LineNumber).Specific;
			slRef = oEdit.String;

			// Same two VAT checks as the journal-entry methods, here on the draft's account and
			// VAT group. A fresh recordset replaces the one that held the draft row, whose values
			// have already been copied out.
			if (blTaxBook)
			{
				oRecordset = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
				if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				{
					slSql = "select \"DfltVat\", \"VatChange\" from OACT where \"AcctCode\" = '" + modTools.SolveSingleQuotation(slAcct) + "'";
				}
				else
				{
					slSql = "select DfltVat, VatChange from OACT where AcctCode = '" + modTools.SolveSingleQuotation(slAcct) + "'";
				}
				oRecordset.DoQuery(slSql);
				if (oRecordset.RecordCount > 0)
				{
					if (oRecordset.Fields.Item(1).Value.ToString() == "N")
					{
						if (slVatGroup != oRecordset.Fields.Item(0).Value.ToString())
						{
							slErr = "VAT Group is not correct.";
							returnValue = false;
							goto TheverEnd;
						}
					}
				}
				if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				{
					slSql = "SELECT \"Account\" FROM OVTG Where \"Code\" = '" + modTools.SolveSingleQuotation(slVatGroup) + "'";
				}
				else
				{
					slSql = "SELECT Account FROM OVTG Where Code = '" + modTools.SolveSingleQuotation(slVatGroup) + "'";
				}
				oRecordset.DoQuery(slSql);
				if (oRecordset.RecordCount == 0)
				{
					short lError = 62;
					modTools.DisplayError(ref lError);
					returnValue = false;
					// jump to error handling
					goto TheverEnd;
				}
				else
				{
					slTaxAccount = Convert.ToString(oRecordset.Fields.Item(0).Value);
					if (string.IsNullOrEmpty(slTaxAccount))
					{
						short lError = 60;
						modTools.DisplayError(ref lError);
						returnValue = false;
						// jump to error handling
						goto TheverEnd;
					}
				}
			}

			//** Header
			oIP.DocType = SAPbobsCOM.BoRcptTypes.rAccount;
			// DocType rAccount makes this a payment on account: CardCode and TransferAccount are
			// both the header GL account, cash is 0, and the whole sum goes by transfer.
			oIP.CardCode = slGLAcct;
			oIP.CashSum = 0;
			oIP.TransferAccount = slGLAcct;
			// With a currency in BP_FCurr, the transfer sum is the draft's FC gross and DocRate is
			// the draft rate; otherwise the local gross is used, so a gross of 119 gives
			// TransferSum 119.
			if (Strings.Len(modCashAndBank.sFCCurr) > 0)
			{
				oIP.TransferSum = llGrossAmountFC;
				oIP.DocRate = llFRate;
			}
			else
			{
				oIP.TransferSum = llGrossAmount;
			}
			// The row's BP_MDate becomes the transfer date, the header BP_EPDate the document
			// date, and BP_MTDate the tax date.
			oIP.TransferDate = dDueDate;
			// The row reference is cut to 10 characters for the transfer reference and 8 for
			// Reference2 and CounterReference; the journal remarks keep 40 characters of the
			// description after the CB- statement prefix.
			oIP.TransferReference = Strings.Mid(slRef, 1, 10);
			oIP.Reference2 = Strings.Mid(slRef, 1, 8);
			oIP.CounterReference = Strings.Mid(slRef, 1, 8);
			oIP.JournalRemarks = "CB-" + Convert.ToString(modCashAndBank.sCurrentStatementNumber) + "-" + Strings.Mid(slDesc, 1, 40);
			oIP.DocDate = dDate;
			oIP.TaxDate = dTaxDate;
			oIP.ProjectCode = slProject;
			if (Strings.Len(modCashAndBank.sFCCurr) > 0)
			{
				oIP.DocCurrency = slFCurr;
			}

			string slSeries = "IP";

			// The series is looked up with the IP key and the same handling of -101, -100 and -99
			// as for the journal entries.
			int lSeries = modPayBP.getSeries(slSeries, ref slGLAcct);
			if (lSeries == -101)
			{
				IncomingPayJE = false;
				short lError = 88;
				slErr = modTools.LoadMyResString(lError);
				returnValue = false;
			}
			else
			{
				if (lSeries != -100 && lSeries != -99)
				{
					oIP.Series = lSeries;
				}

				//** Account Payments
				oIP.AccountPayments.SetCurrentLine(0);
				oIP.AccountPayments.AccountCode = slAcct;
				oIP.AccountPayments.ProjectCode = slProject;
				oIP.AccountPayments.ProfitCenter = slPC;
				if (Strings.Len(modCashAndBank.sFCCurr) > 0)
				{
					oIP.AccountPayments.GrossAmount = llGrossAmountFC;
				}
				else
				{
					oIP.AccountPayments.GrossAmount = llGrossAmount;
				}

				oIP.AccountPayments.VatGroup = slVatGroup;
				// Failure handling matches the journal entries: the DI API text goes into slErr,
				// error 61 is displayed, and the shared message at TheverEnd follows.
				if (!(0 == oIP.Add()))
				{
					modCashAndBank.oCmp.GetLastError(out lErrCode, out slErr);
					short lError = 61;
					modTools.DisplayError(ref lError);
					returnValue = false;
					// jump to error handling
				}
				else
				{
					returnValue = true;
					IncomingPayJE = returnValue;
					return IncomingPayJE;
				}
			}

			TheverEnd:
			returnValue = false;
			IncomingPayJE = returnValue;
			modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(65) + LineNumber + " : " + slErr);
			return IncomingPayJE;
		}

		/// <summary>
		/// Money-out counterpart of IncomingPayJE2: reads BP_MOut and BP_FMOut, credits the header
		/// GL account with the gross and debits the row account with the amount net of VAT, with
		/// the same VAT checks, JE series handling and failure exit.
		/// </summary>
		public static bool OutgoingPayJE2(ref string FormUID, short LineNumber)
		{
			bool OutgoingPayJE2 = false;
			bool returnValue = false;
			SAPbobsCOM.JournalEntries oj = null;
			oj = (SAPbobsCOM.JournalEntries) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oJournalEntries);
			SAPbouiCOM.Form oForm = null;
			SAPbouiCOM.Matrix oMatrix = null;
			SAPbouiCOM.Cells oCells = null;
			SAPbouiCOM.EditText oEdit = null;
			oForm = modCashAndBank.goApp.Forms.Item(FormUID);
			oMatrix = (SAPbouiCOM.Matrix) oForm.Items.Item("BP_Matrix").Specific;

			string slGLAcct = null;
			string slAcct = null;
			double llAmount = 0;
			double llNetAmount = 0;
			double llVatAmount = 0;
			string slDate = null;
			string slPostDate = null;
			string slTDate = null;
			string slVATCode = null;
			bool blTaxBook = false;
			int lSeries = 0;
			string slPC = null;
			string slProject = null;
			string slDesc = null;
			string slRef = null;
			double llFAmount = 0;
			double llFRate = 0;
			double llFVat = 0;
			string slFCurr = null;
			int lErrCode = 0;
			string slErr = null;

			oEdit = (SAPbouiCOM.EditText) oForm.Items.Item("BP_EGlAcc").Specific;
			slGLAcct = oEdit.String;

			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MOut").Cells.Item(LineNumber).Specific;
			llAmount = Conversion.Val(oEdit.Value);
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_FMOut").Cells.Item(LineNumber).Specific;
			llFAmount = Conversion.Val(oEdit.Value);
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_FCurr").Cells.Item(LineNumber).Specific;
			slFCurr = oEdit.Value;
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_FRate").Cells.Item(LineNumber).Specific;
			llFRate = Conversion.Val(oEdit.Value);
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_FVAT").Cells.Item(LineNumber).Specific;
			llFVat = Conversion.Val(oEdit.Value);
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_VAT_A").Cells.Item(LineNumber).Specific;
			llVatAmount = Conversion.Val(oEdit.Value);
			// Net is the gross BP_MOut less BP_VAT_A: 238 out with 38 VAT debits 200 to the row
			// account.
			llNetAmount = llAmount - llVatAmount;

			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MGLAcc").Cells.Item(LineNumber).Specific;
			slAcct = oEdit.Value;
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_VAT").Cells.Item(LineNumber).Specific;
			slVATCode = oEdit.Value;
			if (string.IsNullOrEmpty(slVATCode))
			{
				blTaxBook = false;
			}
			else
			{
				blTaxBook = true;
			}
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_PC").Cells.Item(LineNumber).Specific;
			slPC = oEdit.Value;
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_Prj").Cells.Item(LineNumber).Specific;
			slProject = oEdit.Value;

			oEdit = (SAPbouiCOM.EditText) oForm.Items.Item("BP_EPDate").Specific;
			slPostDate = Convert.ToString(modTools.ConvertStringToDate(oEdit.String));
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MDate").Cells.Item(LineNumber).Specific;
			slDate = Convert.ToString(modTools.ConvertStringToDate(oEdit.String));
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MTDate").Cells.Item(LineNumber).Specific;
			slTDate = Convert.ToString(modTools.ConvertStringToDate(oEdit.String));
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MDet1").Cells.Item(LineNumber).Specific;
			slDesc = oEdit.String;
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MRef").Cells.Item(LineNumber).Specific;
			slRef = oEdit.String;

			SAPbobsCOM.SBObob oEVBETIX = null;
			SAPbobsCOM.Recordset oRSTemp = null;
			// When the row has a non-zero rate, the SBObob bridge object fetches the rate for
			// slFCurr on the line date into oRSTemp.
			if (llFRate != 0)
			{
				oEVBETIX = (SAPbobsCOM.SBObob) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoBridge);
				oRSTemp = oEVBETIX.GetCurrencyRate(slFCurr, Convert.ToDateTime(slDate));
			}

			string slAccount = null;
			SAPbobsCOM.Recordset oRecordset = null;
			string slSql = null;

			// VAT checks on the row account and code: the account's OACT DfltVat and VatChange
			// values are compared with the row VAT code, then the OVTG group must exist and name a
			// tax account.
			if (blTaxBook)
			{
				oRecordset = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
				if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				{
					slSql = "select \"DfltVat\", \"VatChange\" from OACT where \"AcctCode\" = '" + modTools.SolveSingleQuotation(slAcct) + "'";
				}
				else
				{
					slSql = "select DfltVat, VatChange from OACT where AcctCode = '" + modTools.SolveSingleQuotation(slAcct) + "'";
				}
				oRecordset.DoQuery(slSql);
				if (oRecordset.RecordCount > 0)
				{
					if (oRecordset.Fields.Item(1).Value == "N")
					{
						if (slVATCode != oRecordset.Fields.Item(0).Value)
						{
							slErr = "VAT Group is not correct.";
							returnValue = false;
							goto TheverEnd;
						}
					}
				}
				if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				{
					slSql = "SELECT \"Account\" FROM OVTG Where \"Code\" = '" + modTools.SolveSingleQuotation(slVATCode) + "'";
				}
				else
				{
					slSql = "SELECT Account FROM OVTG Where Code = '" + modTools.SolveSingleQuotation(slVATCode) + "'";
				}
				oRecordset.DoQuery(slSql);
				if (oRecordset.RecordCount == 0)
				{
					short lError = 62;
					modTools.DisplayError(ref lError);
					returnValue = false;
					// jump to error handling
					goto TheverEnd;
				}
				else
				{
					slAccount = Convert.ToString(oRecordset.Fields.Item(0).Value);
					if (string.IsNullOrEmpty(slAccount))
					{
						short lError = 60;
						modTools.DisplayError(ref lError);
						returnValue = false;
						// jump to error handling
						goto TheverEnd;
					}
				}
			}

			string slSeries = "JE";
			// The series is looked up with the JE key: -101 ends in the shared exit with resource
			// string 88, -100 and -99 leave Series unset.
			lSeries = modPayBP.getSeries(slSeries, ref slGLAcct);
			if (lSeries == -101)
			{
				OutgoingPayJE2 = false;
				short lError = 88;
				slErr = modTools.LoadMyResString(lError);
				returnValue = false;
			}
			else
			{
				if (lSeries != -100 && lSeries != -99)
				{
					oj.Series = lSeries;
				}

				//** Header
				oj.TaxDate = Convert.ToDateTime(slTDate);
				oj.DueDate = Convert.ToDateTime(slDate);
				oj.Memo = "CB-" + Convert.ToString(modCashAndBank.sCurrentStatementNumber) + "-" + Strings.Mid(slDesc, 1, 45);
				oj.ProjectCode = slProject;
				oj.Reference2 = slRef;
				oj.ReferenceDate = Convert.ToDateTime(slPostDate);

				//** Line 1
				oj.Lines.AccountCode = slGLAcct;
				oj.Lines.ShortName = slGLAcct;
				if (string.IsNullOrEmpty(slFCurr))
				{
					oj.Lines.Credit = llAmount;
				}
				else
				{
					oj.Lines.FCCredit = llFAmount;
					oj.Lines.FCCurrency = slFCurr;
					oj.Lines.Credit = llAmount;
				}
				oj.Lines.Debit = 0;
				oj.Lines.DueDate = Convert.ToDateTime(slDate);
				oj.Lines.TaxDate = Convert.ToDateTime(slTDate);
				oj.Lines.LineMemo = Strings.Mid(slDesc, 1, 50);
				oj.Lines.Add();

				//** Line 2
				oj.Lines.AccountCode = slAcct;
				oj.Lines.Credit = 0;
				if (string.IsNullOrEmpty(slFCurr))
				{
					oj.Lines.Debit = llNetAmount;
				}
				else
				{
					oj.Lines.FCDebit = llFAmount - llFVat;
					oj.Lines.FCCurrency = slFCurr;
					oj.Lines.Debit = llNetAmount;
				}
				oj.Lines.DueDate = Convert.ToDateTime(slDate);
				oj.Lines.ShortName = slAcct;
				oj.Lines.TaxDate = Convert.ToDateTime(slTDate);
				oj.Lines.ProjectCode = slProject;
				oj.Lines.CostingCode = slPC;
				oj.Lines.Reference2 = slRef;

				if (blTaxBook)
				{
					oj.AutoVAT = SAPbobsCOM.BoYesNoEnum.tYES;
					oj.Lines.TaxGroup = slVATCode;
					oj.Lines.GrossValue = llAmount;
				}

				// A non-zero result from oj.Add loads the DI API error into slErr, shows error 61,
				// and falls into the shared exit.
				if (!(0 == oj.Add()))
				{
					modCashAndBank.oCmp.GetLastError(out lErrCode, out slErr);
					short lError = 61;
					modTools.DisplayError(ref lError);
					returnValue = false;
					// jump to error handling
				}
				else
				{
					returnValue = true;
					OutgoingPayJE2 = returnValue;
					return OutgoingPayJE2;
				}
			}

			// Shared failure exit showing resource string 65, the row number and slErr.
			TheverEnd:
			returnValue = false;
			OutgoingPayJE2 = returnValue;
			modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(65) + LineNumber + " : " + slErr);
			return OutgoingPayJE2;
		}

		/// <summary>
		/// Vendor-payment counterpart of IncomingPayJE: same draft lookup, single-row rule, VAT
		/// checks and header fields, posted as an outgoing payment on account under the OP series.
		/// </summary>
		public static bool OutgoingPayJE(ref string FormUID, int LineNumber)
		{
			bool OutgoingPayJE = false;
			bool returnValue = false;
			SAPbobsCOM.Payments oOP = null;
			oOP = (SAPbobsCOM.Payments) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oVendorPayments);
			SAPbouiCOM.Form oForm = null;
			SAPbouiCOM.Matrix oMatrix = null;
			SAPbouiCOM.Cells oCells = null;
			SAPbouiCOM.EditText oEdit = null;
			oForm = modCashAndBank.goApp.Forms.Item(FormUID);
			oMatrix = (SAPbouiCOM.Matrix) oForm.Items.Item("BP_Matrix").Specific;

			string slGLAcct = null;
			SAPbobsCOM.Recordset oRecordset = null;
			oRecordset = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
			string slPayDoc = null;
			string slAcct = null;
			double llAppliedAmount = 0;
			double llFAppliedAmount = 0;
			double llVatAmount = 0;
			double llFVatAmount = 0;
			string slVatGroup = null;
			double llGrossAmount = 0;
			double llGrossAmountFC = 0;
			string slPC = null;
			string slProject = null;

			DateTime dDate = default(DateTime);
			DateTime dDueDate = default(DateTime);
			DateTime dTaxDate = default(DateTime);
			string slFCurr = null;
			double llFRate = 0;
			bool blTaxBook = false;
			string slTaxAccount = null;
			string slDesc = null;
			string slRef = null;
			int lErrCode = 0;
			string slErr = null;

			oEdit = (SAPbouiCOM.EditText) oForm.Items.Item("BP_EGlAcc").Specific;
			slGLAcct = oEdit.String;

			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MPayDo").Cells.Item(LineNumber).Specific;
			slPayDoc = oEdit.Value;
			string slSql = null;

			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
			{
				// Same draft query as IncomingPayJE, joining OPDF to its PDF4 account lines on a
				// numeric draft number.
				slSql = "Select T0.\"AcctCode\", T0.\"SumApplied\", T0.\"AppliedFC\", T0.\"VatGroup\", T0.\"GrossAmnt\", T0.\"GrssAmntFC\", T0.\"VatAmnt\", T0.\"VatAmntFC\", T1.\"DocCurr\", T1.\"DocRate\"  From OPDF T1 Inner Join PDF4 T0 On T1.\"DocEntry\" = T0.\"DocNum\" Where T0.\"DocNum\" = " + Convert.ToString((long) Conversion.Val(slPayDoc));
			}
			else
			{
				slSql = "Select T0.AcctCode, T0.SumApplied, T0.AppliedFC, T0.VatGroup, T0.GrossAmnt, T0.GrssAmntFC, T0.VatAmnt, T0.VatAmntFC, T1.DocCurr, T1.DocRate  From OPDF T1 Inner Join PDF4 T0 On T1.DocEntry = T0.DocNum Where T0.DocNum = " + Convert.ToString((long) Conversion.Val(slPayDoc));
			}
			oRecordset.DoQuery(slSql);
			if (!(oRecordset.RecordCount == 1))
			{
				OutgoingPayJE = false;
				short lError = 65;
				modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(lError) + LineNumber + " : " + slErr);
				return OutgoingPayJE;
			}
			slAcct = Convert.ToString(oRecordset.Fields.Item(0).Value);
			llAppliedAmount = Convert.ToDouble(oRecordset.Fields.Item(1).Value);
			llFAppliedAmount = Convert.ToDouble(oRecordset.Fields.Item(2).Value);
			slVatGroup = Convert.ToString(oRecordset.Fields.Item(3).Value);
			llGrossAmount = Convert.ToDouble(oRecordset.Fields.Item(4).Value);
			llGrossAmountFC = Convert.ToDouble(oRecordset.Fields.Item(5).Value);
			llVatAmount = Convert.ToDouble(oRecordset.Fields.Item(6).Value);
			llFVatAmount = Convert.ToDouble(oRecordset.Fields.Item(7).Value);
			slFCurr = Convert.ToString(oRecordset.Fields.Item(8).Value);
			llFRate = Convert.ToDouble(oRecordset.Fields.Item(9).Value);

			// Overwrites the shared sFCCurr from this row, as IncomingPayJE does, so after the
			// call it holds the currency cell of the last row processed.
			modCashAndBank.sFCCurr = (oMatrix.Columns.Item("BP_FCurr").Cells.Item(LineNumber).Specific as SAPbouiCOM.EditText).Value;

			if (string.IsNullOrEmpty(slVatGroup))
			{
				blTaxBook = false;
			}
			else
			{
				blTaxBook = true;
			}

			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_PC").Cells.Item(LineNumber).Specific;
			slPC = oEdit.Value;
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_Prj").Cells.Item(LineNumber).Specific;
			slProject = oEdit.Value;

			oEdit = (SAPbouiCOM.EditText) oForm.Items.Item("BP_EPDate").Specific;
			dDate = modTools.ConvertStringToDate(oEdit.String);
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MDate").Cells.Item(LineNumber).Specific;
			dDueDate = modTools.ConvertStringToDate(oEdit.String);
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MTDate").Cells.Item(LineNumber).Specific;
			dTaxDate = modTools.ConvertStringToDate(oEdit.String);

			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MDet1").Cells.Item(LineNumber).Specific;
			slDesc = oEdit.String;
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MRef").Cells.Item(LineNumber).Specific;
			slRef = oEdit.String;

			// The draft's VAT group must pass the OACT consistency check and resolve to an OVTG
			// tax account before the payment is built.
			if (blTaxBook)
			{
				oRecordset = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
				if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				{
					slSql = "select \"DfltVat\", \"VatChange\" from OACT where \"AcctCode\" = '" + modTools.SolveSingleQuotation(slAcct) + "'";
				}
				else
				{
					slSql = "select DfltVat, VatChange from OACT where AcctCode = '" + modTools.SolveSingleQuotation(slAcct) + "'";
				}
				oRecordset.DoQuery(slSql);
				if (oRecordset.RecordCount > 0)
				{
					if (oRecordset.Fields.Item(1).Value.ToString() == "N")
					{
						if (slVatGroup != oRecordset.Fields.Item(0).Value.ToString())
						{
							slErr = "VAT Group is not correct.";
							returnValue = false;
							goto TheverEnd;
						}
					}
				}
				if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				{
					slSql = "SELECT \"Account\" FROM OVTG Where \"Code\" = '" + modTools.SolveSingleQuotation(slVatGroup) + "'";
				}
				else
				{
					slSql = "SELECT Account FROM OVTG Where Code = '" + modTools.SolveSingleQuotation(slVatGroup) + "'";
				}
				oRecordset.DoQuery(slSql);
				if (oRecordset.RecordCount == 0)
				{
					short lError = 62;
					modTools.DisplayError(ref lError);
					returnValue = false;
					// jump to error handling
					goto TheverEnd;
				}
				else
				{
					slTaxAccount = Convert.ToString(oRecordset.Fields.Item(0).Value);
					if (string.IsNullOrEmpty(slTaxAccount))
					{
						short lError = 60;
						modTools.DisplayError(ref lError);
						returnValue = false;
						// jump to error handling
						goto TheverEnd;
					}
				}
			}

			//** Header
			oOP.DocType = SAPbobsCOM.BoRcptTypes.rAccount;
			// Payment on account: the header GL account is both CardCode and TransferAccount, and
			// the full sum is a transfer with no cash part.
			oOP.CardCode = slGLAcct;
			oOP.CashSum = 0;
			oOP.TransferAccount = slGLAcct;
			if (Strings.Len(modCashAndBank.sFCCurr) > 0)
			{
				oOP.TransferSum = llGrossAmountFC;
				oOP.DocRate = llFRate;
			}
			else
			{
				oOP.TransferSum = llGrossAmount;
			}
			oOP.TransferDate = dDueDate;
			oOP.TransferReference = Strings.Mid(slRef, 1, 10);
			oOP.Reference2 = Strings.Mid(slRef, 1, 8);
			oOP.CounterReference = Strings.Mid(slRef, 1, 8);
			oOP.JournalRemarks = "CB-" + Convert.ToString(modCashAndBank.sCurrentStatementNumber) + "-" + Strings.Mid(slDesc, 1, 40);
			oOP.DocDate = dDate;
			oOP.TaxDate = dTaxDate;
			oOP.ProjectCode = slProject;
			if (Strings.Len(modCashAndBank.sFCCurr) > 0)
			{
				oOP.DocCurrency = slFCurr;
			}

			string slSeries = "OP";

			// Series lookup with the OP key; -101 aborts with resource string 88, and -100 or -99
			// leave Series unset.
			int lSeries = modPayBP.getSeries(slSeries, ref slGLAcct);
			if (lSeries == -101)
			{
				OutgoingPayJE = false;
				short lError = 88;
				slErr = modTools.LoadMyResString(lError);
				returnValue = false;
			}
			else
			{
				if (lSeries != -100 && lSeries != -99)
				{
					oOP.Series = lSeries;
				}

				//** Account Payments
				oOP.AccountPayments.SetCurrentLine(0);
				oOP.AccountPayments.AccountCode = slAcct;
				oOP.AccountPayments.ProjectCode = slProject;
				oOP.AccountPayments.ProfitCenter = slPC;
				if (Strings.Len(modCashAndBank.sFCCurr) > 0)
				{
					oOP.AccountPayments.GrossAmount = llGrossAmountFC;
				}
				else
				{
					oOP.AccountPayments.GrossAmount = llGrossAmount;
				}
				oOP.AccountPayments.VatGroup = slVatGroup;

				// On failure the DI API error text becomes slErr, error 61 is shown, and TheverEnd
				// adds the row message.
				if (!(0 == oOP.Add()))
				{
					modCashAndBank.oCmp.GetLastError(out lErrCode, out slErr);
					short lError = 61;
					modTools.DisplayError(ref lError);
					returnValue = false;
					// jump to error handling
				}
				else
				{
					returnValue = true;
					OutgoingPayJE = returnValue;
					return OutgoingPayJE;
				}
			}

			TheverEnd:
			returnValue = false;
			OutgoingPayJE = returnValue;
			modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(65) + LineNumber + " : " + slErr);
			return OutgoingPayJE;
		}

		/// <summary>
		/// Recomputes the VAT of one matrix row from its gross amount and the VAT group rate in
		/// force on the posting date. The local result goes into BP_VAT_A and, for a foreign row,
		/// the FC result into BP_FVAT. The result is a boxed bool, true only when a rate was found
		/// and applied.
		/// </summary>
		public static object CalVatAmount(ref string FormUID, ref short lRow)
		{
			object CalVatAmount = null;
			bool returnValue = false;
			SAPbobsCOM.Recordset oRecordset = null;
			SAPbobsCOM.Field oField = null;
			SAPbouiCOM.EditText oEdit = null;
			SAPbouiCOM.Matrix oMatrix = null;
			SAPbouiCOM.EditText oEditText = null;

			// bHandle is cleared while the VAT cells are reset and set back to true afterwards; it
			// is cleared again around the rewrite of BP_VAT further down.
			modCashAndBank.bHandle = false;
			oEditText = (SAPbouiCOM.EditText) ((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_FCurr").Cells.Item(lRow).Specific;
			string slCurr = null;
			slCurr = oEditText.String;
			oEditText = (SAPbouiCOM.EditText) ((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_FRate").Cells.Item(lRow).Specific;
			double llRate = 0;
			llRate = Conversion.Val(oEditText.Value);
			bool blForeign = false;
			// A row counts as foreign only when it has both a currency and a rate above 0;
			// otherwise the FC amount columns are not read and llFAmount stays 0.
			if (Strings.Len(slCurr) > 0 & llRate > 0)
			{
				blForeign = true;
			}

			((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_VAT_A").Editable = true;
			// The VAT cell is reset to 0 first, so a row without an applicable rate ends with 0
			// VAT. The column is opened for the write, focus moves to BP_EGlAcc, and then the
			// column is locked again.
			oEditText = (SAPbouiCOM.EditText) ((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_VAT_A").Cells.Item(lRow).Specific;
			oEditText.Value = Convert.ToString(0);
			modCashAndBank.goApp.Forms.Item(FormUID).Select();
			modCashAndBank.goApp.Forms.Item(FormUID).ActiveItem = "BP_EGlAcc";
			((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_VAT_A").Editable = false;

			// BP_FVAT is reset to 0 the same way, but only while that column is visible.
			if (((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_FVAT").Visible == true)
			{
				((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_FVAT").Editable = true;
				(((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_FVAT").Cells.Item(lRow).Specific as SAPbouiCOM.EditText).Value = "0";
				modCashAndBank.goApp.Forms.Item(FormUID).Select();
				modCashAndBank.goApp.Forms.Item(FormUID).ActiveItem = "BP_EGlAcc";
				((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_FVAT").Editable = false;
			}
			modCashAndBank.bHandle = true;

			double llAmount = 0;
			double llFAmount = 0;
			oMatrix = (SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific;
			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MOut").Cells.Item(lRow).Specific;
			llAmount = Conversion.Val(oEdit.Value);
			if (blForeign)
			{
				oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_FMOut").Cells.Item(lRow).Specific;
				llFAmount = Conversion.Val(oEdit.Value);
			}
			// The money-out amount is used unless its integer part is 0, in which case BP_MIn and
			// BP_FMIn are read instead; an out amount of 0.40 truncates to 0, so the in amount is
			// taken.
			if ((int) llAmount == 0)
			{
				oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MIn").Cells.Item(lRow).Specific;
				llAmount = Conversion.Val(oEdit.Value);
				if (blForeign)
				{
					oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_FMIn").Cells.Item(lRow).Specific;
					llFAmount = Conversion.Val(oEdit.Value);
				}
			}

			oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_VAT").Cells.Item(lRow).Specific;
			// The row's VAT code selects the group; when it is empty, the block below is skipped
			// and false is returned with both VAT cells left at 0.
			string slTaxGroup = oEdit.String;

			DateTime dtPostDate = default(DateTime);
			DateTime dtTaxDate = default(DateTime);

			string str = null;
			SAPbobsCOM.VatGroups oVatGroup = null;
			double llRateVAT = 0;

			// Read the rate from the VAT group
			if (!string.IsNullOrEmpty(slTaxGroup))
			{
				oRecordset = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
				// The cut-off date for choosing a rate is the header posting date in BP_EPDate.
				str = (modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_EPDate").Specific as SAPbouiCOM.EditText).String;
				dtTaxDate = modTools.ConvertStringToDate(str);
				if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				{
					// VTG1 rate periods for the group come newest first, so the first period
					// starting on or before the cut-off is the one in force.
					str = "SELECT \"EffecDate\", \"Rate\" FROM VTG1 Where \"Code\"  = '" + modTools.SolveSingleQuotation(slTaxGroup) + "' ORDER BY \"EffecDate\" DESC";
				}
				else
				{
					str = "SELECT EffecDate, Rate FROM VTG1 Where Code  = '" + modTools.SolveSingleQuotation(slTaxGroup) + "' ORDER BY EffecDate DESC";
				}
				oRecordset.DoQuery(str);
				// A group without any rate periods shows error 62 and leaves the result false.
				if (oRecordset.RecordCount == 0)
				{
					short lError = 62;
					modTools.DisplayError(ref lError);
					returnValue = false;
				}
				else
				{
					oRecordset.MoveFirst();
					// Periods starting after the posting date are skipped, and the loop breaks at
					// the first match, so at most one rate is applied. If every period starts
					// later, the loop ends with no message and the result stays false.
					while (!(oRecordset.EoF))
					{
						dtPostDate = (DateTime)oRecordset.Fields.Item(0).Value;
						if (dtPostDate <= dtTaxDate)
						{
							llRateVAT = (double)oRecordset.Fields.Item(1).Value;
							if (object.ReferenceEquals(llRateVAT, DBNull.Value))
							{
								short lError = 63;
								modTools.DisplayError(ref lError);
								returnValue = false;
							}
							else
							{
								// The VAT share of a gross amount is gross - gross / (1 + rate /
								// 100): at 19 percent a gross of 119 gives 119 - 100 = 19. The FC
								// amount is split the same way.
								llAmount = llAmount - llAmount / (1f + llRateVAT / 100f);
								llFAmount = llFAmount - llFAmount / (1 + llRateVAT / 100d);

								oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_VAT_A").Cells.Item(lRow).Specific;
								((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_VAT_A").Editable = true;
								// The result is formatted with ConvertDoubleToString and written
								// using the same unlock, refocus and relock steps as the reset
								// above.
								oEdit.String = modTools.ConvertDoubleToString(llAmount);
								modCashAndBank.goApp.Forms.Item(FormUID).Select();
								modCashAndBank.goApp.Forms.Item(FormUID).ActiveItem = "BP_EGlAcc";
								((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_VAT_A").Editable = false;

								if (blForeign)
								{
									oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_FVAT").Cells.Item(lRow).Specific;
									((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_FVAT").Editable = true;
									oEdit.String = modTools.ConvertDoubleToString(llFAmount);
									modCashAndBank.goApp.Forms.Item(FormUID).Select();
									modCashAndBank.goApp.Forms.Item(FormUID).ActiveItem = "BP_EGlAcc";
									((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_FVAT").Editable = false;
								}

								// The VAT group is loaded by key, and its Code is written back
								// into BP_VAT only when the cell text differs, with bHandle
								// cleared during that write.
								oVatGroup = (SAPbobsCOM.VatGroups) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oVatGroups);
								oVatGroup.GetByKey(slTaxGroup);
								oEdit = (SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_VAT").Cells.Item(lRow).Specific;
								if (oEdit.String != oVatGroup.Code)
								{
									modCashAndBank.bHandle = false;
									oEdit.String = oVatGroup.Code;
									modCashAndBank.bHandle = true;
								}
								returnValue = true;
							}
							break;
						}
						oRecordset.MoveNext();
					}
				}
			}

			// returnValue is boxed into the object result, so callers get false on every path
			// except a rate that was found and applied.
			CalVatAmount = returnValue;
			return CalVatAmount;
		}
	}
}
