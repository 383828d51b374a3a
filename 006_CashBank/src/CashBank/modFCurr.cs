/*
 * Fills in the foreign-currency fields of one row of the "BP_Matrix" grid on an SAP Business One
 * form. It uses the UI application (goApp) and the DI company connection (oCmp) held in
 * modCashAndBank. The getXInMatrix helpers read one cell, given a form id, row and column id.
 * CheckForeignCurrencySpell checks the row's currency against the company's main currency and the
 * currency table, and ExchangeRateDirect reads the company's rate direction. The CompleteAmount
 * methods build on these: of local amount, foreign amount and rate, they fill a zero one from the
 * other two and write it back into the row.
 */
using SAPbobsCOM;
using System;
using SAPbouiCOM;
using Microsoft.VisualBasic;

namespace CashBank
{

	internal static class modFCurr
	{

		/// <summary>
		/// Looks up the rate for the row's BP_FCurr on its BP_MDate through the SBObob bridge and
		/// overwrites BP_FRate with it, formatted at rate precision.
		/// </summary>
		public static void ShowRate(ref string FormUID, ref short iRow)
		{
			string strFCurr = null;
			SAPbobsCOM.SBObob oBridge = null;
            SAPbobsCOM.Recordset oRecordSet = null;
			double dblRate = 0;
            DateTime datum;
            datum = new DateTime();

			dblRate = 0;

			// The formatted display String is read here, while the getXInMatrix helpers read the
			// raw Value.
			strFCurr = ((SAPbouiCOM.EditText) ((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_FCurr").Cells.Item(iRow).Specific).String;
			datum = modTools.ConvertStringToDate(((SAPbouiCOM.EditText) ((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_MDate").Cells.Item(iRow).Specific).String);

			oBridge = (SAPbobsCOM.SBObob) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoBridge);
            oRecordSet = oBridge.GetCurrencyRate(strFCurr, datum);
            // The rate is taken from the first field of the recordset's current row.
            dblRate = Convert.ToDouble(oRecordSet.Fields.Item(0).Value);
            ((SAPbouiCOM.EditText)((SAPbouiCOM.Matrix)modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_FRate").Cells.Item(iRow).Specific).String = modTools.ConvertValueToString(dblRate, SAPbobsCOM.BoMoneyPrecisionTypes.mpt_Rate);
		}

        /// <summary>
        /// Checks if the foreign currency is set.
        /// </summary>
        /// <param name="FormUID">Form Handle</param>
        /// <param name="lRow">Current row</param>
        /// <returns>bool</returns>
        public static bool CheckForeignCurrency(ref string FormUID, ref short lRow)
		{
			bool blnFC = false;
			string strFCurr = null;
			double dblMOut = 0;
			double dblMIn = 0;
			double dblFMOut = 0;
			double dblFMIn = 0;
			double dblVAT = 0;
			double dblFVAT = 0;
			double dblFRate = 0;


			// Only the three foreign amounts and the currency code decide the result below.
			dblMOut = getDoubleInMatrix(ref FormUID, lRow, "BP_MOut");
			dblMIn = getDoubleInMatrix(ref FormUID, lRow, "BP_MIn");
			dblFMOut = getDoubleInMatrix(ref FormUID, lRow, "BP_FMOut");
			dblFMIn = getDoubleInMatrix(ref FormUID, lRow, "BP_FMIn");
			dblVAT = getDoubleInMatrix(ref FormUID, lRow, "BP_VAT_A");
			dblFVAT = getDoubleInMatrix(ref FormUID, lRow, "BP_FVAT");
			dblFRate = getDoubleInMatrix(ref FormUID, lRow, "BP_FRate");
			strFCurr = getStringInMatrix(ref FormUID, lRow, "BP_FCurr");

			// With no currency, the row is valid only while every foreign amount is zero, so an
			// empty currency with BP_FMIn 10 returns false. With a currency set, validity depends
			// only on CheckForeignCurrencySpell.
			if (string.IsNullOrEmpty(strFCurr) == true)
			{
				if (dblFMOut == 0 & dblFMIn == 0 & dblFVAT == 0)
				{
					blnFC = true;
				}
				else
				{
					blnFC = false;
				}
			}
			else
			{
				if (CheckForeignCurrencySpell(FormUID, lRow) == false)
				{
					blnFC = false;
				}
				else
				{
					blnFC = true;
				}
			}

			return blnFC;
		}


		// Checking if the Currency is allowed
		public static bool CheckForeignCurrencySpell(string FormUID, int lRow)
		{
			bool functionReturnValue = false;
			string strFCurr = null;

			strFCurr = getStringInMatrix(ref FormUID, lRow, "BP_FCurr");
            string strQuery = null;
            SAPbobsCOM.Recordset oRecordset = null;

            // The recordset is created before the empty check, and the main-currency query and the
            // currency-table query both run on it in turn.
            oRecordset = modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset) as SAPbobsCOM.Recordset;

            // An empty currency counts as allowed, so callers that need a real currency must test
            // for empty themselves.
            if (string.IsNullOrEmpty(strFCurr) == true)
            {
                functionReturnValue = true;
                return functionReturnValue;
            }

			// HANA needs the column name in double quotes; otherwise the query is the same.
			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
			{
				strQuery = @"select ""MainCurncy"" from OADM";
			}
			else
			{
				strQuery = @"select MainCurncy from OADM";
			}

            oRecordset.DoQuery(strQuery);

            // The company's main currency is rejected as a foreign currency, so entering the local
            // code returns false.
            if (oRecordset.Fields.Item(0).Value.ToString() == strFCurr) { functionReturnValue = false; return functionReturnValue; }

			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
			{
				// Single quotes in the code are doubled so the value stays inside the SQL string
				// literal.
				strQuery = "SELECT \"CurrCode\" FROM OCRN WHERE \"CurrCode\"='" + strFCurr.Replace("'", "''") + "'";
			}
			else
			{
				strQuery = "SELECT CurrCode FROM OCRN WHERE CurrCode='" + strFCurr.Replace("'", "''") + "'";
			}

            oRecordset.DoQuery(strQuery);
            // The code is allowed only if the currency table OCRN has at least one row with
            // exactly that code.
            if (oRecordset.RecordCount == 0) {  functionReturnValue = false;  }
            else {  functionReturnValue = true;    }
			
			return functionReturnValue;
		}

		/// <summary>
		/// Parses the raw cell Value with Conversion.Val. That call reads leading numeric text with
		/// '.' as the decimal sign and returns 0 for empty or non-numeric text, so "12abc" gives
		/// 12. The CompleteAmount methods treat a 0 result as an empty field.
		/// </summary>
		public static double getDoubleInMatrix(ref string FormUID, int lRow, string Index)
		{
			double functionReturnValue = 0;

			SAPbouiCOM.Form oForm = null;
			SAPbouiCOM.Matrix oMatrix = null;
			SAPbouiCOM.EditText oEditText = null;
            double dblValue = 0;

			oForm = modCashAndBank.goApp.Forms.Item(FormUID);
			oMatrix = (SAPbouiCOM.Matrix) oForm.Items.Item("BP_Matrix").Specific;

			dblValue = 0;
			oEditText = (SAPbouiCOM.EditText) oMatrix.Columns.Item(Index).Cells.Item(lRow).Specific;
			dblValue = Conversion.Val(oEditText.Value);

			functionReturnValue = dblValue;
			return functionReturnValue;
		}

		/// <summary>
		/// Returns the cell's raw Value text without trimming, so a blank-looking cell may still be
		/// non-empty.
		/// </summary>
		public static string getStringInMatrix(ref string FormUID, int lRow, string Index)
		{
			string functionReturnValue = null;

			SAPbouiCOM.Form oForm = null;
			SAPbouiCOM.Matrix oMatrix = null;
			SAPbouiCOM.EditText oEditText = null;
			string strValue = null;

			oForm = modCashAndBank.goApp.Forms.Item(FormUID);
			oMatrix = (SAPbouiCOM.Matrix) oForm.Items.Item("BP_Matrix").Specific;

			strValue = "";
			oEditText =(SAPbouiCOM.EditText) oMatrix.Columns.Item(Index).Cells.Item(lRow).Specific;
			strValue = oEditText.Value;

			functionReturnValue = strValue;
			return functionReturnValue;
		}

        /// <summary>
        /// Unlike getDoubleInMatrix, Convert.ToInt16 throws FormatException on empty or non-integer
        /// text and OverflowException outside -32768..32767.
        /// </summary>
        public static Int16 getIntegerInMatrix(ref string FormUID, ref Int16 lRow, ref string Index)
		{
			Int16 functionReturnValue = 0;

			SAPbouiCOM.Form oForm = null;
			SAPbouiCOM.Matrix oMatrix = null;
			SAPbouiCOM.EditText oEditText = null;
            Int16 lngValue = 0;

			oForm = modCashAndBank.goApp.Forms.Item(FormUID);
			oMatrix = (SAPbouiCOM.Matrix) oForm.Items.Item("BP_Matrix").Specific;

			lngValue = 0;
			oEditText = (SAPbouiCOM.EditText) oMatrix.Columns.Item(Index).Cells.Item(lRow).Specific;
            lngValue = Convert.ToInt16(oEditText.Value);

			functionReturnValue = lngValue;
			return functionReturnValue;
		}

		/// <summary>
		/// The OLE Automation zero date is only a starting value; the result is whatever
		/// modTools.ConvertStringToDate returns for the cell's display text.
		/// </summary>
		public static DateTime getDateInMatrix(ref string FormUID, int lRow, string Index)
		{
			DateTime functionReturnValue = System.DateTime.FromOADate(0);

			SAPbouiCOM.Form oForm = null;
			SAPbouiCOM.Matrix oMatrix = null;
			SAPbouiCOM.EditText oEditText = null;
			DateTime dtValue = default(DateTime);

			oForm = modCashAndBank.goApp.Forms.Item(FormUID);
			oMatrix = (SAPbouiCOM.Matrix) oForm.Items.Item("BP_Matrix").Specific;

			dtValue = System.DateTime.FromOADate(0);
			oEditText = (SAPbouiCOM.EditText) oMatrix.Columns.Item(Index).Cells.Item(lRow).Specific;
			dtValue = modTools.ConvertStringToDate(oEditText.String);

			functionReturnValue = dtValue;
			return functionReturnValue;
		}

		// Calculating the complete currency
		//   (given LCurrency + Rate => FCurrency   or  FCurrency + Rate => LCurrency)
		public static void CompleteAmountIn(ref string FormUID, int lRow)
		{
			double dblMIn = 0;
			double dblFMIn = 0;
			double dblRate = 0;
			string strFCurr = null;

			// The flag shared with CompleteAmountOut is true when the previous call wrote a value.
			// Such a call clears the flag and stops with a status message if exactly one of
			// BP_FMIn and BP_MIn is nonzero. For example, BP_MIn 100 with BP_FMIn 0 shows the
			// message and fills nothing.
			if (modCashAndBank.bIsFCInOutCalced == true)
			{
				modCashAndBank.bIsFCInOutCalced = false;
				if ((getDoubleInMatrix(ref FormUID, lRow, "BP_FMIn") == 0 & (getDoubleInMatrix(ref FormUID, lRow, "BP_MIn") != 0)) | (getDoubleInMatrix(ref FormUID, lRow, "BP_FMIn") != 0 & getDoubleInMatrix(ref FormUID, lRow, "BP_MIn") == 0))
				{
					modCashAndBank.goApp.SetStatusBarMessage("Error in calculating. Enter a new rate."
                        , SAPbouiCOM.BoMessageTime.bmt_Short, true);
					return;
				}
			}

			// A disallowed currency also clears the flag, so the next call skips the check above.
			if (CheckForeignCurrencySpell(FormUID, lRow) == false)
			{
				modCashAndBank.bIsFCInOutCalced = false;
				return;
			}

			strFCurr = getStringInMatrix(ref FormUID, lRow, "BP_FCurr");

			// This test is what stops an empty currency, because CheckForeignCurrencySpell returns
			// true for it.
			if (string.IsNullOrEmpty(strFCurr)== true)
			{
				modCashAndBank.bIsFCInOutCalced = false;
				return;
			}

			dblMIn = getDoubleInMatrix(ref FormUID, lRow, "BP_MIn");
			dblFMIn = getDoubleInMatrix(ref FormUID, lRow, "BP_FMIn");
			dblRate = getDoubleInMatrix(ref FormUID, lRow, "BP_FRate");

			// With no rate, one is derived only when both amounts are nonzero. For BP_MIn 200 and
			// BP_FMIn 100, a direct quote gives 200/100 = 2 and an indirect quote gives 100/200 =
			// 0.5.
			if (dblRate == 0)
			{
				if (dblFMIn == 0 | dblMIn == 0)
				{
				}
				else
				{
					if (ExchangeRateDirect() == true)
					{
						dblRate = dblMIn / dblFMIn;
					}
					else
					{
						dblRate = dblFMIn / dblMIn;
					}

					// The flag is set before the cell is written, so the next call through either
					// CompleteAmount method runs the consistency check.
					modCashAndBank.bIsFCInOutCalced = true;
					((SAPbouiCOM.EditText) ((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_FRate").Cells.Item(lRow).Specific).String = modTools.ConvertValueToString(dblRate, SAPbobsCOM.BoMoneyPrecisionTypes.mpt_Rate);
				}
			}
			else
			{
				// With a rate and no foreign amount, the foreign amount comes from the local one.
				// With rate 2 (direct), 200/2 = 100; with rate 0.5 (indirect), 200×0.5 = 100.
				if (dblFMIn == 0)
				{
					if (dblRate == 0 | dblMIn == 0)
					{
					}
					else
					{
						if (ExchangeRateDirect() == true)
						{
							dblFMIn = dblMIn / dblRate;
						}
						else
						{
							dblFMIn = dblMIn * dblRate;
						}

						modCashAndBank.bIsFCInOutCalced = true;
						((SAPbouiCOM.EditText) ((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_FMIn").Cells.Item(lRow).Specific).String = modTools.ConvertDoubleToString(dblFMIn);
					}
				}
				else
				{
					// Local is derived only when it is zero: direct gives FMIn×rate and indirect
					// gives FMIn/rate. When all three values are nonzero, nothing is changed.
					if (dblMIn == 0)
					{
						if (dblRate == 0 | dblFMIn == 0)
						{
						}
						else
						{
							if (ExchangeRateDirect() == true)
							{
								dblMIn = dblFMIn * dblRate;
							}
							else
							{
								dblMIn = dblFMIn / dblRate;
							}

							modCashAndBank.bIsFCInOutCalced = true;
							((SAPbouiCOM.EditText) ((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_MIn").Cells.Item(lRow).Specific).String = modTools.ConvertDoubleToString(dblMIn);
						}
					}
				}
			}
		}


		// Calculating the complete currency
		//   (given LCurrency + Rate => FCurrency   or  FCurrency + Rate => LCurrency)
		public static void CompleteAmountOut(ref string FormUID, int lRow)
		{
			double dblMOut = 0;
			double dblFMOut = 0;
			double dblRate = 0;
			string strFCurr = null;

			// Same flag check as in CompleteAmountIn, applied to BP_FMOut and BP_MOut. Both
			// methods clear and set the one shared flag.
			if (modCashAndBank.bIsFCInOutCalced == true)
			{
				modCashAndBank.bIsFCInOutCalced = false;
				if ((getDoubleInMatrix(ref FormUID, lRow, "BP_FMOut") == 0 & (getDoubleInMatrix(ref FormUID, lRow, "BP_MOut") != 0)) | (getDoubleInMatrix(ref FormUID, lRow, "BP_FMOut") != 0 & getDoubleInMatrix(ref FormUID, lRow, "BP_MOut") == 0))
				{
                    modCashAndBank.goApp.SetStatusBarMessage("Error in calculating. Enter a new rate.", SAPbouiCOM.BoMessageTime.bmt_Short, true);
					return;
				}
			}

			if (CheckForeignCurrencySpell(FormUID, lRow) == false)
			{
				modCashAndBank.bIsFCInOutCalced = false;
				return;
			}

			strFCurr = getStringInMatrix(ref FormUID, lRow, "BP_FCurr");

			if (string.IsNullOrEmpty(strFCurr) == true)
			{
				modCashAndBank.bIsFCInOutCalced = false;
				return;
			}

			dblMOut = getDoubleInMatrix(ref FormUID, lRow, "BP_MOut");
			dblFMOut = getDoubleInMatrix(ref FormUID, lRow, "BP_FMOut");
			dblRate = getDoubleInMatrix(ref FormUID, lRow, "BP_FRate");

			// Same three-way completion as CompleteAmountIn, on the Out columns. With no rate, it
			// is derived as MOut/FMOut (direct) or FMOut/MOut (indirect).
			if (dblRate == 0)
			{
				if (dblFMOut == 0 | dblMOut == 0)
				{
				}
				else
				{
					if (ExchangeRateDirect() == true)
					{
						dblRate = dblMOut / dblFMOut;
					}
					else
					{
						dblRate = dblFMOut / dblMOut;
					}

					modCashAndBank.bIsFCInOutCalced = true;
					((SAPbouiCOM.EditText) ((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_FRate").Cells.Item(lRow).Specific).String = modTools.ConvertValueToString(dblRate, SAPbobsCOM.BoMoneyPrecisionTypes.mpt_Rate);
				}
			}
			else
			{
				// With rate 4 (direct), BP_MOut 400 and an empty BP_FMOut, 400/4 = 100 is written
				// to BP_FMOut.
				if (dblFMOut == 0)
				{
					if (dblRate == 0 | dblMOut == 0)
					{
					}
					else
					{
						if (ExchangeRateDirect() == true)
						{
							dblFMOut = dblMOut / dblRate;
						}
						else
						{
							dblFMOut = dblMOut * dblRate;
						}

						modCashAndBank.bIsFCInOutCalced = true;
						((SAPbouiCOM.EditText) ((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_FMOut").Cells.Item(lRow).Specific).String = modTools.ConvertDoubleToString(dblFMOut);
					}
				}
				else
				{
					// Reached only when BP_FMOut is nonzero; BP_MOut is filled only if it is zero.
					if (dblMOut == 0)
					{
						if (dblRate == 0 | dblFMOut == 0)
						{
						}
						else
						{
							if (ExchangeRateDirect() == true)
							{
								dblMOut = dblFMOut * dblRate;
							}
							else
							{
								dblMOut = dblFMOut / dblRate;
							}

							modCashAndBank.bIsFCInOutCalced = true;
							((SAPbouiCOM.EditText) ((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_MOut").Cells.Item(lRow).Specific).String = modTools.ConvertDoubleToString(dblMOut);
						}
					}
				}
			}
		}

		// Calculating the complete currency
		//   (given LCurrency + Rate => FCurrency   or  FCurrency + Rate => LCurrency)
		public static void CompleteAmountVAT(ref string FormUID, ref Int16 lRow)
		{
			double dblMVAT = 0;
			double dblFVAT = 0;
			double dblRate = 0;
			string strFCurr = null;
			SAPbouiCOM.Matrix oMatrix;

			// Unlike the In and Out methods, VAT completion neither reads nor sets
			// bIsFCInOutCalced.
			if (CheckForeignCurrencySpell(FormUID, lRow) == false)
			{
				return;
			}

			strFCurr = getStringInMatrix(ref FormUID, lRow, "BP_FCurr");
			if (string.IsNullOrEmpty(strFCurr) == true)
			{
				return;
			}

			// Nothing is computed while the row's BP_VAT cell is empty.
			if (string.IsNullOrEmpty(((SAPbouiCOM.EditText) ((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_VAT").Cells.Item(lRow).Specific).String) == true)
			{
				return;
			}

			dblMVAT = getDoubleInMatrix(ref FormUID, lRow, "BP_VAT_A");
			dblFVAT = getDoubleInMatrix(ref FormUID, lRow, "BP_FVAT");
			dblRate = getDoubleInMatrix(ref FormUID, lRow, "BP_FRate");

			// Same rule as for the amounts, with BP_VAT_A as the local value and BP_FVAT as the
			// foreign one. With no rate, one is derived and written only when both are nonzero.
			if (dblRate == 0)
			{
				if (dblFVAT == 0 | dblMVAT == 0)
				{
				}
				else
				{
					if (ExchangeRateDirect() == true)
					{
						dblRate = dblMVAT / dblFVAT;
					}
					else
					{
						dblRate = dblFVAT / dblMVAT;
					}

					((SAPbouiCOM.EditText) ((SAPbouiCOM.Matrix) modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific).Columns.Item("BP_FRate").Cells.Item(lRow).Specific).String = modTools.ConvertValueToString(dblRate, SAPbobsCOM.BoMoneyPrecisionTypes.mpt_Rate);
				}
			}
			else
			{
				if (dblFVAT == 0)
				{
					if (dblRate == 0 | dblMVAT == 0)
					{
					}
					else
					{
						if (ExchangeRateDirect() == true)
						{
							dblFVAT = dblMVAT / dblRate;
						}
						else
						{
							dblFVAT = dblMVAT * dblRate;
						}
						// BP_FVAT is made editable only long enough to write the value. Focus then
						// moves to BP_EGlAcc, and only after that is the column locked again.
						oMatrix = (SAPbouiCOM.Matrix)modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific;
						oMatrix.Columns.Item("BP_FVAT").Editable = true;
						((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_FVAT").Cells.Item(lRow).Specific).String = modTools.ConvertDoubleToString(dblFVAT);

						modCashAndBank.goApp.Forms.Item(FormUID).Select();
						modCashAndBank.goApp.Forms.Item(FormUID).ActiveItem = "BP_EGlAcc";

						oMatrix.Columns.Item("BP_FVAT").Editable = false;
					}
				}
				else
				{
					// The local VAT amount is filled only when it is zero and both the rate and
					// BP_FVAT are nonzero.
					if (dblMVAT == 0)
					{
						if (dblRate == 0 | dblFVAT == 0)
						{
						}
						else
						{
							if (ExchangeRateDirect() == true)
							{
								dblMVAT = dblFVAT * dblRate;
							}
							else
							{
								dblMVAT = dblFVAT / dblRate;
							}
							// Same unlock, write, refocus and relock order as above, here applied
							// to the BP_VAT_A column.
							oMatrix = (SAPbouiCOM.Matrix)modCashAndBank.goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific;
							oMatrix.Columns.Item("BP_VAT_A").Editable = true;
							((SAPbouiCOM.EditText)oMatrix.Columns.Item("BP_VAT_A").Cells.Item(lRow).Specific).String = modTools.ConvertDoubleToString(dblMVAT);

							modCashAndBank.goApp.Forms.Item(FormUID).Select();
							modCashAndBank.goApp.Forms.Item(FormUID).ActiveItem = "BP_EGlAcc";

							oMatrix.Columns.Item("BP_VAT_A").Editable = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// Queries the company's DirectRate setting on every call and returns true only for "Y".
		/// The CompleteAmount methods read true as local = foreign × rate and false as foreign =
		/// local × rate.
		/// </summary>
		public static bool ExchangeRateDirect()
		{
			bool functionReturnValue = false;
			string strQuery = null;
			SAPbobsCOM.Recordset oRecordSet = null;

			oRecordSet = (SAPbobsCOM.Recordset) modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
			{
				strQuery = @"SELECT ""DirectRate"" FROM OADM";
			}
			else
			{
				strQuery = @"SELECT DirectRate FROM OADM";
			}

			oRecordSet.DoQuery(strQuery);
            // The value is compared as text, so any value other than "Y", including empty, gives
            // the indirect quote.
            if (oRecordSet.Fields.Item(0).Value.ToString() == "Y") { functionReturnValue = true; }
			else { functionReturnValue = false; }

			return functionReturnValue;
		}
    }
}
