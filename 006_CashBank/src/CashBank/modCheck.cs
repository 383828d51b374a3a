/*
 * Validates the bank-statement form by reading cells of its "BP_Matrix" and its header items, and
 * comparing them with rows fetched through the DI API connection modCashAndBank.oCmp. The form is
 * found by FormUID through modCashAndBank.goApp. Every query is built twice: with quoted
 * identifiers for HANA and plain ones for other servers. CheckExistingDocument checks one matrix
 * row and, for some rows, calls CheckExistingDocumentValue to match a payment document.
 * JudgeAndRetrieveData uses the typed statement number, the account and the shared
 * modCashAndBank.sCurrentStatementNumber to set the document number caption, enable or disable
 * item "1" and call modCBformOP.RetrieveData. The last three methods check a code against OOCR or
 * OPRJ, or the posting date's period status in OFPR.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace CashBank
{
	/// <summary>
	/// Holds no fields of its own. All state it reads or changes lives in the SAP form and in
	/// modCashAndBank's goApp, oCmp and sCurrentStatementNumber.
	/// </summary>
	internal static class modCheck
	{
		/// <summary>
		/// Returns a boxed bool. On a failed check it shows an error, puts focus on the row's
		/// BP_MExDoc cell and returns false; otherwise it returns true. iRow is a 1-based matrix
		/// row. FormUID is passed by ref only to hand it on to CheckExistingDocumentValue.
		/// </summary>
		public static object CheckExistingDocument(ref string FormUID, int iRow)
		{
			object CheckExistingDocumentRet = default;
			var oMatrix = (SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific;
			
			object vValue;
			object vCredit;
			string pCode;
			string pAccount;
			string oIncoming;
			bool pDMCM;
			int pData;
			short iError;
			
			// Amounts are read from Value and later parsed with Conversion.Val, which gives 0 for
			// blank text. An empty amount cell therefore counts as zero.
			vValue = ((SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MOut").Cells.Item(iRow).Specific).Value;
			vCredit = ((SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MIn").Cells.Item(iRow).Specific).Value;
			pCode = ((SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MBPCode").Cells.Item(iRow).Specific).String;
			pAccount = ((SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MGLAcc").Cells.Item(iRow).Specific).String;
			oIncoming = ((SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MExDoc").Cells.Item(iRow).Specific).String;
			pDMCM =  ((SAPbouiCOM.CheckBox) oMatrix.Columns.Item("BP_DMCM").Cells.Item(iRow).Specific).Checked;
			
			// When iRow is 1 the loop body never runs, so the first row is never flagged as a
			// duplicate.
			for( pData = 1; pData <= (iRow - 1); pData++ )
			{
				// Earlier rows only, from 1 to iRow-1, are compared. A row counts as a duplicate
				// when its document, JALLEVIO code and DMCM flag all equal this row's and the
				// document is not blank, so the later of the two rows gets error 33. The &
				// operator evaluates every cell on each pass.
				if( ((SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MExDoc").Cells.Item(pData).Specific).String == ((SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MExDoc").Cells.Item(iRow).Specific).String  &  ((SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MBPCode").Cells.Item(pData).Specific).String == ((SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MBPCode").Cells.Item(iRow).Specific).String  &  ((SAPbouiCOM.CheckBox) oMatrix.Columns.Item("BP_DMCM").Cells.Item(pData).Specific).Checked == ((SAPbouiCOM.CheckBox) oMatrix.Columns.Item("BP_DMCM").Cells.Item(iRow).Specific).Checked  &  !string.IsNullOrEmpty(Strings.Trim(((SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MExDoc").Cells.Item(iRow).Specific).String)) )
				{
					iError = 33;
					modTools.DisplayError(ref iError);
					// Clicking the cell moves the cursor to the field that caused the error.
					oMatrix.Columns.Item("BP_MExDoc").Cells.Item(iRow).Click(SAPbouiCOM.BoCellClickType.ct_Regular, 0);
					
					CheckExistingDocumentRet = false;
					return CheckExistingDocumentRet;
				}
			}
			
			// The three branches are exclusive and tested in order: a filled BP_MGLAcc cell, then
			// a row without the DMCM flag, then a DMCM row. A row with an account must leave
			// BP_MExDoc empty, and breaking that rule gives the same error 33 as a duplicate.
			if( ! string.IsNullOrEmpty(pAccount) )
			{
				if( ! string.IsNullOrEmpty(oIncoming) )
				{
					iError = 33;
					modTools.DisplayError(ref iError);
					oMatrix.Columns.Item("BP_MExDoc").Cells.Item(iRow).Click(SAPbouiCOM.BoCellClickType.ct_Regular, 0);
					
					CheckExistingDocumentRet = false;
					return CheckExistingDocumentRet;
				}
			}
			else if( !  pDMCM )
			{
				// Both arms of this test do the same thing: when BP_MExDoc is filled, the row goes
				// to CheckExistingDocumentValue. The amount and debtor test therefore does not
				// change the outcome here; the debtor choice is made again inside the called
				// method. Because & is used, IsBusinessPartnerDebtor runs even when the amount is
				// zero.
				if( (Conversion.Val(vValue) != 0.0d)  &  ! modCashAndBank.IsBusinessPartnerDebtor(pCode) )
				{
					
					if( ! string.IsNullOrEmpty(oIncoming) )
					{
						if( !  Convert.ToBoolean(CheckExistingDocumentValue(ref FormUID, ref iRow)) )
						{
							
							CheckExistingDocumentRet = false;
							return CheckExistingDocumentRet;
						}
					}
					
				}
				else
				{
					
					if( ! string.IsNullOrEmpty(oIncoming) )
					{
						if( !  Convert.ToBoolean(CheckExistingDocumentValue(ref FormUID, ref iRow)) )
						{
							
							CheckExistingDocumentRet = false;
							return CheckExistingDocumentRet;
						}
					}
				}
			}
			else if( Conversion.Val(vValue) == 0.0d )
			{
				if( Conversion.Val(vCredit) == 0.0d )
				{
					iError = 34;
					modTools.DisplayError(ref iError);
					oMatrix.Columns.Item("BP_MExDoc").Cells.Item(iRow).Click(SAPbouiCOM.BoCellClickType.ct_Regular, 0);
					
					CheckExistingDocumentRet = false;
					return CheckExistingDocumentRet;
				}
			}
			
			
			
			// Reached when no check failed, including rows with an empty BP_MExDoc and no account.
			CheckExistingDocumentRet = true;
			return CheckExistingDocumentRet;
		}
		
		
		
		
		/// <summary>
		/// Looks up the number typed in BP_MExDoc as a DocNum. For a debtor code it checks ORCT
		/// against the BP_MIn amount; for any other code it checks OVPM against BP_MOut. It returns
		/// boxed false after error 46 when the number is not positive, no row is found, or the
		/// total or card code differs. Otherwise it returns true.
		/// </summary>
		private static object CheckExistingDocumentValue(ref string FormUID, ref int iRow)
		{
			object CheckExistingDocumentValueRet = default;
			SAPbouiCOM.Form oForm;
			SAPbouiCOM.Matrix oMatrix;
			string pCode;
			string oIncoming;
			string oQuery;
			SAPbobsCOM.Recordset oRecordset;
			double pData;
			short iError;
			
			oForm = modCashAndBank.goApp.Forms.Item(FormUID);
			oMatrix = (SAPbouiCOM.Matrix)oForm.Items.Item("BP_Matrix").Specific;
			oRecordset = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
			
			
			pCode = ((SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MBPCode").Cells.Item(iRow).Specific).String;
			oIncoming = ((SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MExDoc").Cells.Item(iRow).Specific).String;
			
			// Conversion.Val reads the leading number. For example "12abc" gives 12, while "abc",
			// "" or "-5" give 0 or less and fail here before any query runs.
			if( !(Conversion.Val(oIncoming) > 0.0d) )
			{
				iError = 46;
				modTools.DisplayError(ref iError);
				CheckExistingDocumentValueRet = false;
				return CheckExistingDocumentValueRet;
			}
			// The parsed number is rewritten with invariant culture so the query text gets a plain
			// number with a dot decimal. For example " 0042" gives Val 42, which becomes "42".
			oIncoming = Convert.ToString(Conversion.Val(oIncoming), System.Globalization.CultureInfo.InvariantCulture);
			
			// The same debtor test used by the caller picks both the table and which amount column
			// the stored total is compared with.
			if( modCashAndBank.IsBusinessPartnerDebtor(pCode) )
			{
				pData = Conversion.Val(((SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MIn").Cells.Item(iRow).Specific).Value);
				if( modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB )
				{
					oQuery = "select \"DocTotal\", \"CardCode\" FROM ORCT WHERE \"DocNum\" = " + oIncoming;
				}
				else
				{
					oQuery = "select DocTotal, CardCode FROM ORCT WHERE DocNum = " + oIncoming;
				}
			}
			else
			{
				pData = Conversion.Val(((SAPbouiCOM.EditText) oMatrix.Columns.Item("BP_MOut").Cells.Item(iRow).Specific).Value);
				if( modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB )
				{
					oQuery = "select \"DocTotal\", \"CardCode\" FROM OVPM WHERE \"DocNum\" = " + oIncoming;
				}
				else
				{
					oQuery = "select DocTotal, CardCode FROM OVPM WHERE DocNum = " + oIncoming;
				}
			}
			
			oRecordset.DoQuery(oQuery);
			// No rows means no document carries that DocNum in the chosen table.
			if( oRecordset.RecordCount == 0 )
			{
				
				iError = 46;
				modTools.DisplayError(ref iError);
				CheckExistingDocumentValueRet = false;
				return CheckExistingDocumentValueRet;
			}
			
			// The stored total must equal the typed amount exactly as a double, and the card code
			// must match the row's JALLEVIO code exactly, case included. Any difference gives the
			// same error 46 as a missing document.
			if( Convert.ToDouble(oRecordset.Fields.Item(0).Value) != pData || Convert.ToString( oRecordset.Fields.Item(1).Value) !=  pCode )
			{
				iError = 46;
				modTools.DisplayError(ref iError);
				CheckExistingDocumentValueRet = false;
				return CheckExistingDocumentValueRet;
			}
			
			// Only the first returned row is compared; any further rows with the same DocNum are
			// not read.
			CheckExistingDocumentValueRet = true;
			return CheckExistingDocumentValueRet;
		}
		
		/// <summary>
		/// Always returns null; all of its results are changes to the form. With no saved statement
		/// for the number and account, it checks the number against the highest 'Final' one and
		/// then assigns or confirms a document number. With saved rows, it treats the case where
		/// every row is "Draft" apart from the other cases. Prompts 92 and 94 are yes/no boxes, and
		/// the answer decides whether data is reloaded.
		/// </summary>
		public static object JudgeAndRetrieveData(string FormUID)
		{
			object JudgeAndRetrieveDataRet = default;
			SAPbouiCOM.Form oForm;
			string pOper;
			string pNumber;
			SAPbobsCOM.Recordset oRecordset;
			short iRet;
			SAPbouiCOM.StaticText oTxtItem;
			SAPbouiCOM.EditText oEditItem;
			SAPbouiCOM.Matrix oMatrix;
			bool bFlag;
			short iCount;
			string sError;
			
			oForm = modCashAndBank.goApp.Forms.Item(FormUID);
			oMatrix = (SAPbouiCOM.Matrix) oForm.Items.Item("BP_Matrix").Specific;
			oRecordset = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
			
			// sError holds the account code from BP_EGlAcc. It is passed through
			// modTools.SolveSingleQuotation before being placed inside quotes in every OBNK query
			// below.
			pNumber = ((SAPbouiCOM.EditText) oForm.Items.Item("BP_LBStaNr").Specific).String;
			sError = ((SAPbouiCOM.EditText) oForm.Items.Item("BP_EGlAcc").Specific).String;
			
			
			if( string.IsNullOrEmpty(pNumber) )
			{
				return JudgeAndRetrieveDataRet;
			}
			// Normalizes the number through Val so the query gets digits only. For example "007"
			// becomes "7".
			pNumber = Convert.ToString(Conversion.Val(pNumber), System.Globalization.CultureInfo.InvariantCulture);
			
			if( modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB )
			{
				pOper = "select \"StatemNo\", \"U_BP_Statu\" from OBNK where \"StatemNo\" = " + pNumber + " and \"AcctCode\" = '" + modTools.SolveSingleQuotation(sError) + "'";
			}
			else
			{
				pOper = "select StatemNo, U_BP_Statu from OBNK where StatemNo = " + pNumber + " and AcctCode = '" + modTools.SolveSingleQuotation(sError) + "'";
			}
			
			
			oRecordset.DoQuery(pOper);
			// No row means this statement number is not yet stored for this account.
			if( oRecordset.RecordCount == 0 )
			{
				if( modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB )
				{
					pOper = "select MAX(\"StatemNo\") from OBNK where \"U_BP_Statu\" = 'Final' and \"AcctCode\" = '" + modTools.SolveSingleQuotation(sError) + "'";
				}
				else
				{
					pOper = "select MAX(StatemNo) from OBNK where U_BP_Statu = 'Final' and AcctCode = '" + modTools.SolveSingleQuotation(sError) + "'";
				}
				
				oRecordset.DoQuery(pOper);
				// Reached only when no OBNK row matches this number and account. MAX over no
				// 'Final' rows gives a database null, which is read here as zero, so the first
				// statement of an account is accepted. A number below the highest final one is
				// refused and the field is cleared.
				if( Convert.ToInt32(pNumber) < Conversion.Val(Convert.ToString(oRecordset.Fields.Item(0).Value, System.Globalization.CultureInfo.InvariantCulture)) )
				{
					modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(91), 1, "Ok", "", "");
					((SAPbouiCOM.EditText) oForm.Items.Item("BP_LBStaNr").Specific).String = "";
					oForm.Items.Item("1").Enabled = false;
					return JudgeAndRetrieveDataRet;
				}
				
				// A nonzero sCurrentStatementNumber sends control to the branch that first checks
				// whether the document number shown in BP_LDocNr is already stored.
				if( modCashAndBank.sCurrentStatementNumber != 0 )
				{
                    oTxtItem = (SAPbouiCOM.StaticText)oForm.Items.Item("BP_LDocNr").Specific;
					if( modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB )
					{
						pOper = "SELECT \"U_BP_DocNr\" FROM OBNK where \"U_BP_DocNr\" = " + Convert.ToString(Conversion.Val(oTxtItem.Caption), System.Globalization.CultureInfo.InvariantCulture);
					}
					else
					{
						pOper = "SELECT U_BP_DocNr FROM OBNK where U_BP_DocNr = " + Convert.ToString(Conversion.Val(oTxtItem.Caption), System.Globalization.CultureInfo.InvariantCulture);
					}
					oRecordset.DoQuery(pOper);
					// When that document number already exists in OBNK, the form is left
					// unchanged.
					if( oRecordset.RecordCount != 0 )
					{
						return JudgeAndRetrieveDataRet;
					}
					else
					{
						// The SAP MessageBox returns the 1-based index of the pressed button: 1
						// for "&Yes" and 2 for "&No".
						iRet = (short)modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(92), 2, "&Yes", "&No");
						
						switch( iRet )
						{
							case  1 : 
								oTxtItem = (SAPbouiCOM.StaticText)oForm.Items.Item("BP_LDocNr").Specific;
								
								if( modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB )
								{
									// The next document number is one above the highest U_BP_DocNr
									// in all of OBNK, with no account filter. When the query
									// yields 0, the caption is set to "1".
									pOper = "SELECT MAX(\"U_BP_DocNr\") + 1 FROM OBNK";
								}
								else
								{
									pOper = "SELECT MAX(U_BP_DocNr) + 1 FROM OBNK";
								}
								oRecordset.DoQuery(pOper);
								if( Convert.ToInt32(oRecordset.Fields.Item(0).Value) == 0 )
								{
									oTxtItem.Caption = "1";
								}
								else
								{
									oTxtItem.Caption = oRecordset.Fields.Item(0).Value.ToString();
								}
								
								
								modCBformOP.RetrieveData(ref FormUID);
								oForm.Items.Item("1").Enabled = true;
								
								break;
							case  2 : 
								oTxtItem = (SAPbouiCOM.StaticText)oForm.Items.Item("BP_LDocNr").Specific;
								oEditItem = (SAPbouiCOM.EditText)oForm.Items.Item("BP_LBStaNr").Specific;
								// An empty caption leaves the form as it is.
								if( !  string.IsNullOrEmpty(oTxtItem.Caption) )
								{
                                    if ( modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB )
									{
										pOper = "SELECT \"StatemNo\" FROM OBNK where \"U_BP_DocNr\" = " + Convert.ToString(Conversion.Val(oTxtItem.Caption), System.Globalization.CultureInfo.InvariantCulture);
									}
									else
									{
										pOper = "SELECT StatemNo FROM OBNK where U_BP_DocNr = " + Convert.ToString(Conversion.Val(oTxtItem.Caption), System.Globalization.CultureInfo.InvariantCulture);
									}
									oRecordset.DoQuery(pOper);
									
									// A nonzero StatemNo for the shown document number is written
									// back into the statement field and item "1" is enabled.
									// Otherwise the field gets focus, the matrix is emptied and
									// item "1" is disabled.
									if( Convert.ToInt32(oRecordset.Fields.Item(0).Value) != 0 )
									{
										oEditItem.String = Convert.ToString(oRecordset.Fields.Item(0).Value);
										oForm.Items.Item("1").Enabled = true;
									}
									else
									{
										oForm.Items.Item("BP_LBStaNr").Click(SAPbouiCOM.BoCellClickType.ct_Regular);
										oMatrix.Clear();
										oForm.Items.Item("1").Enabled = false;
									}
								}
								else
								{
									return JudgeAndRetrieveDataRet;
								}
								break;
						}
					}
				}
				else
				{
					// When no statement is current, the next document number is assigned and data
					// is loaded without asking.
					oTxtItem = (SAPbouiCOM.StaticText)oForm.Items.Item("BP_LDocNr").Specific;
					
					if( modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB )
					{
						pOper = "SELECT MAX(\"U_BP_DocNr\") + 1 FROM OBNK";
					}
					else
					{
						pOper = "SELECT MAX(U_BP_DocNr) + 1 FROM OBNK";
					}
					oRecordset.DoQuery(pOper);
					if( Convert.ToInt32(oRecordset.Fields.Item(0).Value) == 0 )
					{
						oTxtItem.Caption = "1";
					}
					else
					{
						oTxtItem.Caption = oRecordset.Fields.Item(0).Value.ToString();
					}
					
					
					modCBformOP.RetrieveData(ref FormUID);
					oForm.Items.Item("1").Enabled = true;
				}
				
			}
			else
			{
				// bFlag becomes true if any matching row has a U_BP_Statu other than exactly
				// "Draft", compared ordinally and case-sensitively. For example, statuses "Draft"
				// and "Final" give true. The loop moves the cursor to the end, so MoveFirst puts
				// it back on the first row.
				bFlag = false;
				for( iCount = 1; iCount <= oRecordset.RecordCount; iCount++ )
				{
					if( ! string.Equals(Convert.ToString(oRecordset.Fields.Item(1).Value), "Draft") )
					{
						bFlag = true;
					}
					oRecordset.MoveNext();
				}
				oRecordset.MoveFirst();
				// When every matching row is "Draft", message 93 is shown. The caption takes that
				// statement's document number, the matrix is cleared and item "1" is disabled.
				if( ! bFlag )
				{
					
					modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(93), 1, "Ok", "", "");
					
					if( modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB )
					{
						pOper = "select \"StatemNo\", \"U_BP_Statu\" from OBNK where \"StatemNo\" = " + pNumber + " and \"AcctCode\" = '" + modTools.SolveSingleQuotation(((SAPbouiCOM.EditText) oForm.Items.Item("BP_EGlAcc").Specific).String) + "'";
					}
					else
					{
						pOper = "select StatemNo, U_BP_Statu from OBNK where StatemNo = " + pNumber + " and AcctCode = '" + modTools.SolveSingleQuotation(((SAPbouiCOM.EditText) oForm.Items.Item("BP_EGlAcc").Specific).String) + "'";
					}
					// This repeats the earlier query so field 0 again holds StatemNo for the
					// follow-up lookup. That lookup filters only by StatemNo, not by account, and
					// reads its first row.
					oRecordset.DoQuery(pOper);
					
					if( modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB )
					{
						pOper = Convert.ToString("select \"U_BP_DocNr\" from OBNK where \"StatemNo\" = " + oRecordset.Fields.Item(0).Value);
					}
					else
					{
						pOper = Convert.ToString("select U_BP_DocNr from OBNK where StatemNo = " + oRecordset.Fields.Item(0).Value);
					}
					oRecordset.DoQuery(pOper);
					oTxtItem = ((SAPbouiCOM.StaticText) oForm.Items.Item("BP_LDocNr").Specific);
					oTxtItem.Caption = oRecordset.Fields.Item(0).Value.ToString();
					oMatrix.Clear();
					oForm.Items.Item("1").Enabled = false;
					
					return JudgeAndRetrieveDataRet;
				}
				else
				{
					if( modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB )
					{
						pOper = "select \"StatemNo\", \"U_BP_Statu\" from OBNK where \"StatemNo\" = " + pNumber + " and \"AcctCode\" = '" + modTools.SolveSingleQuotation(((SAPbouiCOM.EditText) oForm.Items.Item("BP_EGlAcc").Specific).String) + "'";
					}
					else
					{
						pOper = "select StatemNo, U_BP_Statu from OBNK where StatemNo = " + pNumber + " and AcctCode = '" + modTools.SolveSingleQuotation(((SAPbouiCOM.EditText) oForm.Items.Item("BP_EGlAcc").Specific).String) + "'";
					}
					
					oRecordset.DoQuery(pOper);
					// Field 0 of the first row is StatemNo. Equality means the number typed is the
					// statement already current, so its document number is reloaded and data
					// retrieved.
					if( Convert.ToInt32(oRecordset.Fields.Item(0).Value) == modCashAndBank.sCurrentStatementNumber )
					{
						if( modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB )
						{
							pOper = Convert.ToString("select \"StatemNo\", \"U_BP_Statu\" from OBNK where \"StatemNo\" = " + pNumber + " and \"AcctCode\" = '" + modTools.SolveSingleQuotation(((SAPbouiCOM.EditText) oForm.Items.Item("BP_EGlAcc").Specific).String) + "'");
						}
						else
						{
							pOper = Convert.ToString("select StatemNo, U_BP_Statu from OBNK where StatemNo = " + pNumber + " and AcctCode = '" + modTools.SolveSingleQuotation(((SAPbouiCOM.EditText) oForm.Items.Item("BP_EGlAcc").Specific).String) + "'");
						}
						
						oRecordset.DoQuery(pOper);
						
						if( modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB )
						{
							pOper = Convert.ToString("select \"U_BP_DocNr\" from OBNK where \"StatemNo\" = " + oRecordset.Fields.Item(0).Value);
						}
						else
						{
							pOper = Convert.ToString("select U_BP_DocNr from OBNK where StatemNo = " + oRecordset.Fields.Item(0).Value);
						}
						oRecordset.DoQuery(pOper);
						oTxtItem = (SAPbouiCOM.StaticText)oForm.Items.Item("BP_LDocNr").Specific;
						oTxtItem.Caption = oRecordset.Fields.Item(0).Value.ToString();
						oForm.Items.Item("1").Enabled = true;
						
						modCBformOP.RetrieveData(ref FormUID);
						return JudgeAndRetrieveDataRet;
					}
					else if( Convert.ToInt32(oRecordset.Fields.Item(0).Value) != modCashAndBank.sCurrentStatementNumber  &  modCashAndBank.sCurrentStatementNumber == 0 )
					{
						oForm.Items.Item("1").Enabled = true;
						modCBformOP.RetrieveData(ref FormUID);
					}
					else
					{
						// A different statement is current. Only in update mode is the user asked
						// before switching; in any other mode item "1" is simply enabled.
						if( oForm.Mode == SAPbouiCOM.BoFormMode.fm_UPDATE_MODE )
						{
							iRet = (short)modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(94), 2, "&Yes", "&No");
							
							switch( iRet )
							{
								case  1 : 
									if( modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB )
									{
										// oRecordset still holds the result of the query above, so
										// field 0 is the StatemNo that was found.
										pOper = Convert.ToString("select \"U_BP_DocNr\" from OBNK where \"StatemNo\" = " + oRecordset.Fields.Item(0).Value);
									}
									else
									{
										pOper = Convert.ToString("select U_BP_DocNr from OBNK where StatemNo = " + oRecordset.Fields.Item(0).Value);
									}
									oRecordset.DoQuery(pOper);
									
									oTxtItem = ((SAPbouiCOM.StaticText) oForm.Items.Item("BP_LDocNr").Specific);
									oTxtItem.Caption = oRecordset.Fields.Item(0).Value.ToString();
									
									modCBformOP.RetrieveData(ref FormUID);
									break;
								case  2 : 
									oEditItem = ((SAPbouiCOM.EditText) oForm.Items.Item("BP_LBStaNr").Specific);
									// Conversion.Str puts a leading space before non-negative
									// numbers, so 15 is written back as " 15".
									oEditItem.String = Conversion.Str(modCashAndBank.sCurrentStatementNumber);
									return JudgeAndRetrieveDataRet;
							}
						}
						// Reached after a Yes answer, or when the form was not in update mode.
						oForm.Items.Item("1").Enabled = true;
					}
				}
			}
			return JudgeAndRetrieveDataRet;
		}
		
		
		/// <summary>
		/// Returns true when value equals some OcrCode in OOCR. The comparison is ordinal and
		/// case-sensitive, and every row is scanned in the client until a match is found. An empty
		/// table gives false.
		/// </summary>
		public static bool CheckPCOK(string value)
		{
			bool CheckPCOKRet = default;
			string pOper;
			SAPbobsCOM.Recordset oRecordset;
			oRecordset = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
			
			if( modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB )
			{
				pOper = "SELECT T0.\"OcrCode\", T0.\"OcrName\" FROM OOCR T0";
			}
			else
			{
				pOper = "SELECT T0.OcrCode, T0.OcrName FROM OOCR T0";
			}
			oRecordset.DoQuery(pOper);
			oRecordset.MoveFirst();
			while (! oRecordset.EoF)
			{
				if (string.Equals(Convert.ToString(oRecordset.Fields.Item(0).Value), value))
				{
					CheckPCOKRet = true;
					return CheckPCOKRet;
				}
				oRecordset.MoveNext();
			}
			CheckPCOKRet = false;
			return CheckPCOKRet;
		}
		
		/// <summary>
		/// Works the same way as CheckPCOK, but matches value against PrjCode in OPRJ. Only field 0
		/// is compared.
		/// </summary>
		public static bool CheckPrjOK(string value)
		{
			bool CheckPrjOKRet = default;
			string pOper;
			SAPbobsCOM.Recordset oRecordset;
			oRecordset = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
			
			
			if( modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB )
			{
				pOper = "SELECT T0.\"PrjCode\", T0.\"PrjName\" FROM OPRJ T0";
			}
			else
			{
				pOper = "SELECT T0.PrjCode, T0.PrjName FROM OPRJ T0";
			}
			oRecordset.DoQuery(pOper);
			oRecordset.MoveFirst();
			while (! oRecordset.EoF)
			{
				if (string.Equals(Convert.ToString(oRecordset.Fields.Item(0).Value), value))
				{
					CheckPrjOKRet = true;
					return CheckPrjOKRet;
				}
				oRecordset.MoveNext();
			}
			CheckPrjOKRet = false;
			return CheckPrjOKRet;
		}
		
		/// <summary>
		/// Returns true only when the OFPR row whose date range covers the BP_EPDate text has
		/// PeriodStat exactly "N". The date text is converted by modTools.ChangeDateToSystemFormat
		/// and placed into the query as it comes back from that helper.
		/// </summary>
		public static bool CheckCurrentPeriod(ref string FormUID)
		{
			bool CheckCurrentPeriodRet = default;
			string pOper;
			string pDocDate;
			SAPbobsCOM.Recordset oRecordset;
			string oStatus;
			
			pOper = ((SAPbouiCOM.EditText) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_LCuPe").Specific).String;
			oRecordset = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
			
			pDocDate = ((SAPbouiCOM.EditText) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_EPDate").Specific).String;
			if( modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB )
			{
				pOper = "SELECT \"PeriodStat\" From OFPR Where \"F_RefDate\" <=" + modTools.ChangeDateToSystemFormat(pDocDate) + " AND \"T_RefDate\" >= " + modTools.ChangeDateToSystemFormat(pDocDate);
			}
			else
			{
				pOper = "SELECT PeriodStat From OFPR Where F_RefDate <=" + modTools.ChangeDateToSystemFormat(pDocDate) + " AND T_RefDate >= " + modTools.ChangeDateToSystemFormat(pDocDate);
			}
			
			oRecordset.DoQuery(pOper);
			// Only the first returned row is read. If periods overlapped, any later match would be
			// ignored.
			oStatus = Convert.ToString(oRecordset.Fields.Item(0).Value);
			if( string.Equals(oStatus, "N") )
			{
				CheckCurrentPeriodRet = true;
			}
			else
			{
				CheckCurrentPeriodRet = false;
			}
			
			return CheckCurrentPeriodRet;
		}
	}
}
