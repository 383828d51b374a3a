/*
 * Saves the rows of a cash or bank statement matrix form into the OBNK table and keeps the
 * statement's document number from clashing with another account's. In update mode, SaveLines
 * checks the header account and, for cash accounts, first refreshes the end balance through
 * CalculateEndBalance. It then walks every matrix row. A row with no sequence gets the account's
 * next Sequence and a placeholder insert, and each row is then written by an UPDATE keyed on
 * account and sequence, or deleted when all four amount columns are zero or blank. Each SQL text
 * has a HANA form with quoted identifiers and a form with bare ones; after the loop an optional
 * OPDF update runs, and the form is reloaded and set to OK mode.
 */
using SAPbouiCOM;
using SAPbobsCOM;
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CashBank
{
	internal static class modSaveMatrix
	{
		/// <summary>
		/// Acts only on update and OK modes: update mode writes the matrix to OBNK, OK mode closes
		/// the form, and any other mode does nothing.
		/// </summary>
		public static void SaveLines(ref string FormUID)
		{
			int i = 0;
			int j = 0;
			int RowCount = 0;
			bool bOP = false;
			string dTmp = null;
			string dEndCashBalance = null;
			string cCode = null;
			string RecSQL = null;
			string UpdSQL = null;
			string cQuery = null;
			string dCardCode = null;
			string dCardName = null;
			string dMemo2 = null;
			string dProCode = null;
			string cWorkname = null;
			string dVat = null;
			string dVatSum = null;
			string dPrj = null;
			string cTmp = null;
			string dChequNum = null;
			string dChequeDueDat = null;
			string dLastBalance = null;
			string dGLDesc = null;
			int cSeq = 0;
			// Holds one sequence per matrix row, with row i stored at index i-1; it is filled from
			// the hidden id column or from a newly allocated number.
			string[] MatSeq = new string[1000];
			//LocalForm
			Form oForm = null;
			EditText oItem = null;
			LinkedButton oLink = null;
			Matrix oMtx = null;
			//- Columns
			Column[] oColumn = new Column[27];
			//Column to string
			Recordset oRec = null;
			Recordset oRec1 = null;
			Recordset oRec2 = null;
			SAPbobsCOM.Field oField = null;
			int GLExist = 0;
			SAPbobsCOM.ChartOfAccounts oGLAccounts = null;
			// Used only to confirm that the header account exists before anything is written.
			oGLAccounts = (SAPbobsCOM.ChartOfAccounts)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oChartOfAccounts);
			StaticText lblDocCaption = null;
			EditText txtCont = null;
			object InStrReturn = null;
			oForm = modCashAndBank.goApp.Forms.Item(FormUID);
			if (oForm.Mode == SAPbouiCOM.BoFormMode.fm_UPDATE_MODE) {
				// Must run before the end balance is read below, so the freshly computed value is
				// what gets stamped on every row.
				if (modCashAndBank.bTypeOfAccountIsCash == true) {
					//cash
					CalculateEndBalance(ref FormUID);
				}
				// oRec runs the deletes, oRec1 the sequence lookups, inserts and updates, and
				// oRec2 the document number queries and the final OPDF update.
				oRec = (Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
				oRec1 = (Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
				oRec2 = (Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
				oItem = (EditText)oForm.Items.Item("BP_EGlAcc").Specific;
				cCode = oItem.String;
				// GetByKey returns a boolean, so this is 1 when the account is found and 0 when it
				// is not; a missing account aborts the save before any SQL runs.
				GLExist = Convert.ToInt32(oGLAccounts.GetByKey(cCode));
				if (Convert.ToBoolean(GLExist) == false) {
					short ErrNum = 44;
					modTools.DisplayError(ref ErrNum);
					return;
				}
				lblDocCaption = (StaticText)oForm.Items.Item("BP_LDocNr").Specific;
				dTmp = lblDocCaption.Caption;
				// Looks for OBNK rows of other accounts that already carry this statement's
				// document number; the caption text is put into the SQL unquoted.
				if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
					RecSQL = "Select \"AcctCode\" from OBNK Where \"AcctCode\"<> '" + modTools.SolveSingleQuotation(cCode) + "' And \"U_BP_DocNr\"=" + lblDocCaption.Caption;
				} else {
					RecSQL = "Select AcctCode from OBNK Where AcctCode<> '" + modTools.SolveSingleQuotation(cCode) + "' And U_BP_DocNr=" + lblDocCaption.Caption;
				}
				oRec2.DoQuery(RecSQL);
				// A clash means the number is taken, so the statement is renumbered to one past
				// the highest number in OBNK.
				if (oRec2.RecordCount > 0) {
					if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
						RecSQL = "Select Max(\"U_BP_DocNr\") From OBNK";
					} else {
						RecSQL = "Select Max(U_BP_DocNr) From OBNK";
					}
					oRec2.DoQuery(RecSQL);
					// For example, a highest stored number of 57 gives 58, which is shown in the
					// caption and used as dTmp for every row below.
					dTmp = ((int)oRec2.Fields.Item(0).Value + 1).ToString();
					lblDocCaption.Caption = dTmp;
					// Only the head of the statement is built here; the loop appends each row's
					// payment entry and the code after the loop closes the list. Without a clash
					// RecSQL keeps the select text, which does not contain "Update", so no OPDF
					// update runs.
					RecSQL = "Update OPDF Set U_BP_DocNr = " + dTmp + " Where DocEntry in (";
				}
				// Array positions 0 to 25 are fixed by the order below, and the row loop refers to
				// the columns only by these indexes.
				oMtx = (Matrix)oForm.Items.Item("BP_Matrix").Specific;
				//0
				oColumn[0] = oMtx.Columns.Item("BP_MDate");
				//1
				oColumn[1] = oMtx.Columns.Item("BP_MRef");
				//2
				oColumn[2] = oMtx.Columns.Item("BP_MDet1");
				//3
				oColumn[3] = oMtx.Columns.Item("BP_MOut");
				//4
				oColumn[4] = oMtx.Columns.Item("BP_MIn");
				//5
				oColumn[5] = oMtx.Columns.Item("BP_MBPCode");
				//6
				oColumn[6] = oMtx.Columns.Item("BP_MBPName");
				//7
				oColumn[7] = oMtx.Columns.Item("BP_MGLAcc");
				//8
				oColumn[8] = oMtx.Columns.Item("BP_MExDoc");
				//9
				oColumn[9] = oMtx.Columns.Item("BP_MPayDo");
				//10
				oColumn[10] = oMtx.Columns.Item("BP_MId");
				//11
				oColumn[11] = oMtx.Columns.Item("BP_MStatus");
				//12
				oColumn[12] = oMtx.Columns.Item("BP_MDet2");
				//13
				oColumn[13] = oMtx.Columns.Item("BP_VAT");
				//14
				oColumn[14] = oMtx.Columns.Item("BP_VAT_A");
				//15
				oColumn[15] = oMtx.Columns.Item("BP_PC");
				//16
				oColumn[16] = oMtx.Columns.Item("BP_Prj");
				//17
				oColumn[17] = oMtx.Columns.Item("BP_DMCM");
				//18
				oColumn[18] = oMtx.Columns.Item("BP_MTDate");
				//19
				oColumn[19] = oMtx.Columns.Item("BP_MDocNr");
				//20
				oColumn[20] = oMtx.Columns.Item("BP_MDocTyp");
				//21
				oColumn[21] = oMtx.Columns.Item("BP_FMOut");
				//22
				oColumn[22] = oMtx.Columns.Item("BP_FMIn");
				//23
				oColumn[23] = oMtx.Columns.Item("BP_FCurr");
				//24
				oColumn[24] = oMtx.Columns.Item("BP_FRate");
				//25
				oColumn[25] = oMtx.Columns.Item("BP_FVAT");
				// This currency caption is stored as text in both currency fields of every row.
				lblDocCaption = (StaticText)oForm.Items.Item("BP_SCurr").Specific;
				cTmp = lblDocCaption.Caption;
				txtCont = (EditText)oForm.Items.Item("BP_LBStaNr").Specific;
				// Val reads only the leading numeric part, so "12A" gives 12 and text with no
				// digits gives 0; invariant formatting keeps a dot as the decimal separator in the
				// SQL.
				dChequNum = Conversion.Val(txtCont.String).ToString(System.Globalization.CultureInfo.InvariantCulture);
				oItem = (EditText)oForm.Items.Item("BP_EPDate").Specific;
				// The converted date is put into the SQL without surrounding quotes.
				dChequeDueDat = modTools.ChangeDateToSystemFormat(oItem.String);
				// Str writes a dot as the decimal separator and puts a leading space before
				// non-negative values, for example 1500.5 becomes " 1500.5".
				dLastBalance = Conversion.Str(modCashAndBank.dBP_LCurBal);
				oItem = (EditText)oForm.Items.Item("BP_EEndBal").Specific;
				dEndCashBalance = oItem.Value;
				// An empty end balance is treated as 0 both on screen and in the SQL, so the
				// numeric column never receives an empty value.
				if (string.IsNullOrEmpty(dEndCashBalance)) {
					oItem.String = "0";
					dEndCashBalance = "0";
				}
				lblDocCaption = (StaticText)oForm.Items.Item("BP_LGlDesc").Specific;
				dGLDesc = lblDocCaption.Caption;
				RowCount = oMtx.RowCount;
				for (i = 1; i <= RowCount; i++) {
					// The id column holds the row's OBNK sequence, and "0" or empty marks a row
					// that is not yet in the table.
					oItem = (EditText)oColumn[10].Cells.Item(i).Specific;
					MatSeq[i - 1] = oItem.String;
					if ((MatSeq[i - 1] == "0") | string.IsNullOrEmpty(MatSeq[i - 1])) {
						if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
							cQuery = "SELECT MAX(\"Sequence\") FROM OBNK Where \"AcctCode\" = '" + modTools.SolveSingleQuotation(cCode) + "'";
						} else {
							cQuery = "SELECT MAX(Sequence) FROM OBNK Where AcctCode = '" + modTools.SolveSingleQuotation(cCode) + "'";
						}
						oRec1.DoQuery(cQuery);
						// For example, if the account's highest Sequence is 41, this row becomes
						// 42; each new row is inserted before the next lookup, so the following
						// new row gets 43.
						MatSeq[i - 1] = ((int)oRec1.Fields.Item(0).Value + 1).ToString();
						//do not save records that are empty
						//in matrix
						if (!((Conversion.Val(((EditText)oColumn[3].Cells.Item(i).Specific).Value) == 0 | string.IsNullOrEmpty(((EditText)oColumn[3].Cells.Item(i).Specific).String.Trim()))
							& (Conversion.Val(((EditText)oColumn[4].Cells.Item(i).Specific).Value) == 0 | string.IsNullOrEmpty(((EditText)oColumn[4].Cells.Item(i).Specific).String.Trim()))
							& (Conversion.Val(((EditText)oColumn[21].Cells.Item(i).Specific).Value) == 0 | string.IsNullOrEmpty(((EditText)oColumn[21].Cells.Item(i).Specific).String.Trim()))
							& (Conversion.Val(((EditText)oColumn[22].Cells.Item(i).Specific).Value) == 0 | string.IsNullOrEmpty(((EditText)oColumn[22].Cells.Item(i).Specific).String.Trim())))) {
							// The insert runs only if at least one of the four amount columns has
							// a non-zero value; the UPDATE below needs an existing row to match.
							if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
								cQuery = "INSERT INTO OBNK (\"AcctCode\", \"Sequence\") VALUES ('" + modTools.SolveSingleQuotation(cCode) + "', " + MatSeq[i - 1] + ")";
							} else {
								cQuery = "INSERT INTO OBNK (AcctCode, Sequence) VALUES ('" + modTools.SolveSingleQuotation(cCode) + "', " + MatSeq[i - 1] + ")";
							}
							// The insert sets only the key columns; every other field is filled by
							// the UPDATE built next.
							oRec1.DoQuery(cQuery);
						}
					}
					// The currency caption is read again for every row.
					lblDocCaption = (StaticText)oForm.Items.Item("BP_SCurr").Specific;
					cTmp = lblDocCaption.Caption;
					// Both branches set the same columns in the same order and differ only in
					// identifier quoting; a column added to one must be added to the other.
					if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
						cQuery = System.DBNull.Value.ToString();
						cQuery = "UPDATE OBNK set \"DebAmntCur\" = '" + cTmp + "', ";
						cQuery = cQuery + "\"CredAmntCu\" = '" + cTmp + "', ";
						cQuery = cQuery + "\"StatemNo\" = " + dChequNum + ", ";
						cQuery = cQuery + "\"U_BP_DocNr\" = " + dTmp + ", ";
						// The posting date, statement number, document number and both balances
						// come from the header, so every row gets the same values.
						cQuery = cQuery + "\"U_BP_PDate\" = " + dChequeDueDat + ", ";
						//Trans date
						cQuery = cQuery + "\"U_BP_TDate\" = " + modTools.ChangeDateToSystemFormat(((EditText)oColumn[18].Cells.Item(i).Specific).String) + ", ";
						cQuery = cQuery + "\"U_BP_CBala\" = " + dLastBalance + ", ";
						cQuery = cQuery + "\"U_BP_NBala\" = " + dEndCashBalance + ", ";
						cQuery = cQuery + "\"AcctName\" = '" + modTools.SolveSingleQuotation(dGLDesc) + "', ";
						cQuery = cQuery + "\"DueDate\" = " + modTools.ChangeDateToSystemFormat(((EditText)oColumn[0].Cells.Item(i).Specific).String) + ", ";
						cQuery = cQuery + "\"Ref\" = '" + modTools.SolveSingleQuotation(((EditText)oColumn[1].Cells.Item(i).Specific).String) + "', ";
						cQuery = cQuery + "\"Memo\" = '" + modTools.SolveSingleQuotation(((EditText)oColumn[2].Cells.Item(i).Specific).String) + "', ";
						//note (a remark)
						dMemo2 = modTools.SolveSingleQuotation(((EditText)oColumn[12].Cells.Item(i).Specific).String);
						cQuery = cQuery + "\"Memo2\" = '" + dMemo2 + "', ";
						// An amount cell that is blank after trimming is written as 0; otherwise
						// its raw Value text is inserted unquoted as a number.
						if (string.IsNullOrEmpty(((EditText)oColumn[3].Cells.Item(i).Specific).String.Trim())) {
							cQuery = cQuery + "\"DebAmount\" = 0, ";
						} else {
							cQuery = cQuery + "\"DebAmount\" = " + ((EditText)oColumn[3].Cells.Item(i).Specific).Value + ", ";
						}
						//db out amount
						if (string.IsNullOrEmpty(((EditText)oColumn[4].Cells.Item(i).Specific).String.Trim())) {
							cQuery = cQuery + "\"CredAmnt\" = 0, ";
						} else {
							cQuery = cQuery + "\"CredAmnt\" = " + ((EditText)oColumn[4].Cells.Item(i).Specific).Value + ", ";
						}
						//db in amount
						if (string.IsNullOrEmpty(((EditText)oColumn[21].Cells.Item(i).Specific).String.Trim())) {
							cQuery = cQuery + "\"U_BP_FOut\" = 0, ";
						} else {
							cQuery = cQuery + "\"U_BP_FOut\" = " + ((EditText)oColumn[21].Cells.Item(i).Specific).Value + ", ";
						}
						if (string.IsNullOrEmpty(((EditText)oColumn[22].Cells.Item(i).Specific).String.Trim())) {
							cQuery = cQuery + "\"U_BP_FIn\" = 0, ";
						} else {
							cQuery = cQuery + "\"U_BP_FIn\" = " + ((EditText)oColumn[22].Cells.Item(i).Specific).Value + ", ";
						}
						if (string.IsNullOrEmpty(((EditText)oColumn[24].Cells.Item(i).Specific).String.Trim())) {
							cQuery = cQuery + "\"U_BP_FRate\" = 0, ";
						} else {
							cQuery = cQuery + "\"U_BP_FRate\" = " + ((EditText)oColumn[24].Cells.Item(i).Specific).Value + ", ";
						}
						cQuery = cQuery + "\"U_BP_FCurr\" = '" + modTools.SolveSingleQuotation(((EditText)oColumn[23].Cells.Item(i).Specific).String) + "', ";
						//Card code
						cQuery = cQuery + "\"CardCode\" = '" + modTools.SolveSingleQuotation(((EditText)oColumn[5].Cells.Item(i).Specific).String) + "', ";
						//Card Name
						cQuery = cQuery + "\"CardName\" = '" + modTools.SolveSingleQuotation(((EditText)oColumn[6].Cells.Item(i).Specific).String) + "', ";
						//Vat code
						dVat = modTools.SolveSingleQuotation(((EditText)oColumn[13].Cells.Item(i).Specific).String);
						cQuery = cQuery + "\"U_BP_VAT\"='" + dVat + "', ";
						//Vat sum
						dVatSum = ((EditText)oColumn[14].Cells.Item(i).Specific).String;
						if (string.IsNullOrEmpty(dVatSum.Trim())) {
							cQuery = cQuery + "\"U_BP_VAT_A\" = 0, ";
						} else {
							cQuery = cQuery + "\"U_BP_VAT_A\"=" + ((EditText)oColumn[14].Cells.Item(i).Specific).Value + ", ";
						}
						//vat sum
						dVatSum = ((EditText)oColumn[25].Cells.Item(i).Specific).String;
						//fvat sum
						if (string.IsNullOrEmpty(dVatSum.Trim())) {
							cQuery = cQuery + "\"U_BP_FVAT\" = 0, ";
						} else {
							cQuery = cQuery + "\"U_BP_FVAT\" = " + ((EditText)oColumn[25].Cells.Item(i).Specific).Value + ", ";
						}
						//Proc work
						dProCode = modTools.SolveSingleQuotation(((EditText)oColumn[15].Cells.Item(i).Specific).String);
						cQuery = cQuery + "\"U_BP_PC\"='" + dProCode + "', ";
						//PRj
						dPrj = modTools.SolveSingleQuotation(((EditText)oColumn[16].Cells.Item(i).Specific).String);
						cQuery = cQuery + "\"U_BP_Prj\"='" + dPrj + "', ";
						//debit/credit marker
						cQuery = cQuery + "\"U_BP_DMCM\"='" + ((CheckBox)oColumn[17].Cells.Item(i).Specific).Caption + "',";
						//Doc number
						cQuery = cQuery + "\"DocNum\"='" + modTools.SolveSingleQuotation(((EditText)oColumn[19].Cells.Item(i).Specific).String) + "',";
						//Doc type
						if (((ComboBox)oColumn[20].Cells.Item(i).Specific).Selected != null) {
							// The document type is set only when an item is selected, so an empty
							// selection leaves the stored value unchanged.
							cQuery = cQuery + "\"DocNumType\"='" + ((ComboBox)oColumn[20].Cells.Item(i).Specific).Selected.Value + "',";
						}
						//gl account
						cQuery = cQuery + "\"U_BP_GLacc\" = '" + modTools.SolveSingleQuotation(((EditText)oColumn[7].Cells.Item(i).Specific).String) + "', ";
						//excluded
						cQuery = cQuery + "\"U_BP_ExDoc\" = " + Conversion.Val(((EditText)oColumn[8].Cells.Item(i).Specific).String) + ", ";
						//payment hold
						cQuery = cQuery + "\"U_BP_PayDo\" = " + Conversion.Val(((EditText)oColumn[9].Cells.Item(i).Specific).String) + ", ";
						// Each row's payment entry joins the OPDF list even when the row is
						// deleted below, for example "... in (15, 0, ".
						RecSQL = RecSQL + Conversion.Val(((EditText)oColumn[9].Cells.Item(i).Specific).String) + ", ";
						// Sequence is rewritten with its own key value, and VisOrder follows it,
						// so the display order matches the sequence.
						cQuery = cQuery + "\"Sequence\" = " + MatSeq[i - 1] + ", ";
						cQuery = cQuery + "\"VisOrder\" = " + MatSeq[i - 1] + ", ";
						// Every saved row is reset to draft with zero balance and no match; the
						// trailing space lets the WHERE clause be appended directly.
						cQuery = cQuery + "\"U_BP_Statu\" = 'Draft', \"balance\" = 0, \"BankMatch\" = 0, \"UserSign\" = 0, \"PaymCreat\" = 'N' ";
					} else {
						// Non-HANA form of the same UPDATE with unquoted identifiers; the
						// reasoning noted for the HANA branch applies here.
						cQuery = System.DBNull.Value.ToString();
						cQuery = "UPDATE OBNK set DebAmntCur = '" + cTmp + "', ";
						cQuery = cQuery + "CredAmntCu = '" + cTmp + "', ";
						cQuery = cQuery + "StatemNo = " + dChequNum + ", ";
						cQuery = cQuery + "U_BP_DocNr = " + dTmp + ", ";
						cQuery = cQuery + "U_BP_PDate = " + dChequeDueDat + ", ";
						//Trans date
						cQuery = cQuery + "U_BP_TDate = " + modTools.ChangeDateToSystemFormat(((EditText)oColumn[18].Cells.Item(i).Specific).String) + ", ";
						cQuery = cQuery + "U_BP_CBala = " + dLastBalance + ", ";
						cQuery = cQuery + "U_BP_NBala = " + dEndCashBalance + ", ";
						cQuery = cQuery + "AcctName = '" + modTools.SolveSingleQuotation(dGLDesc) + "', ";
						cQuery = cQuery + "DueDate = " + modTools.ChangeDateToSystemFormat(((EditText)oColumn[0].Cells.Item(i).Specific).String) + ", ";
						cQuery = cQuery + "Ref = '" + modTools.SolveSingleQuotation(((EditText)oColumn[1].Cells.Item(i).Specific).String) + "', ";
						cQuery = cQuery + "Memo = '" + modTools.SolveSingleQuotation(((EditText)oColumn[2].Cells.Item(i).Specific).String) + "', ";
						//note (a remark)
						dMemo2 = modTools.SolveSingleQuotation(((EditText)oColumn[12].Cells.Item(i).Specific).String);
						cQuery = cQuery + "Memo2 = '" + dMemo2 + "', ";
						if (string.IsNullOrEmpty(((EditText)oColumn[3].Cells.Item(i).Specific).String.Trim())) {
							cQuery = cQuery + "DebAmount = 0, ";
						} else {
							cQuery = cQuery + "DebAmount = " + ((EditText)oColumn[3].Cells.Item(i).Specific).Value + ", ";
						}
						//db out amount
						if (string.IsNullOrEmpty(((EditText)oColumn[4].Cells.Item(i).Specific).String.Trim())) {
							cQuery = cQuery + "CredAmnt = 0, ";
						} else {
							cQuery = cQuery + "CredAmnt = " + ((EditText)oColumn[4].Cells.Item(i).Specific).Value + ", ";
						}
						//db in amount
						if (string.IsNullOrEmpty(((EditText)oColumn[21].Cells.Item(i).Specific).String.Trim())) {
							cQuery = cQuery + "U_BP_FOut = 0, ";
						} else {
							cQuery = cQuery + "U_BP_FOut = " + ((EditText)oColumn[21].Cells.Item(i).Specific).Value + ", ";
						}
						if (string.IsNullOrEmpty(((EditText)oColumn[22].Cells.Item(i).Specific).String.Trim())) {
							cQuery = cQuery + "U_BP_FIn = 0, ";
						} else {
							cQuery = cQuery + "U_BP_FIn = " + ((EditText)oColumn[22].Cells.Item(i).Specific).Value + ", ";
						}
						if (string.IsNullOrEmpty(((EditText)oColumn[24].Cells.Item(i).Specific).String.Trim())) {
							cQuery = cQuery + "U_BP_FRate = 0, ";
						} else {
							cQuery = cQuery + "U_BP_FRate = " + ((EditText)oColumn[24].Cells.Item(i).Specific).Value + ", ";
						}
						cQuery = cQuery + "U_BP_FCurr = '" + modTools.SolveSingleQuotation(((EditText)oColumn[23].Cells.Item(i).Specific).String) + "', ";
						//Card code
						cQuery = cQuery + "CardCode = '" + modTools.SolveSingleQuotation(((EditText)oColumn[5].Cells.Item(i).Specific).String) + "', ";
						//Card Name
						cQuery = cQuery + "CardName = '" + modTools.SolveSingleQuotation(((EditText)oColumn[6].Cells.Item(i).Specific).String) + "', ";
						//Vat code
						dVat = modTools.SolveSingleQuotation(((EditText)oColumn[13].Cells.Item(i).Specific).String);
						cQuery = cQuery + "U_BP_VAT='" + dVat + "', ";
						//Vat sum
						dVatSum = ((EditText)oColumn[14].Cells.Item(i).Specific).String;
						if (string.IsNullOrEmpty(dVatSum.Trim())) {
							cQuery = cQuery + "U_BP_VAT_A = 0, ";
						} else {
							cQuery = cQuery + "U_BP_VAT_A=" + ((EditText)oColumn[14].Cells.Item(i).Specific).Value + ", ";
						}
						dVatSum = ((EditText)oColumn[25].Cells.Item(i).Specific).String;
						if (string.IsNullOrEmpty(dVatSum.Trim())) {
							cQuery = cQuery + "U_BP_FVAT = 0, ";
						} else {
							cQuery = cQuery + "U_BP_FVAT = " + ((EditText)oColumn[25].Cells.Item(i).Specific).Value + ", ";
						}
						//Proc work
						dProCode = modTools.SolveSingleQuotation(((EditText)oColumn[15].Cells.Item(i).Specific).String);
						cQuery = cQuery + "U_BP_PC='" + dProCode + "', ";
						//PRj
						dPrj = modTools.SolveSingleQuotation(((EditText)oColumn[16].Cells.Item(i).Specific).String);
						cQuery = cQuery + "U_BP_Prj='" + dPrj + "', ";
						//debit/credit marker
						cQuery = cQuery + "U_BP_DMCM='" + ((CheckBox)oColumn[17].Cells.Item(i).Specific).Caption + "',";
						//Doc number
						cQuery = cQuery + "DocNum='" + modTools.SolveSingleQuotation(((EditText)oColumn[19].Cells.Item(i).Specific).String) + "',";
						//Doc type
						if (((ComboBox)oColumn[20].Cells.Item(i).Specific).Selected != null) {
							cQuery = cQuery + "DocNumType='" + ((ComboBox)oColumn[20].Cells.Item(i).Specific).Selected.Value + "',";
						}
						//gl account
						cQuery = cQuery + "U_BP_GLacc = '" + modTools.SolveSingleQuotation(((EditText)oColumn[7].Cells.Item(i).Specific).String) + "', ";
						//excluded
						cQuery = cQuery + "U_BP_ExDoc = " + Conversion.Val(((EditText)oColumn[8].Cells.Item(i).Specific).String) + ", ";
						//payment hold
						cQuery = cQuery + "U_BP_PayDo = " + Conversion.Val(((EditText)oColumn[9].Cells.Item(i).Specific).String) + ", ";
						RecSQL = RecSQL + Conversion.Val(((EditText)oColumn[9].Cells.Item(i).Specific).String) + ", ";
						cQuery = cQuery + "Sequence = " + MatSeq[i - 1] + ", ";
						cQuery = cQuery + "VisOrder = " + MatSeq[i - 1] + ", ";
						cQuery = cQuery + "U_BP_Statu = 'Draft', balance = 0, BankMatch = 0, UserSign = 0, PaymCreat = 'N' ";
					}
					// This test compares the raw Value text with "0", while the insert guard above
					// used Val, so a value such as "0.00" counts as zero there but not here.
					if ((((EditText)oColumn[3].Cells.Item(i).Specific).Value == "0" | string.IsNullOrEmpty(((EditText)oColumn[3].Cells.Item(i).Specific).String.Trim())) 
						& (((EditText)oColumn[4].Cells.Item(i).Specific).Value == "0" | string.IsNullOrEmpty(((EditText)oColumn[4].Cells.Item(i).Specific).String.Trim())) 
						& (((EditText)oColumn[21].Cells.Item(i).Specific).Value == "0" | string.IsNullOrEmpty(((EditText)oColumn[21].Cells.Item(i).Specific).String.Trim())) 
						& (((EditText)oColumn[22].Cells.Item(i).Specific).Value == "0" | string.IsNullOrEmpty(((EditText)oColumn[22].Cells.Item(i).Specific).String.Trim()))) {
						// A row with no amounts is removed by account and sequence; for a new row
						// nothing was inserted, so the delete matches no row.
						if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
							cQuery = "DELETE FROM OBNK WHERE \"AcctCode\" = '" + modTools.SolveSingleQuotation(cCode) + "' AND \"Sequence\" = " + MatSeq[i - 1];
						} else {
							cQuery = "DELETE FROM OBNK WHERE AcctCode = '" + modTools.SolveSingleQuotation(cCode) + "' AND Sequence = " + MatSeq[i - 1];
						}
						oRec.DoQuery(cQuery);
					} else {
						// The WHERE clause completes the UPDATE built above, so only the row with
						// this account and sequence changes.
						if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
							cQuery = cQuery + "WHERE \"AcctCode\" = '" + modTools.SolveSingleQuotation(cCode) + "' AND \"Sequence\" = " + MatSeq[i - 1];
						} else {
							cQuery = cQuery + "WHERE AcctCode = '" + modTools.SolveSingleQuotation(cCode) + "' AND Sequence = " + MatSeq[i - 1];
						}
						oRec1.DoQuery(cQuery);
					}
				}
				//if the string holds the "Update" statement, drop a trailing ", " and close the list
				InStrReturn = Strings.InStr(RecSQL, "Update", Microsoft.VisualBasic.CompareMethod.Binary);
				// InStr is case-sensitive here and returns 0 when the text is missing, so only the
				// "Update" statement from the renumbering branch gets past this check.
				if (Convert.ToDouble(InStrReturn) > 0) {
					// Removes the separator left after the last entry, so "in (15, 0, " becomes
					// "in (15, 0" before the closing parenthesis is added.
					if (Strings.Right(RecSQL, 2) == ", ") {
						RecSQL = Strings.Left(RecSQL, Strings.Len(RecSQL) - 2);
					}
					RecSQL = RecSQL + ")";
					oRec2.DoQuery(RecSQL);
				}
				// The form is reloaded from the database after all rows are written, so it shows
				// the new sequences and the possibly changed document number.
				modCBformOP.RetrieveData(ref FormUID);
				// Moving to OK mode means the next call with this form closes it instead of saving
				// again.
				oForm.Mode = SAPbouiCOM.BoFormMode.fm_OK_MODE;
			} else if (oForm.Mode == SAPbouiCOM.BoFormMode.fm_OK_MODE) {
				modCashAndBank.goApp.Forms.Item(FormUID).Close();
			}
		}
		
		/// <summary>
		/// Writes the current balance plus the pending difference into the end balance field, for
		/// example 1000 + (-250) gives 750, formatted by modTools.ConvertDoubleToString.
		/// </summary>
		private static void CalculateEndBalance(ref string FormUID)
		{
			Form oForm = null;
			double dCBalance = 0;
			double dDiff = 0;
			double dTotal = 0;
			StaticText lblDocCaption = null;
			EditText txtMemo = null;
			string dComments = null;
			oForm = modCashAndBank.goApp.Forms.Item(FormUID);
			dCBalance = modCashAndBank.dBP_LCurBal;
			dDiff = Convert.ToDouble(modCashAndBank.dBP_LDiff);
			txtMemo = (EditText)oForm.Items.Item("BP_EEndBal").Specific;
			// Only the form field is set; SaveLines reads this field afterwards, so the computed
			// value reaches the rows only if this runs first.
			txtMemo.String = modTools.ConvertDoubleToString(dCBalance + dDiff);
		}
	}
}
