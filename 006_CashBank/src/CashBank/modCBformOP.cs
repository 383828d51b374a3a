/*
 * Loads, numbers and shows bank statement data on a SAP Business One form through the UI and DI
 * APIs. GetHeaderValues fills the header for the account in BP_EGlAcc. It gives that account's
 * draft statement a document number and a statement number, writing them back to OBNK where
 * needed, then sets the dates and balances and queries the shared data sources. RetrieveData
 * rebuilds the matrix rows from modCashAndBank.oDds for that account and statement and sets which
 * optional column groups are shown. AddLineToMatrix appends a blank row whose defaults IsNewLine
 * recognizes, and the Is*Used counts choose what DisplayFC, DisplayPCPrj and DisplayDTDN show. All
 * state is shared through modCashAndBank, including the bHandle flag that is lowered around
 * programmatic writes.
 */
using System;
using SAPbouiCOM;
using SAPbobsCOM;
using VB = Microsoft.VisualBasic;
using System.Drawing;

namespace CashBank
{
	/// <summary>
	/// Holds no state of its own; every method reads and writes the shared fields of modCashAndBank
	/// and works on the form it finds by UID.
	/// </summary>
	internal static class modCBformOP
	{
		/// --------------------------------------------------------------
		/// Type			: Procedure.
		/// Name			: RetrieveData.
		/// Parameter	: Form UID(string).
		/// Return value: void.
		/// Description	: Retrieves data from the table.
		/// --------------------------------------------------------------	
		public static void RetrieveData(ref string FormUID)
		{
			// Rebuilds the matrix of form FormUID from oDds for the account in BP_EGlAcc and the
			// statement in BP_LBStaNr. Only the matrix part depends on CheckExistenceOfGLAccount;
			// the column visibility part at the end always runs.
			Form oForm = null;
			Matrix oMatrix = null;
			Cells oCells = null;
			EditText oEdit = null;
			string currentGlAccount = "";
			Recordset oRs = null;
			string sSQL = "";

			oRs = (Recordset)modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoRecordset);

			oForm = modCashAndBank.goApp.Forms.Item(FormUID);
			oMatrix = (Matrix)oForm.Items.Item("BP_Matrix").Specific;
			Conditions oConds = new Conditions();
			Condition oCond = null;
			string sEdit = "";
			string sDocEntry = "";
			int iRow = 0;
			short iRows = 0;
			short iEmptyRow;
			CheckBox bCheckBox;
			// When the account check returns false, the matrix keeps its current rows and the form
			// mode is left as it is.
			if (modCashAndBank.CheckExistenceOfGLAccount(ref FormUID))
			{
				//Retrieve data from statement header table.
				//Load an account with data from the table.
				//Look at the current statement number.
				modCashAndBank.sCurrentStatementNumber = Convert.ToInt32((oForm.Items.Item("BP_LBStaNr").Specific as EditText).String);
				// The account text is saved before the query so it can be written back further
				// down if the field is empty after the query.
				currentGlAccount = (oForm.Items.Item("BP_EGlAcc").Specific as EditText).String;

				// Clearing first means the loop below adds rows only for the rows of this query.
				oMatrix.Clear();
				// Two conditions joined by AND: AcctCode equals the account field and StatemNo
				// equals the statement field, both compared as the field text.
				oCond = oConds.Add();
				oCond.Alias = "AcctCode";
				oCond.Operation = BoConditionOperation.co_EQUAL;
				oCond.CondVal = (oForm.Items.Item("BP_EGlAcc").Specific as EditText).String;
				oCond.Relationship = BoConditionRelationship.cr_AND;

				oCond = oConds.Add();
				oCond.Alias = "StatemNo";
				oCond.Operation = BoConditionOperation.co_EQUAL;
				oCond.CondVal = (oForm.Items.Item("BP_LBStaNr").Specific as EditText).String;
				// After Query, oDds.Size is the number of matching rows, and each row is reached
				// by setting Offset.
				modCashAndBank.oDds.Query(oConds);

				// The following field writes happen with bHandle false, and the flag is set back
				// to true once they are done.
				modCashAndBank.bHandle = false;
				// Rewrites the statement field in plain integer form. For example, the text 007
				// parses to 7, differs from the text 7, and so the field is set to 7. Non-numeric
				// text has already made Convert.ToInt32 throw above.
				if ((oForm.Items.Item("BP_LBStaNr").Specific as EditText).String != modCashAndBank.sCurrentStatementNumber.ToString())
				{
					(oForm.Items.Item("BP_LBStaNr").Specific as EditText).String = modCashAndBank.sCurrentStatementNumber.ToString();
				}

				// If the account field is empty after the query, it is unbound from OBNK.AcctCode
				// and given back the saved account text.
				if (string.IsNullOrEmpty((oForm.Items.Item("BP_EGlAcc").Specific as EditText).String))
				{
					oEdit = oForm.Items.Item("BP_EGlAcc").Specific as EditText;
					oEdit.DataBind.SetBound(false, "OBNK", "AcctCode");
					oEdit.String = currentGlAccount;
				}

				modCashAndBank.bHandle = true;

				// sSQL briefly holds the statement number as text, only so that it can be turned
				// into a double for the query.
				sSQL = Convert.ToString(modCashAndBank.sCurrentStatementNumber);

				iRows = 1;
				if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
				{
					// Counts the Final OBNK rows for modCashAndBank.sGLAccount and this statement.
					// VB Str gives positive numbers a leading space, so 12 is written as " 12"
					// after the equals sign.
					sSQL = "select \"U_BP_Statu\" from OBNK where \"AcctCode\" = '" + modTools.SolveSingleQuotation(modCashAndBank.sGLAccount) + "' and \"U_BP_Statu\" = 'Final' and \"StatemNo\" = " + VB.Conversion.Str(Convert.ToDouble(sSQL));
				}
				else
				{
					sSQL = "select U_BP_Statu from OBNK where AcctCode = '" + modTools.SolveSingleQuotation(modCashAndBank.sGLAccount) + "' and U_BP_Statu = 'Final' and StatemNo = " + VB.Conversion.Str(Convert.ToDouble(sSQL));
				}
				oRs.DoQuery(sSQL);
				// The first data source row to show is one past the number of Final rows. With
				// none, iRows is 1 and every oDds row gets a matrix row. With one, iRows is 2 and
				// data source row 1 is passed over.
				iRows = Convert.ToInt16((oRs.RecordCount + 1));

				// Each pass moves the data source to position iRow (Offset is zero based, hence
				// iRow - 1), appends a matrix row and writes iRow in blue into its sequence cell.
				// The numbers therefore follow the data source position, not the matrix row.
				for (iRow = iRows; (iRow <= modCashAndBank.oDds.Size); iRow++)
				{
					modCashAndBank.oDds.Offset = Convert.ToInt32((iRow - 1));
					oMatrix.AddRow(1, -1);
					oEdit = (oMatrix.Columns.Item("BP_MSeq").Cells.Item((object)oMatrix.RowCount).Specific as EditText);
					oEdit.Value = iRow.ToString();
					oEdit.ForeColor = ColorTranslator.ToOle(Color.Blue);
				}

				// With no stored rows, AddLineToMatrix gets index 0. After Clear that equals
				// RowCount, so exactly one blank default row is added.
				if (modCashAndBank.oDds.Size == 0)
				{
					iEmptyRow = 0;
					AddLineToMatrix(ref FormUID, ref iEmptyRow);
					oEdit = oForm.Items.Item("BP_EGlAcc").Specific as EditText;
					// oDds2 is queried by account alone. The account field is bound to
					// OBNK.AcctCode only when that source has at least one row for the account.
					oConds = new Conditions();
					oCond = oConds.Add();
					oCond.Alias = "AcctCode";
					oCond.Operation = BoConditionOperation.co_EQUAL;
					oCond.CondVal = (oForm.Items.Item("BP_EGlAcc").Specific as EditText).String;
					modCashAndBank.oDds2.Query(oConds);
					if (modCashAndBank.oDds2.Size == 0)
					{
						oEdit.DataBind.SetBound(false, "OBNK", "AcctCode");
					}
					else
					{
						oEdit.DataBind.SetBound(true, "OBNK", "AcctCode");
					}
				}

				// With a single row, empty date cells in row 1 take the header value date and tax
				// date, which are the same defaults AddLineToMatrix writes.
				if (modCashAndBank.oDds.Size == 1)
				{
					if (string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MDate").Cells.Item((object)1).Specific as EditText).String))
					{
						(oMatrix.Columns.Item("BP_MDate").Cells.Item((object)1).Specific as EditText).String = (oForm.Items.Item("BP_EVDate").Specific as EditText).String;
					}
					if (string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MTDate").Cells.Item((object)1).Specific as EditText).String))
					{
						(oMatrix.Columns.Item("BP_MTDate").Cells.Item((object)1).Specific as EditText).String = (oForm.Items.Item("BP_ETDate").Specific as EditText).String;
					}
				}

				// The form is frozen so it redraws only once. In every row, an external document
				// cell showing 0 is blanked and an empty tax date cell takes the header tax date,
				// which sDocEntry holds here.
				modCashAndBank.bHandle = false;
				oForm.Freeze(true);
				sDocEntry = (oForm.Items.Item("BP_ETDate").Specific as EditText).String;
				for (iRow = 1; (iRow <= oMatrix.RowCount); iRow++)
				{
					if ((oMatrix.Columns.Item("BP_MExDoc").Cells.Item((object)iRow).Specific as EditText).String == "0")
					{
						(oMatrix.Columns.Item("BP_MExDoc").Cells.Item((object)iRow).Specific as EditText).String = "";
					}

					if (string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MTDate").Cells.Item((object)iRow).Specific as EditText).String))
					{
						(oMatrix.Columns.Item("BP_MTDate").Cells.Item((object)iRow).Specific as EditText).String = sDocEntry;
					}

				}
				oForm.Freeze(false);

				modCashAndBank.bHandle = true;
				// OK mode marks the freshly loaded form as unchanged.
				oForm.Mode = BoFormMode.fm_OK_MODE;
			}

			bCheckBox = null;
			bool check_fc;
			bool check_pc;
			bool check_dt;

			// Each Is*Used query counts draft rows of the current account and statement. Its
			// result both sets the visibility of one column group and ticks the matching checkbox
			// below.
			check_fc = IsFCUsed(oForm.UniqueID);
			check_pc = IsPCPrjUsed(oForm.UniqueID);
			check_dt = IsDTDNUsed(oForm.UniqueID);

			DisplayFC(oForm.UniqueID, check_fc);
			DisplayPCPrj(oForm.UniqueID, check_pc);
			DisplayDTDN(oForm.UniqueID, check_dt);

			//Display checkbox
			bCheckBox = (CheckBox)oForm.Items.Item("BP_CShowFC").Specific;
			// Each checkbox is set with bHandle false, and the flag is restored right after, the
			// same pattern used for the field writes above.
			modCashAndBank.bHandle = false;
			bCheckBox.Checked = check_fc;
			modCashAndBank.bHandle = true;

			bCheckBox = (CheckBox)oForm.Items.Item("BP_CPCPrj").Specific;
			modCashAndBank.bHandle = false;
			bCheckBox.Checked = check_pc;
			modCashAndBank.bHandle = true;

			bCheckBox = (CheckBox)oForm.Items.Item("BP_CDTDN").Specific;
			modCashAndBank.bHandle = false;
			bCheckBox.Checked = check_dt;
			modCashAndBank.bHandle = true;
		}

		/// --------------------------------------------------------------
		/// Type			: Procedure.
		/// Name			: GetHeaderValues.
		/// Parameter	: Form UID(string).
		/// Return value: void.
		/// Description	: Loads data into header.
		/// --------------------------------------------------------------	
		public static void GetHeaderValues(ref string FormUID)
		{
			// Fills the header of form FormUID for the account in BP_EGlAcc: the account name and
			// currency captions, the document and statement numbers, the three dates, and the
			// current and ending balances. Along the way it may update OBNK so that the draft
			// statement has a document number and a statement number no lower than
			// OACT.U_BP_NeSta. It ends by querying oDds and oDds3.
			Recordset oRs = null;
			Recordset oRs2 = null;
			string sSQL = null;
			Form oForm = null;
			EditText oEdit = null;
			StaticText oStatic = null;
			Matrix oMatrix = null;
			Item oItem = null;
			short bCheckDraftStatements = 0;
			string sValueDate = null;
			string sGLAccount = null;
			string sLastStatementNumber = null;
			string sNewStatementNumber = null;
			string sPostingDate = null;
			string sTaxDate = null;
			string sStatementBalance = null;

			Conditions oConds = new Conditions();
			Condition oCond = null;

			oRs = (Recordset)modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoRecordset);
			oRs2 = (Recordset)modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoRecordset);
			oForm = modCashAndBank.goApp.Forms.Item(FormUID);

			oEdit = (EditText)oForm.Items.Item("BP_EGlAcc").Specific;
			sGLAccount = oEdit.String;

			// Each query is built twice, with quoted identifiers for HANA and bare names for other
			// servers, so both branches must be changed together.
			if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
			{
				sSQL = "select \"MainCurncy\" from OADM";
			}
			else
			{
				sSQL = "select MainCurncy from OADM";
			}
			// oRs2 keeps the company main currency from OADM until its caption is set below, while
			// oRs is reused for the account query.
			oRs2.DoQuery(sSQL);

			if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
			{
				sSQL = "SELECT \"AcctName\", \"ActCurr\" FROM OACT WHERE \"AcctCode\" = '" + modTools.SolveSingleQuotation(sGLAccount) + "'";
			}
			else
			{
				sSQL = "SELECT AcctName, ActCurr FROM OACT WHERE AcctCode = '" + modTools.SolveSingleQuotation(sGLAccount) + "'";
			}
			oRs.DoQuery(sSQL);

			// Only field 0, the account name, goes to the caption.
			oStatic = (StaticText)oForm.Items.Item("BP_LGlDesc").Specific;
			oStatic.Caption = oRs.Fields.Item((object)0).Value.ToString();

			oStatic = (StaticText)oForm.Items.Item("BP_SCurr").Specific;
			// The currency caption shows the company main currency from OADM, not the account's
			// own currency.
			oStatic.Caption = oRs2.Fields.Item((object)0).Value.ToString();

			// Sets modCashAndBank.bTypeOfAccountIsCash before the statement numbers are worked
			// out.
			GetTypeOfAccount(ref FormUID);

			if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
			{
				sSQL = "SELECT \"U_BP_DocNr\", \"StatemNo\", \"U_BP_PDate\", \"U_BP_TDate\", \"U_BP_CBala\", \"U_BP_NBala\", \"DueDate\" FROM OBNK WHERE \"U_BP_Statu\" = 'Draft' AND \"AcctCode\" = '" + modTools.SolveSingleQuotation(sGLAccount) + "'";
			}
			else
			{
				sSQL = "SELECT U_BP_DocNr, StatemNo, U_BP_PDate, U_BP_TDate, U_BP_CBala, U_BP_NBala, DueDate FROM OBNK WHERE U_BP_Statu = 'Draft' AND AcctCode = '" + modTools.SolveSingleQuotation(sGLAccount) + "'";
			}
			// Finds the account's draft statements. The fields read below come from the first row
			// returned.
			oRs.DoQuery(sSQL);

			//Load the last statement from the database
			int iNextStatementNumber;
			short i;

			iNextStatementNumber = 0;
			i = 0;

			// With a draft, its numbers are kept or repaired in OBNK. Without one, a document
			// number and the account's next statement number are proposed, and nothing is written.
			if (oRs.RecordCount != 0)
			{
				// A draft with document number 0 gets the next number across all of OBNK. If the
				// highest U_BP_DocNr is 41, the query returns 42; a result of 0 gives 1. The
				// UPDATE matches the draft by account, old number 0 and its statement number.
				if (Convert.ToInt32(oRs.Fields.Item((object)0).Value) == 0)
				{
					if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
					{
						sSQL = "SELECT MAX(\"U_BP_DocNr\") + 1 FROM OBNK";
					}
					else
					{
						sSQL = "SELECT MAX(U_BP_DocNr) + 1 FROM OBNK";
					}
					oRs2.DoQuery(sSQL);
					if (Convert.ToInt32(oRs2.Fields.Item((object)0).Value) == 0)
					{
						sLastStatementNumber = "1";
					}
					else
					{
						sLastStatementNumber = Convert.ToString(oRs2.Fields.Item((object)0).Value);
					}

					//Give the draft statement the new document number
					if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
					{
						sSQL = "UPDATE OBNK SET \"U_BP_DocNr\" = " + sLastStatementNumber + " WHERE \"U_BP_Statu\" = 'Draft' AND \"AcctCode\" = '" + modTools.SolveSingleQuotation(sGLAccount) + "' AND \"U_BP_DocNr\" = " + oRs.Fields.Item((object)0).Value + " AND \"StatemNo\" = " + oRs.Fields.Item((object)1).Value;
					}
					else
					{
						sSQL = "UPDATE OBNK SET U_BP_DocNr = " + sLastStatementNumber + " WHERE U_BP_Statu = 'Draft' AND AcctCode = '" + modTools.SolveSingleQuotation(sGLAccount) + "' AND U_BP_DocNr = " + oRs.Fields.Item((object)0).Value + " AND StatemNo = " + oRs.Fields.Item((object)1).Value;
					}
					// oRs2 runs the UPDATE so that oRs keeps the draft row, whose statement number
					// is read next.
					oRs2.DoQuery(sSQL);
				}
				else
				{
					sLastStatementNumber = oRs.Fields.Item((object)0).Value.ToString();
				}

				if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
				{
					sSQL = "SELECT \"U_BP_NeSta\" FROM OACT WHERE \"AcctCode\" = '" + modTools.SolveSingleQuotation(sGLAccount) + "'";
				}
				else
				{
					sSQL = "SELECT U_BP_NeSta FROM OACT WHERE AcctCode = '" + modTools.SolveSingleQuotation(sGLAccount) + "'";
				}
				oRs2.DoQuery(sSQL);
				// U_BP_NeSta is the account's next statement number. The cast requires the field
				// to come back as an int.
				iNextStatementNumber = (int)oRs2.Fields.Item((object)0).Value;

				//Move the draft statement up to the next statement number of the account
				if ((int)oRs.Fields.Item((object)1).Value < iNextStatementNumber)
				{
					sNewStatementNumber = iNextStatementNumber.ToString();
					if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
					{
						sSQL = "UPDATE OBNK SET \"StatemNo\" = " + sNewStatementNumber + " WHERE \"U_BP_Statu\" = 'Draft' AND \"AcctCode\" = '" + modTools.SolveSingleQuotation(sGLAccount) + "' AND \"StatemNo\" = " + oRs.Fields.Item((object)1).Value;
					}
					else
					{
						sSQL = "UPDATE OBNK SET StatemNo = " + sNewStatementNumber + " WHERE U_BP_Statu = 'Draft' AND AcctCode = '" + modTools.SolveSingleQuotation(sGLAccount) + "' AND StatemNo = " + oRs.Fields.Item((object)1).Value;
					}
					oRs2.DoQuery(sSQL);
				}
				else
				{
					sNewStatementNumber = oRs.Fields.Item((object)1).Value.ToString();
				}

				if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
				{
					sSQL = "select \"StatemNo\", \"U_BP_Statu\" from OBNK where \"StatemNo\" = " + sNewStatementNumber + " and \"AcctCode\" = '" + modTools.SolveSingleQuotation(sGLAccount) + "'";
				}
				else
				{
					sSQL = "select StatemNo, U_BP_Statu from OBNK where StatemNo = " + sNewStatementNumber + " and AcctCode = '" + modTools.SolveSingleQuotation(sGLAccount) + "'";
				}
				// Reads every OBNK row of the account with the chosen statement number, Final and
				// Draft alike.
				oRs.DoQuery(sSQL);

				// Tracks row order in three states: 0 means no Final seen yet, 1 means a Final was
				// seen and 2 means a Draft came after a Final. Rows Final then Draft end at 2.
				// Draft then Final end at 1. Final, Draft, Final falls back to 1.
				bCheckDraftStatements = 0;
				i = 1;

				while ((i <= oRs.RecordCount))
				{
					if (oRs.Fields.Item((object)1).Value.ToString() == "Final")
					{
						bCheckDraftStatements = 1;
					}
					if (oRs.Fields.Item((object)1).Value.ToString() == "Draft" & bCheckDraftStatements == 1)
					{
						bCheckDraftStatements = 2;
					}
					oRs.MoveNext();
					i++;
				}

				oRs.MoveFirst();
				// Only an ending state of 2 calls SynchronizeOBNKwithOACT, which copies the
				// account's current total into both the Final and the Draft rows of this
				// statement.
				if (bCheckDraftStatements == 2)
				{
					//Synchronize OBNK with OACT
					SynchronizeOBNKwithOACT(Convert.ToString(sGLAccount), sNewStatementNumber.ToString());
				}

				// The drafts are read again so the dates reflect any renumbering above. DueDate
				// (field 5) becomes the value date, and U_BP_PDate and U_BP_TDate become the
				// posting and tax dates.
				if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
				{
					sSQL = "SELECT \"U_BP_DocNr\", \"StatemNo\", \"U_BP_PDate\", \"U_BP_TDate\", \"U_BP_NBala\", \"DueDate\" FROM OBNK WHERE \"U_BP_Statu\" = 'Draft' AND \"AcctCode\" = '" + modTools.SolveSingleQuotation(sGLAccount) + "'";
				}
				else
				{
					sSQL = "SELECT U_BP_DocNr, StatemNo, U_BP_PDate, U_BP_TDate, U_BP_NBala, DueDate FROM OBNK WHERE U_BP_Statu = 'Draft' AND AcctCode = '" + modTools.SolveSingleQuotation(sGLAccount) + "'";
				}
				oRs.DoQuery(sSQL);

				sValueDate = modTools.ConvertDateToString((DateTime)oRs.Fields.Item((object)5).Value);
				// A date that ConvertDateToString returns as empty is shown as *. The posting and
				// tax dates follow the same rule.
				if (string.IsNullOrEmpty(sValueDate))
				{
					sValueDate = "*";
				}

				sPostingDate = modTools.ConvertDateToString((DateTime)oRs.Fields.Item((object)2).Value);
				if (string.IsNullOrEmpty(sPostingDate))
				{
					sPostingDate = "*";
				}

				sTaxDate = modTools.ConvertDateToString((DateTime)oRs.Fields.Item((object)3).Value);
				if (string.IsNullOrEmpty(sTaxDate))
				{
					sTaxDate = "*";
				}
			}
			else
			{

				// With no draft, the document number is computed as in the draft branch but not
				// stored, the statement number is U_BP_NeSta unchanged, and all three dates are
				// set to *.
				if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
				{
					sSQL = "SELECT MAX(\"U_BP_DocNr\") + 1 FROM OBNK";
				}
				else
				{
					sSQL = "SELECT MAX(U_BP_DocNr) + 1 FROM OBNK";
				}
				oRs.DoQuery(sSQL);
				if ((int)oRs.Fields.Item((object)0).Value == 0)
				{
					sLastStatementNumber = "1";
				}
				else
				{
					sLastStatementNumber = Convert.ToString(oRs.Fields.Item((object)0).Value);
				}
				if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
				{
					sSQL = "SELECT \"U_BP_NeSta\" FROM OACT WHERE \"AcctCode\" = '" + modTools.SolveSingleQuotation(sGLAccount) + "'";
				}
				else
				{
					sSQL = "SELECT U_BP_NeSta FROM OACT WHERE AcctCode = '" + modTools.SolveSingleQuotation(sGLAccount) + "'";
				}
				oRs.DoQuery(sSQL);
				sNewStatementNumber = oRs.Fields.Item((object)0).Value.ToString();
				sValueDate = "*";
				sPostingDate = "*";
				sTaxDate = "*";
			}

			// oEdit still refers to BP_EGlAcc here, so this reads the account's CurrTotal. From
			// here on, sGLAccount holds that balance text instead of the account code, until it is
			// reset from the field further down.
			if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
			{
				sSQL = "SELECT \"CurrTotal\" FROM OACT WHERE \"AcctCode\" = '" + modTools.SolveSingleQuotation(oEdit.String) + "'";
			}
			else
			{
				sSQL = "SELECT CurrTotal FROM OACT WHERE AcctCode = '" + modTools.SolveSingleQuotation(oEdit.String) + "'";
			}
			oRs.DoQuery(sSQL);
			sGLAccount = oRs.Fields.Item((object)0).Value.ToString();

			// The caption shows the document number kept, assigned or proposed above.
			oStatic = (StaticText)oForm.Items.Item("BP_LDocNr").Specific;
			oStatic.Caption = sLastStatementNumber.ToString();

			// Each date field is clicked, which moves focus to it, before its text is set. The
			// statement field and the ending balance get the same treatment below.
			oItem = oForm.Items.Item("BP_EVDate");
			oItem.Click(BoCellClickType.ct_Regular);
			oEdit = (EditText)oForm.Items.Item("BP_EVDate").Specific;
			oEdit.String = sValueDate;

			oItem = oForm.Items.Item("BP_EPDate");
			oItem.Click(BoCellClickType.ct_Regular);
			oEdit = (EditText)oForm.Items.Item("BP_EPDate").Specific;
			oEdit.String = sPostingDate;

			oItem = oForm.Items.Item("BP_ETDate");
			oItem.Click(BoCellClickType.ct_Regular);
			oEdit = (EditText)oForm.Items.Item("BP_ETDate").Specific;
			oEdit.String = sTaxDate;

			oEdit = (EditText)oForm.Items.Item("BP_LCurBal").Specific;
			oEdit.String = modTools.ConvertDoubleToString(Convert.ToDouble(sGLAccount));

			modCashAndBank.dBP_LCurBal = Convert.ToDouble(sGLAccount);

			oItem = oForm.Items.Item("BP_LBStaNr");
			oItem.Click(BoCellClickType.ct_Regular);
			oEdit = (EditText)oForm.Items.Item("BP_LBStaNr").Specific;
			oEdit.String = sNewStatementNumber.ToString();

			oEdit = (EditText)oForm.Items.Item("BP_EEndBal").Specific;

			oItem = oForm.Items.Item("BP_EEndBal");
			oItem.Click(BoCellClickType.ct_Regular);
			sStatementBalance = oEdit.String;
			// A nonzero ending balance, once StripCurrencyFromAmount has removed the currency, is
			// reset to 0. VB Val reads leading digits and gives 0 for text with none, so an empty
			// or zero field is left as it is.
			if (VB.Conversion.Val(modTools.StripCurrencyFromAmount(ref sStatementBalance)) != 0D)
			{
				oEdit.Value = Convert.ToString(0);
			}

			// Same AND query as in RetrieveData, now using the statement number just written, so
			// oDds holds this statement's rows.
			oConds = new Conditions();
			oCond = oConds.Add();
			oCond.Alias = "AcctCode";
			oCond.Operation = BoConditionOperation.co_EQUAL;
			oCond.CondVal = (oForm.Items.Item("BP_EGlAcc").Specific as EditText).String;
			oCond.Relationship = BoConditionRelationship.cr_AND;

			oCond = oConds.Add();
			oCond.Alias = "StatemNo";
			oCond.Operation = BoConditionOperation.co_EQUAL;
			oCond.CondVal = (oForm.Items.Item("BP_LBStaNr").Specific as EditText).String;

			// sGLAccount holds the account code again for the oDds3 query.
			sGLAccount = (oForm.Items.Item("BP_EGlAcc").Specific as EditText).String;

			modCashAndBank.oDds.Query(oConds);

			oEdit = (EditText)oForm.Items.Item("BP_EGlAcc").Specific;
			oConds = new Conditions();

			oCond = oConds.Add();
			oCond.Alias = "AcctCode";
			oCond.Operation = BoConditionOperation.co_EQUAL;
			oCond.CondVal = sGLAccount;
			// The account field is bound to OACT.AcctCode only if oDds3 finds the account. Offset
			// 0 puts the source on that row.
			modCashAndBank.oDds3.Query(oConds);
			if (modCashAndBank.oDds3.Size == 0)
			{
				oEdit.DataBind.SetBound(false, "OACT", "AcctCode");
			}
			else
			{
				modCashAndBank.oDds3.Offset = 0;
				oEdit.DataBind.SetBound(true, "OACT", "AcctCode");
			}
		}

		/// --------------------------------------------------------------
		/// Type			: Procedure.
		/// Name			: AddLineToMatrix.
		/// Parameter	: Form UID(string),Row index (short).
		/// Return value: void.
		/// Description	: Adds a row to the matrix.
		/// --------------------------------------------------------------	
		public static void AddLineToMatrix(ref string FormUID, ref short iRow)
		{
			// Appends one default row only when iRow equals the current row count: the caller is
			// on the last row, or passes 0 for an empty matrix. For example, with 3 rows, iRow 3
			// adds row 4 with sequence 4, while iRow 2 adds nothing.
			Matrix oMatrix = null;
			oMatrix = (Matrix)modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific;

			if (oMatrix.RowCount == iRow)
			{
				oMatrix.AddRow(1, -1);
				// bAddingNewLine stays true, and bHandle false from the next line, while the new
				// row is filled. Both are reset at the end of the block.
				modCashAndBank.bAddingNewLine = true;
				(oMatrix.Columns.Item("BP_MSeq").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = oMatrix.RowCount.ToString();
				modCashAndBank.bHandle = false;

				(oMatrix.Columns.Item("BP_MDate").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = (modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_EVDate").Specific as EditText).String;
				(oMatrix.Columns.Item("BP_MTDate").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = (modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_ETDate").Specific as EditText).String;

				// The steps that follow blank any cell of the new row that came with a value, so
				// that each column ends at the default IsNewLine tests for. Cells that are already
				// empty or zero are not written.
				if (!string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MDocNr").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String))
				{
					(oMatrix.Columns.Item("BP_MDocNr").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
				}

				if ((oMatrix.Columns.Item("BP_DMCM").Cells.Item((object)oMatrix.RowCount).Specific as CheckBox).Checked)
				{
					(oMatrix.Columns.Item("BP_DMCM").Cells.Item((object)oMatrix.RowCount).Specific as CheckBox).Checked = false;
				}

				// Amount cells are tested by value: VB Val for the local Out and In cells, and a
				// text comparison with 0 for the foreign amounts.
				if (VB.Conversion.Val((oMatrix.Columns.Item("BP_MOut").Cells.Item((object)oMatrix.RowCount).Specific as EditText).Value) != 0D)
				{
					(oMatrix.Columns.Item("BP_MOut").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
				}
                if ((oMatrix.Columns.Item("BP_FMOut").Cells.Item((object)oMatrix.RowCount).Specific as EditText).Value != "0")
                {
					(oMatrix.Columns.Item("BP_FMOut").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
				}
				if (VB.Conversion.Val((oMatrix.Columns.Item("BP_MIn").Cells.Item((object)oMatrix.RowCount).Specific as EditText).Value) != 0D)
				{
					(oMatrix.Columns.Item("BP_MIn").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
				}
                if ((oMatrix.Columns.Item("BP_FMIn").Cells.Item((object)oMatrix.RowCount).Specific as EditText).Value != "0")
                {
					(oMatrix.Columns.Item("BP_FMIn").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
				}

				if (!string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MGLAcc").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String))
				{
					(oMatrix.Columns.Item("BP_MGLAcc").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
				}
				if (!string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MBPCode").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String))
				{
					(oMatrix.Columns.Item("BP_MBPCode").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
				}
				if (!string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MBPName").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String))
				{
					(oMatrix.Columns.Item("BP_MBPName").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
				}

				if (!string.IsNullOrEmpty((oMatrix.Columns.Item("BP_VAT").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String))
				{
					(oMatrix.Columns.Item("BP_VAT").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
				}

				// BP_VAT_A is read only, so the column is unlocked just long enough to blank the
				// cell. The form is then selected and focus moved to BP_EGlAcc, so the cleared
				// cell is no longer active when the column is locked again.
				if (!string.IsNullOrEmpty((oMatrix.Columns.Item("BP_VAT_A").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String))
				{
					oMatrix.Columns.Item("BP_VAT_A").Editable = true;
					(oMatrix.Columns.Item("BP_VAT_A").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
					modCashAndBank.goApp.Forms.Item(FormUID).Select();
					modCashAndBank.goApp.Forms.Item(FormUID).ActiveItem = "BP_EGlAcc";
					oMatrix.Columns.Item("BP_VAT_A").Editable = false;
				}

				if (!string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MRef").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String))
				{
					(oMatrix.Columns.Item("BP_MRef").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";

				}
				if (!string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MDet1").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String))
				{
					(oMatrix.Columns.Item("BP_MDet1").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
				}
				if (!string.IsNullOrEmpty((oMatrix.Columns.Item("BP_PC").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String))
				{
					(oMatrix.Columns.Item("BP_PC").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
				}
				if (!string.IsNullOrEmpty((oMatrix.Columns.Item("BP_Prj").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String))
				{
					(oMatrix.Columns.Item("BP_Prj").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
				}
				if (!string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MExDoc").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String))
				{
					(oMatrix.Columns.Item("BP_MExDoc").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
				}
				if (!string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MPayDo").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String))
				{
					(oMatrix.Columns.Item("BP_MPayDo").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
				}

				if (!string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MId").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String))
				{
					(oMatrix.Columns.Item("BP_MId").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
				}
				if (!string.IsNullOrEmpty((oMatrix.Columns.Item("BP_FCurr").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String))
				{
					(oMatrix.Columns.Item("BP_FCurr").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
				}
                if ((oMatrix.Columns.Item("BP_FRate").Cells.Item((object)oMatrix.RowCount).Specific as EditText).Value != "0")
                {
					(oMatrix.Columns.Item("BP_FRate").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
				}
                // The read-only foreign VAT column gets the same sequence: unlock, clear, move
                // focus, then relock.
                if ((oMatrix.Columns.Item("BP_FVAT").Cells.Item((object)oMatrix.RowCount).Specific as EditText).Value != "0")
                {
					oMatrix.Columns.Item("BP_FVAT").Editable = true;
					(oMatrix.Columns.Item("BP_FVAT").Cells.Item((object)oMatrix.RowCount).Specific as EditText).String = "";
					modCashAndBank.goApp.Forms.Item(FormUID).Select();
					modCashAndBank.goApp.Forms.Item(FormUID).ActiveItem = "BP_EGlAcc";
					oMatrix.Columns.Item("BP_FVAT").Editable = false;
				}

				// Both shared flags return to their normal values only after every cell of the new
				// row is set.
				modCashAndBank.bHandle = true;
				modCashAndBank.bAddingNewLine = false;
			}
		}

		/// --------------------------------------------------------------
		/// Type			: Procedure.
		/// Name			: GetTypeOfAccount.
		/// Parameter	: Form UID(string).
		/// Return value: void.
		/// --------------------------------------------------------------	
		private static void GetTypeOfAccount(ref string FormUID)
		{
			// Sets modCashAndBank.bTypeOfAccountIsCash to true only when OACT.U_BP_TypCb for the
			// form's account is C. Any other value, including empty, gives false.
			Recordset oRs = null;
			string sSQL = null;

			oRs = (Recordset)modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoRecordset);

			if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
			{
				sSQL = "SELECT \"U_BP_TypCb\" FROM OACT WHERE \"AcctCode\" = '" + modTools.SolveSingleQuotation((modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_EGlAcc").Specific as EditText).String) + "'";
			}
			else
			{
				sSQL = "SELECT U_BP_TypCb FROM OACT WHERE AcctCode = '" + modTools.SolveSingleQuotation((modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_EGlAcc").Specific as EditText).String) + "'";
			}

			oRs.DoQuery(sSQL);

			if (oRs.Fields.Item((object)0).Value.ToString() == "C")
			{
				modCashAndBank.bTypeOfAccountIsCash = true;
			}
			else
			{
				modCashAndBank.bTypeOfAccountIsCash = false;
			}
		}

		/// --------------------------------------------------------------
		/// Type			: Procedure.
		/// Name			: SynchronizeOBNKwithOACT.
		/// Parameter	: GL Account(string),statement number(string).
		/// Return value: void.
		/// Description	: Makes the changes during final status in OBNK table.
		/// --------------------------------------------------------------	

		// Parameter: 1.glAccount : G/L account.
		// 2.statementNumber : Statement number.
		public static void SynchronizeOBNKwithOACT(string glAccount, string statementNumber)
		{
			// Copies the account's current total from OACT into OBNK for one statement: U_BP_NBala
			// on its Final rows and U_BP_CBala on its Draft rows. Nothing changes unless exactly
			// one OACT row matches.
			string sAccount = null;
			string sql = null;
			Recordset oRs = null;

			oRs = (Recordset)modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoRecordset);

			if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
			{
				sql = "select \"CurrTotal\" from OACT where \"AcctCode\" = '" + modTools.SolveSingleQuotation(glAccount) + "'";
			}
			else
			{
				sql = "select CurrTotal from OACT where AcctCode = '" + modTools.SolveSingleQuotation(glAccount) + "'";
			}
			oRs.DoQuery(sql);

			if (oRs.RecordCount == 1)
			{
				// The total passes through ConvertDoubleToString and then StripCurrencyFromAmount,
				// and the resulting text goes unquoted into both UPDATE statements.
				sAccount = modTools.ConvertDoubleToString((double)oRs.Fields.Item((object)0).Value);
				sAccount = modTools.StripCurrencyFromAmount(ref sAccount);
				if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
				{
					// statementNumber must parse as a double. VB Str then renders it, so 7 becomes
					// " 7".
					sql = "update OBNK set \"U_BP_NBala\" = " + sAccount + " where \"AcctCode\" = '" + modTools.SolveSingleQuotation(glAccount) + "' and \"StatemNo\" = " + VB.Conversion.Str(Convert.ToDouble(statementNumber)) + " and \"U_BP_Statu\" = 'Final'";
				}
				else
				{
					sql = "update OBNK set U_BP_NBala = " + sAccount + " where AcctCode = '" + modTools.SolveSingleQuotation(glAccount) + "' and StatemNo = " + VB.Conversion.Str(Convert.ToDouble(statementNumber)) + " and U_BP_Statu = 'Final'";
				}
				oRs.DoQuery(sql);

				if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
				{
					sql = "update OBNK set \"U_BP_CBala\" = " + sAccount + " where \"AcctCode\" = '" + modTools.SolveSingleQuotation(glAccount) + "' and \"StatemNo\" = " + VB.Conversion.Str(Convert.ToDouble(statementNumber)) + " and \"U_BP_Statu\" = 'Draft'";
				}
				else
				{
					sql = "update OBNK set U_BP_CBala = " + sAccount + " where AcctCode = '" + modTools.SolveSingleQuotation(glAccount) + "' and StatemNo = " + VB.Conversion.Str(Convert.ToDouble(statementNumber)) + " and U_BP_Statu = 'Draft'";
				}
				oRs.DoQuery(sql);
			}
		}
		
		/// --------------------------------------------------------------
		/// Type			: Function.
		/// Name			: IsNewLine.
		/// Parameter	: Row Index (short).
		/// Return value	: boolean.
		/// Description	: Checks whether there is change in Matrix row.
		/// --------------------------------------------------------------	
		public static bool IsNewLine(short iRowIndex)
		{
			// Reports whether a row is still the untouched default from AddLineToMatrix. It reads
			// the form named by modCashAndBank.sBankStatementFormUID, not a passed UID. An index
			// outside 1 to RowCount returns false.
			bool functionReturnValue = false;
			Matrix oMatrix = null;
			oMatrix = (Matrix)modCashAndBank.goApp.Forms.Item(modCashAndBank.sBankStatementFormUID).Items.Item("BP_Matrix").Specific;
			bool bReturnVal = false;
			if (iRowIndex <= oMatrix.RowCount & iRowIndex > 0)
			{
				// Each test is combined with the non-short-circuit &, so every cell is read even
				// after one fails. The dates must equal the header value and tax dates, text cells
				// must be empty, the checkbox clear, and numeric cells empty or 0.
				bReturnVal = true;
				bReturnVal = bReturnVal & (oMatrix.Columns.Item("BP_MDate").Cells.Item((object)iRowIndex).Specific as EditText).String == (modCashAndBank.goApp.Forms.Item(modCashAndBank.sBankStatementFormUID).Items.Item("BP_EVDate").Specific as EditText).String;
				bReturnVal = bReturnVal & (oMatrix.Columns.Item("BP_MTDate").Cells.Item((object)iRowIndex).Specific as EditText).String == (modCashAndBank.goApp.Forms.Item(modCashAndBank.sBankStatementFormUID).Items.Item("BP_ETDate").Specific as EditText).String;
				bReturnVal = bReturnVal & string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MDocNr").Cells.Item((object)iRowIndex).Specific as EditText).String);
				bReturnVal = bReturnVal & !(oMatrix.Columns.Item("BP_DMCM").Cells.Item((object)iRowIndex).Specific as CheckBox).Checked;
				bReturnVal = bReturnVal & (string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MOut").Cells.Item((object)iRowIndex).Specific as EditText).String) | (oMatrix.Columns.Item("BP_MOut").Cells.Item((object)iRowIndex).Specific as EditText).Value == "0");
				bReturnVal = bReturnVal & (string.IsNullOrEmpty((oMatrix.Columns.Item("BP_FMOut").Cells.Item((object)iRowIndex).Specific as EditText).String) | (oMatrix.Columns.Item("BP_FMOut").Cells.Item((object)iRowIndex).Specific as EditText).Value == "0");
				bReturnVal = bReturnVal & (string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MIn").Cells.Item((object)iRowIndex).Specific as EditText).String) | (oMatrix.Columns.Item("BP_MIn").Cells.Item((object)iRowIndex).Specific as EditText).Value == "0");
				bReturnVal = bReturnVal & (string.IsNullOrEmpty((oMatrix.Columns.Item("BP_FMIn").Cells.Item((object)iRowIndex).Specific as EditText).String) | (oMatrix.Columns.Item("BP_FMIn").Cells.Item((object)iRowIndex).Specific as EditText).Value == "0");
				bReturnVal = bReturnVal & string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MGLAcc").Cells.Item((object)iRowIndex).Specific as EditText).String);
				bReturnVal = bReturnVal & string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MBPCode").Cells.Item((object)iRowIndex).Specific as EditText).String);
				bReturnVal = bReturnVal & string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MBPName").Cells.Item((object)iRowIndex).Specific as EditText).String);
				bReturnVal = bReturnVal & string.IsNullOrEmpty((oMatrix.Columns.Item("BP_VAT").Cells.Item((object)iRowIndex).Specific as EditText).String);
				bReturnVal = bReturnVal & (string.IsNullOrEmpty((oMatrix.Columns.Item("BP_VAT_A").Cells.Item((object)iRowIndex).Specific as EditText).String) | (oMatrix.Columns.Item("BP_VAT_A").Cells.Item((object)iRowIndex).Specific as EditText).Value == "0");
				bReturnVal = bReturnVal & string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MRef").Cells.Item((object)iRowIndex).Specific as EditText).String);
				bReturnVal = bReturnVal & string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MDet1").Cells.Item((object)iRowIndex).Specific as EditText).String);
				bReturnVal = bReturnVal & string.IsNullOrEmpty((oMatrix.Columns.Item("BP_PC").Cells.Item((object)iRowIndex).Specific as EditText).String);
				bReturnVal = bReturnVal & string.IsNullOrEmpty((oMatrix.Columns.Item("BP_Prj").Cells.Item((object)iRowIndex).Specific as EditText).String);
				bReturnVal = bReturnVal & string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MExDoc").Cells.Item((object)iRowIndex).Specific as EditText).String);
				bReturnVal = bReturnVal & string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MPayDo").Cells.Item((object)iRowIndex).Specific as EditText).String);
				bReturnVal = bReturnVal & string.IsNullOrEmpty((oMatrix.Columns.Item("BP_MId").Cells.Item((object)iRowIndex).Specific as EditText).String);
				bReturnVal = bReturnVal & string.IsNullOrEmpty((oMatrix.Columns.Item("BP_FCurr").Cells.Item((object)iRowIndex).Specific as EditText).String);
				bReturnVal = bReturnVal & (string.IsNullOrEmpty((oMatrix.Columns.Item("BP_FRate").Cells.Item((object)iRowIndex).Specific as EditText).String) | (oMatrix.Columns.Item("BP_FRate").Cells.Item((object)iRowIndex).Specific as EditText).Value == "0");
				bReturnVal = bReturnVal & (string.IsNullOrEmpty((oMatrix.Columns.Item("BP_FVAT").Cells.Item((object)iRowIndex).Specific as EditText).String) | (oMatrix.Columns.Item("BP_FVAT").Cells.Item((object)iRowIndex).Specific as EditText).Value == "0");
				functionReturnValue = bReturnVal;
			}
			return functionReturnValue;
		}

		// Display FC fields
		public static void DisplayFC(string FormUID, bool bDisplay)
		{
			// Shows or hides the five foreign currency columns together. BP_FVAT stays read only
			// either way.
			Form oForm = null;
			Matrix oMatrix = null;

			oForm = modCashAndBank.goApp.Forms.Item(FormUID);
			oMatrix = (Matrix)oForm.Items.Item("BP_Matrix").Specific;
			// If the matrix has focus, focus first goes to the row 1 date cell, a column none of
			// these methods hides. This step needs row 1 to exist.
			if (oForm.ActiveItem == "BP_Matrix")
			{
				oMatrix.Columns.Item("BP_MDate").Cells.Item((object)1).Click(BoCellClickType.ct_Regular, 0);
			}
			// Freezing keeps the visibility changes from redrawing one column at a time.
			oForm.Freeze(true);
			oMatrix.Columns.Item("BP_FMIn").Visible = bDisplay;
			oMatrix.Columns.Item("BP_FMOut").Visible = bDisplay;
			oMatrix.Columns.Item("BP_FCurr").Visible = bDisplay;
			oMatrix.Columns.Item("BP_FRate").Visible = bDisplay;
			oMatrix.Columns.Item("BP_FVAT").Visible = bDisplay;
			oMatrix.Columns.Item("BP_FVAT").Editable = false;
			oForm.Freeze(false);
		}

		// Display Due Date and Doc Number fields
		public static void DisplayDTDN(string FormUID, bool bDisplay)
		{
			// Shows or hides the document type and document number columns together, with the same
			// focus step and freeze as DisplayFC.
			Form oForm = null;
			Matrix oMatrix = null;

			oForm = modCashAndBank.goApp.Forms.Item(FormUID);
			oMatrix = (Matrix)oForm.Items.Item("BP_Matrix").Specific;
			if (oForm.ActiveItem == "BP_Matrix")
			{
				oMatrix.Columns.Item("BP_MDate").Cells.Item((object)1).Click(BoCellClickType.ct_Regular, 0);
			}
			oForm.Freeze(true);
			oMatrix.Columns.Item("BP_MDocTyp").Visible = bDisplay;
			oMatrix.Columns.Item("BP_MDocNr").Visible = bDisplay;
			oForm.Freeze(false);
		}

		// Display Profit Center and Project fields
		public static void DisplayPCPrj(string FormUID, bool bDisplay)
		{
			// Shows or hides the profit center and project columns together, with the same focus
			// step and freeze as DisplayFC.
			Form oForm = null;
			Matrix oMatrix = null;

			oForm = modCashAndBank.goApp.Forms.Item(FormUID);
			oMatrix = (Matrix)oForm.Items.Item("BP_Matrix").Specific;
			if (oForm.ActiveItem == "BP_Matrix")
			{
				oMatrix.Columns.Item("BP_MDate").Cells.Item((object)1).Click(BoCellClickType.ct_Regular, 0);
			}
			oForm.Freeze(true);
			oMatrix.Columns.Item("BP_PC").Visible = bDisplay;
			oMatrix.Columns.Item("BP_Prj").Visible = bDisplay;
			oForm.Freeze(false);
		}

		// Check If FC is used
		public static bool IsFCUsed(string FormUID)
		{
			// Returns true when at least one Draft OBNK row of the form's account and statement
			// has a foreign currency value: an amount, rate or VAT above zero, or a non-empty
			// currency.
			bool functionReturnValue = false;
			string oql, sAcctCode, sStatementNr;
			Recordset Rs;

			Form oForm = null;
			oForm = modCashAndBank.goApp.Forms.Item(FormUID);

			EditText oEdit = null;
			oEdit = (EditText)oForm.Items.Item("BP_EGlAcc").Specific;
			sAcctCode = oEdit.String;

			oEdit = (EditText)oForm.Items.Item("BP_LBStaNr").Specific;
			sStatementNr = oEdit.String;

            if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
            {
                // The statement text goes through Convert.ToInt32, so an empty or non-numeric
                // BP_LBStaNr throws FormatException before any query runs.
                oql = "Select Count(\"AcctCode\") From OBNK Where \"U_BP_Statu\" = 'Draft' And \"AcctCode\"='" + modTools.SolveSingleQuotation(sAcctCode) + "' And \"StatemNo\"=" + Convert.ToInt32(sStatementNr) + " And (\"U_BP_FIn\" > 0 OR \"U_BP_FOut\" > 0 OR \"U_BP_FCurr\" <> '' OR \"U_BP_FRate\" > 0 OR \"U_BP_FVAT\" > 0)";
            }
            else
            {
                oql = "Select Count(AcctCode) From OBNK Where U_BP_Statu = 'Draft' And AcctCode='" + modTools.SolveSingleQuotation(sAcctCode) + "' And StatemNo=" + Convert.ToInt32(sStatementNr) + " And (U_BP_FIn > 0 OR U_BP_FOut > 0 OR U_BP_FCurr <> '' OR U_BP_FRate > 0 OR U_BP_FVAT > 0)";
            }
			Rs = (Recordset)modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoRecordset);

			Rs.DoQuery(oql);
			// The count comes back in field 0, and any value above zero means the group is in use.
			if (Convert.ToInt32(Rs.Fields.Item((object)0).Value) > 0)
			{
				functionReturnValue = true;
			}
			else
			{
				functionReturnValue = false;
			}

			return functionReturnValue;
		}

		public static bool IsPCPrjUsed(string FormUID)
		{
			// True when any Draft row of the account and statement has a non-empty profit center
			// or project. The statement field must parse as an integer, as in IsFCUsed.
			bool functionReturnValue = false;
			string oql, sAcctCode, sStatementNr;
			Recordset Rs;

			Form oForm = null;
			oForm = modCashAndBank.goApp.Forms.Item(FormUID);

			EditText oEdit = null;
			oEdit = (EditText)oForm.Items.Item("BP_EGlAcc").Specific;
			sAcctCode = oEdit.String;

			oEdit = (EditText)oForm.Items.Item("BP_LBStaNr").Specific;
			sStatementNr = oEdit.String;

            if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
            {
                oql = "Select Count(\"AcctCode\") From OBNK Where \"U_BP_Statu\" = 'Draft' And \"AcctCode\"='" + modTools.SolveSingleQuotation(sAcctCode) + "' And \"StatemNo\"=" + Convert.ToInt32(sStatementNr) + " And (\"U_BP_PC\" <> '' OR \"U_BP_Prj\" <> '')";
            }
            else
            {
                oql = "Select Count(AcctCode) From OBNK Where U_BP_Statu = 'Draft' And AcctCode='" + modTools.SolveSingleQuotation(sAcctCode) + "' And StatemNo=" + Convert.ToInt32(sStatementNr) + " And (U_BP_PC <> '' OR U_BP_Prj <> '')";
            }
			Rs = (Recordset)modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoRecordset);

			Rs.DoQuery(oql);
			if (Convert.ToInt32(Rs.Fields.Item((object)0).Value) > 0)
			{
				functionReturnValue = true;
			}
			else
			{
				functionReturnValue = false;
			}

			return functionReturnValue;
		}

		public static bool IsDTDNUsed(string FormUID)
		{
			// True when any Draft row of the account and statement has a DocNum other than an
			// empty string. The statement field must parse as an integer, as in IsFCUsed.
			bool functionReturnValue = false;
			string oql, sAcctCode, sStatementNr;
			Recordset Rs;

			Form oForm = null;
			oForm = modCashAndBank.goApp.Forms.Item(FormUID);

			EditText oEdit = null;
			oEdit = (EditText)oForm.Items.Item("BP_EGlAcc").Specific;
			sAcctCode = oEdit.String;

			oEdit = (EditText)oForm.Items.Item("BP_LBStaNr").Specific;
			sStatementNr = oEdit.String;

			if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB)
			{
				oql = "Select Count(\"AcctCode\") From OBNK Where \"U_BP_Statu\" = 'Draft' And \"AcctCode\"='" + modTools.SolveSingleQuotation(sAcctCode) + "' And \"StatemNo\"=" + Convert.ToInt32(sStatementNr) + " And (\"DocNum\" <> '')";
			}
			else
			{
				oql = "Select Count(AcctCode) From OBNK Where U_BP_Statu = 'Draft' And AcctCode='" + modTools.SolveSingleQuotation(sAcctCode) + "' And StatemNo=" + Convert.ToInt32(sStatementNr) + " And (DocNum <> '')";
			}
			Rs = (Recordset)modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoRecordset);

			Rs.DoQuery(oql);
			if (Convert.ToInt32(Rs.Fields.Item((object)0).Value) > 0)
			{
				functionReturnValue = true;
			}
			else
			{
				functionReturnValue = false;
			}

			return functionReturnValue;
		}

	}

}
