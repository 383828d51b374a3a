using System;
using SAPbouiCOM;
using SAPbobsCOM;
using Microsoft.VisualBasic;

namespace CashBank
{

	static partial class modTools
	{
        public static string LoadMyResString(int iErrorCode)
        {
            int iError = 0;
            // Integer division picks the hundreds block, so with iErrorCode 205 and a language
            // value of 3 the key number is 4000*2 + 3*100 + 205 = 8505, which gives the resource
            // name "str8505".
            iError = 4000 * Convert.ToInt16(iErrorCode / 100) + (short)modCashAndBank.goApp.Language * 100 + iErrorCode;
            // ResourceManager.GetString returns null when no resource has that name, so callers
            // may get null back.
            string resourceText = My.Resources.Resources.ResourceManager.GetString("str" + Convert.ToString(iError));

            return resourceText;

        }

        public static void DisplayError(ref short iErrorCode)
        {
            // The message uses the same language-dependent lookup as LoadMyResString and is shown
            // in the status bar as an error for the short display time; iErrorCode is only read.
            modCashAndBank.goApp.SetStatusBarMessage(LoadMyResString(iErrorCode), BoMessageTime.bmt_Short, true);
        }

        public static string ChangeDateToSystemFormat(string sDate)
        {
            string functionReturnValue = null;
            System.DateTime dDate = default(System.DateTime);
            object sYear = null;
            object sMonth = null;
            string sDay = null;

            // The string is parsed by the company's bridge object, so sDate must be in the
            // company's date display format and not in a fixed pattern.
            dDate = ConvertStringToDate(sDate);

            // The pieces join as year, month,
            // day. With style 112 this gives yyyymmdd, for example 20240305. Month and day are
            // padded to two digits, but the year is not.
            sYear = Strings.Trim(Conversion.Str(DateAndTime.Year(dDate)));
            sMonth = Strings.Trim(Conversion.Str(DateAndTime.Month(dDate)));
            if (Strings.Len(sMonth) == 1)
            {
                sMonth = "0" + sMonth;
            }
            sDay = Strings.Trim(Conversion.Str(DateAndTime.Day(dDate)));
            if (Strings.Len(sDay) == 1)
            {
                sDay = "0" + sDay;
            }

            // Three SQL date literals are chosen by server type: HANA gets TO_TIMESTAMP with
            // dashes, DB2 gets TIMESTAMP_ISO, and every other server type falls to the CONVERT
            // style 112 form.
            if (modCashAndBank.sCompanyDB == Convert.ToInt16(BoDataServerTypes.dst_HANADB))
            {
                functionReturnValue = "TO_TIMESTAMP('" + sYear + "-" + sMonth + "-" + sDay + " 00:00:00')";
            }
            else if (modCashAndBank.sCompanyDB != Convert.ToInt16(BoDataServerTypes.dst_DB_2))
            {
                functionReturnValue = "CONVERT(datetime,'" + sYear + sMonth + sDay + "',112)";
            }
            else
            {
                functionReturnValue = "TIMESTAMP_ISO('" + sYear + "-" + sMonth + "-" + sDay + "')";
            }
            return functionReturnValue;
        }

        public static string SetDisplayValue(string sAmount)
        {
            int iDecPoscurrLen = 0;
            int icurrentLen = 0;
            int i = 0;

            short iLoc = 0;
            string sAmountNew = null;
            string swnewAm = null;


            // The position is 1-based. With "." as separator and 2 decimals, "1234.5" has the
            // point at 5 and one digit after it, so one "0" is added to give "1234.50". "12"
            // becomes "12.00".
            iDecPoscurrLen = Strings.InStr(1, sAmount, modCashAndBank.sDecimalSeparator.ToString(), Microsoft.VisualBasic.CompareMethod.Text); // position of decimal point from left in current string, 0 if no dec point
            if (iDecPoscurrLen == 0) // add decimal point and digits if none present, no decimal points present in string
            {
                sAmount = sAmount + Convert.ToString(modCashAndBank.sDecimalSeparator);
                for (i = 0; i <= modCashAndBank.iNumberOfDecimals - 1; i++)
                {
                    sAmount = sAmount + "0";
                }
            }
            else
            {
                icurrentLen = Strings.Len(sAmount) - iDecPoscurrLen;
                if (icurrentLen > modCashAndBank.iNumberOfDecimals) // truncate to iNumberOfDecimals
                {
                    // Extra digits are cut off, not rounded, so "1.239" with 2 decimals becomes
                    // "1.23".
                    sAmount = Strings.Mid(sAmount, 1, iDecPoscurrLen + modCashAndBank.iNumberOfDecimals);
                }
                else
                {
                    //add 0's to the end to change to iNumberOfDecimals
                    for (i = icurrentLen; i <= modCashAndBank.iNumberOfDecimals - 1; i++)
                    {
                        sAmount = sAmount + "0";
                    }
                }
            }

            //Thousands separator
            bool bIsNegative = false;
            // A minus sign anywhere in the string counts as negative. The Mid call then drops the
            // first character, which assumes the sign leads.
            if (Strings.InStr(1, sAmount, "-", Microsoft.VisualBasic.CompareMethod.Binary) > 0)
            {
                bIsNegative = true;
                sAmount = Strings.Mid(sAmount, 2, Strings.Len(sAmount)); // remove negative sign, added back on at end
            }
            else
            {
                bIsNegative = false;
            }
            // iLoc is taken after the sign is removed, so it counts only digits and separators. It
            // is the decimal position that decides how many group separators are inserted.
            iLoc = Convert.ToInt16(Strings.InStr(1, sAmount, modCashAndBank.sDecimalSeparator.ToString(), Microsoft.VisualBasic.CompareMethod.Text)); // find decimal point location

            sAmountNew = sAmount;
            swnewAm = sAmount;

            // For "1234567.50", iLoc is 8. The first step makes "1,234567.50". The second joins
            // "1,234" from sAmountNew with "567.50" from sAmount, giving "1,234,567.50". At most
            // two group separators are inserted, and digits to the left of them stay ungrouped.
            if (iLoc >= 8)
            {
                sAmountNew = Strings.Mid(sAmount, 1, iLoc - 7);
                sAmountNew = sAmountNew + Convert.ToString(modCashAndBank.sThousandsSeparator) + Strings.Mid(sAmount, iLoc - 6, Strings.Len(sAmount));
                if (iLoc >= 5)
                {
                    swnewAm = Strings.Mid(sAmountNew, 1, iLoc - 3);
                    swnewAm = swnewAm + modCashAndBank.sThousandsSeparator + Strings.Mid(sAmount, iLoc - 3, Strings.Len(sAmount));
                }
            }
            else
            {
                // For "1234.50", iLoc is 5, which gives "1" + separator + "234.50". A point at 4
                // or lower leaves the amount ungrouped.
                if (iLoc >= 5)
                {
                    swnewAm = Strings.Mid(sAmountNew, 1, iLoc - 4);
                    swnewAm = swnewAm + modCashAndBank.sThousandsSeparator + Strings.Mid(sAmount, iLoc - 3, Strings.Len(sAmount));
                }
            }
            if (bIsNegative)
            {
                swnewAm = "-" + swnewAm;
            }
            return swnewAm;
        }

        public static void ChangeLanguage(ref SAPbouiCOM.BoLanguages lLanguage)
        {
        }

        public static string StripCurrencyFromAmount(ref string sAmount)
        {
            string functionReturnValue = null;
            short iLenSep = 0;
            string sCurrSymb = null;
            string sDecSepL = null;
            string sDigGroupSap = null;
            // A new bridge object is fetched from the company on each call.
            Recordset oRecordset = null; SAPbobsCOM.SBObob oBridge = modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoBridge) as SAPbobsCOM.SBObob;
            // The caption of the BP_SCurr static text on the bank statement form is taken as the
            // currency text to strip.
            Form oForm = modCashAndBank.goApp.Forms.Item(modCashAndBank.sBankStatementFormUID);
            StaticText oStatic = (StaticText)oForm.Items.Item("BP_SCurr").Specific;

            // Formatting 1111 with the company settings shows its separators. For "1,111.00",
            // character 2 is "," and Val gives 0, so "," is the group separator and character 6,
            // ".", is the decimal separator. For "1111.00", character 2 is "1", so a space is
            // taken as the group separator and character 5 as the decimal separator.
            oRecordset = oBridge.Format_MoneyToString(System.Convert.ToDouble("1111"), BoMoneyPrecisionTypes.mpt_Sum);
            string sCurrST = Strings.Trim(oRecordset.Fields.Item(0).Value.ToString());

            if (Convert.ToInt32(Conversion.Val(Strings.Mid(sCurrST, 2, 1))) == 1)
            {
                sDigGroupSap = " ";
                sDecSepL = Strings.Mid(sCurrST, 5, 1);
            }
            else
            {
                sDigGroupSap = Strings.Mid(sCurrST, 2, 1);
                sDecSepL = Strings.Mid(sCurrST, 6, 1);
            }

            // Blank or whitespace-only input returns "0.00" and leaves sAmount unchanged.
            if (Strings.Trim(sAmount).Length == 0)
            {
                functionReturnValue = "0.00";
            }
            else
            {
                // sAmount is passed by ref, so the caller's variable also ends up holding the
                // stripped text with "." as the decimal point.
                sAmount = Strings.Trim(Strings.Replace(sAmount, oStatic.Caption, " ", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary));
                sAmount = Strings.Replace(sAmount, sDigGroupSap, "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                sAmount = Strings.Replace(sAmount, sDecSepL, ".", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                functionReturnValue = sAmount;
            }
            return functionReturnValue;

        }


        public static string ConvertDoubleToString(double dAmount)
        {
            SAPbobsCOM.SBObob oBridge = modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoBridge) as SAPbobsCOM.SBObob;
            Recordset oRecordset = null;
            // This is the same as ConvertValueToString with the precision fixed to mpt_Sum. The
            // text follows the company's money format and is read from the first field of the
            // returned recordset.
            oRecordset = oBridge.Format_MoneyToString(dAmount, BoMoneyPrecisionTypes.mpt_Sum);
            string sAmount = oRecordset.Fields.Item(0).Value.ToString();
            return sAmount;

        }

        public static string ConvertValueToString(double dVal, BoMoneyPrecisionTypes boMoneyPrecisionType)
        {
            SAPbobsCOM.SBObob oBridge = modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoBridge) as SAPbobsCOM.SBObob;
            Recordset oRecordset = null;
            // The precision type picks which company precision setting the formatted value uses.
            oRecordset = oBridge.Format_MoneyToString(dVal, boMoneyPrecisionType);
            string sVal = oRecordset.Fields.Item(0).Value.ToString();
            return sVal;

        }

        public static string ConvertDateToString(System.DateTime dDate)
        {
            SAPbobsCOM.SBObob oBridge = modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoBridge) as SAPbobsCOM.SBObob;
            Recordset oRecordset = null;
            // The date is formatted in the company's date display format, the same format that
            // ConvertStringToDate expects.
            oRecordset = oBridge.Format_DateToString(dDate);
            string sDate = oRecordset.Fields.Item(0).Value.ToString();
            return sDate;

        }


        public static System.DateTime ConvertStringToDate(string dString)
        {
            SAPbobsCOM.SBObob oBridge = modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoBridge) as SAPbobsCOM.SBObob;
            Recordset oRecordset = null;
            oRecordset = oBridge.Format_StringToDate(dString);
            // The cast unboxes the field value, so it succeeds only when the first field holds a
            // DateTime.
            System.DateTime ddate = (DateTime)oRecordset.Fields.Item(0).Value;
            return ddate;

        }

    }

}
