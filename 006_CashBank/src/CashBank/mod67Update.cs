/*
 * Creates and adjusts the user-defined fields that the cash and bank code keeps on the bank table
 * OBNK and the account table OACT. It works through the SAP Business One DI API company in
 * modCashAndBank.oCmp and reports errors through modCashAndBank.goApp message boxes. Add67UDF and
 * Add68UDF each check CUFD for one marker field, and if it is missing they add a fixed group of
 * fields. Add68UDF expects BP_FRate, which Add67UDF creates, to exist already. UpdateUDFSubTypes
 * then sets the amount fields' subtype to Sum. Depending on the database server type it does this
 * through the metadata object or through SQL on CUFD, and it uses GetUDFIndex to find a field's
 * numeric ID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using SAPbouiCOM;
using SAPbobsCOM;
using CashBank;

namespace CashBank
{
    /// <summary>
    /// Static helpers only, with no state of their own; each method reads the shared company object
    /// and creates and releases its own COM objects.
    /// </summary>
    static class mod67Update
    {
        /// <summary>
        /// Adds the first group of OBNK fields. Returns 0 if BP_VAT already exists and nothing is
        /// added, 1 if every Add succeeded, and -1 if at least one Add failed. Failures are
        /// reported one by one in message boxes and do not stop the remaining fields from being
        /// attempted.
        /// </summary>
        public static short Add67UDF()
        {
            short functionReturnValue = 0;
            SAPbobsCOM.Recordset oRecordSet = null;
            string sqlStr = null;

            // A Recordset from the company runs raw SQL against the company database; here it is
            // only used to probe CUFD, the table that lists user-defined fields.
            oRecordSet = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            // HANA needs double-quoted identifiers because its unquoted names are folded to upper
            // case, while the other servers accept the bare mixed-case column names.
            if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
            {
                sqlStr = "SELECT \"TableID\", \"AliasID\" FROM CUFD WHERE \"TableID\" = 'OBNK' AND \"AliasID\" = 'BP_VAT'";
            }
            else
            {
                sqlStr = "SELECT TableID, AliasID FROM CUFD WHERE TableID = 'OBNK' AND AliasID = 'BP_VAT'";
            }
            
            oRecordSet.DoQuery(sqlStr);

            // BP_VAT serves as the marker for the whole group. If it is present, the method
            // assumes all eight fields were created on an earlier run and returns 0 without
            // touching any of them.
            if (oRecordSet.RecordCount > 0)
            {
                functionReturnValue = 0;
                // The COM recordset is released explicitly on this early return too, so the DI API
                // object is not left for the garbage collector.
                if (System.Runtime.InteropServices.Marshal.IsComObject(oRecordSet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oRecordSet);
                oRecordSet = null;
                return functionReturnValue;
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(oRecordSet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oRecordSet);
            oRecordSet = null;

            bool bMsgErr = false;
            // bMsgErr works as an all-succeeded flag. It starts true, and any failed Add clears
            // it; it decides between 1 and -1 at the end.
            bMsgErr = true;

            SAPbobsCOM.UserFieldsMD oUserFieldsMD = null;
            int lRetCode = 0;
            int lErrCode = 0;
            string sErrMsg = null;
            short iErrorCode, iErrorCode2;
            SAPbobsCOM.UserFieldsMD oUserFieldsMD1, oUserFieldsMD2;
            SAPbobsCOM.UserFieldsMD oUserFieldsMD3, oUserFieldsMD4, oUserFieldsMD5, oUserFieldsMD6, oUserFieldsMD7, oUserFieldsMD8;

            // BP_VAT
            oUserFieldsMD = (SAPbobsCOM.UserFieldsMD)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oUserFields);
            // The table name is given without the "@" prefix because OBNK is a system table. The
            // DI API stores the field under the alias given in Name, and the CUFD query above
            // looks it up as BP_VAT.
            oUserFieldsMD.TableName = "OBNK";
            oUserFieldsMD.Name = "BP_VAT";
            oUserFieldsMD.Description = "VAT";
            oUserFieldsMD.Type = SAPbobsCOM.BoFieldTypes.db_Alpha;
            oUserFieldsMD.Size = 8;
            
            // Add returns 0 on success and a nonzero code on failure; the details come from
            // GetLastError, which must be called before any other DI API call overwrites them.
            lRetCode = oUserFieldsMD.Add();
            if (lRetCode != 0)
            {
                bMsgErr = false;
                modCashAndBank.oCmp.GetLastError(out lErrCode, out sErrMsg);
                // The message is built from the localized resource string 67, the field label and
                // the DI API error code and text, so the user can see which of the eight fields
                // failed.
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(67) + " VAT: " + lErrCode + ": " + sErrMsg, 1, "Ok", "", "");
            }

            // Each metadata object is released before the next one is created, so at most one
            // UserFieldsMD is alive at a time.
            if (System.Runtime.InteropServices.Marshal.IsComObject(oUserFieldsMD)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oUserFieldsMD);
            oUserFieldsMD = null;

            // BP_VAT_A
            oUserFieldsMD1 = null;
            oUserFieldsMD1 = (SAPbobsCOM.UserFieldsMD)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oUserFields);

            oUserFieldsMD1.TableName = "OBNK";
            oUserFieldsMD1.Name = "BP_VAT_A";
            oUserFieldsMD1.Description = "VATAmount";
            oUserFieldsMD1.Type = SAPbobsCOM.BoFieldTypes.db_Float;
            // A Float with subtype Sum stores amounts, and the client formats it with the amount
            // decimals setting; UpdateUDFSubTypes later enforces this subtype for BP_VAT_A.
            oUserFieldsMD1.SubType = SAPbobsCOM.BoFldSubTypes.st_Sum;

            lRetCode = oUserFieldsMD1.Add();
            if (lRetCode != 0)
            {
                bMsgErr = false;
                modCashAndBank.oCmp.GetLastError(out lErrCode, out sErrMsg);
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(67) + " VATAmount: " + lErrCode + ": " + sErrMsg, 1, "Ok", "", "");
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(oUserFieldsMD1)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oUserFieldsMD1);
            oUserFieldsMD1 = null;

            // BP_PC
            oUserFieldsMD2 = null;
            oUserFieldsMD2 = (SAPbobsCOM.UserFieldsMD)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oUserFields);

            oUserFieldsMD2.TableName = "OBNK";
            oUserFieldsMD2.Name = "BP_PC";
            oUserFieldsMD2.Description = "Profit Center";
            oUserFieldsMD2.Type = SAPbobsCOM.BoFieldTypes.db_Alpha;
            oUserFieldsMD2.Size = 8;

            lRetCode = oUserFieldsMD2.Add();
            if (lRetCode != 0)
            {
                bMsgErr = false;
                modCashAndBank.oCmp.GetLastError(out lErrCode, out sErrMsg);
                // Two resource strings are joined for this message, 67 followed by 54, instead of
                // an inline English label.
                iErrorCode = 67;
                iErrorCode2 = 54;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(iErrorCode) + " " + modTools.LoadMyResString(iErrorCode2) + " " + lErrCode + ": " + sErrMsg, 1, "Ok", "", "");
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(oUserFieldsMD2)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oUserFieldsMD2);
            oUserFieldsMD2 = null;

            // BP_Prj
            oUserFieldsMD3 = null;
            oUserFieldsMD3 = (SAPbobsCOM.UserFieldsMD)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oUserFields);

            oUserFieldsMD3.TableName = "OBNK";
            oUserFieldsMD3.Name = "BP_Prj";
            oUserFieldsMD3.Description = "Project";
            oUserFieldsMD3.Type = SAPbobsCOM.BoFieldTypes.db_Alpha;
            oUserFieldsMD3.Size = 8;

            lRetCode = oUserFieldsMD3.Add();
            if (lRetCode != 0)
            {
                bMsgErr = false;
                modCashAndBank.oCmp.GetLastError(out lErrCode, out sErrMsg);
                iErrorCode = 67;
                iErrorCode2 = 55;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(iErrorCode) + " " + modTools.LoadMyResString(iErrorCode2) + " " + lErrCode + ": " + sErrMsg, 1, "Ok", "", "");
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(oUserFieldsMD3)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oUserFieldsMD3);
            oUserFieldsMD3 = null;

            // BP_DMCM
            oUserFieldsMD4 = null;
            oUserFieldsMD4 = (SAPbobsCOM.UserFieldsMD)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oUserFields);

            oUserFieldsMD4.TableName = "OBNK";
            oUserFieldsMD4.Name = "BP_DMCM";
            oUserFieldsMD4.Description = "Memo Flag";
            oUserFieldsMD4.Type = SAPbobsCOM.BoFieldTypes.db_Alpha;
            // Size 1 allows a single-character flag value.
            oUserFieldsMD4.Size = 1;

            lRetCode = oUserFieldsMD4.Add();
            if (lRetCode != 0)
            {
                bMsgErr = false;
                modCashAndBank.oCmp.GetLastError(out lErrCode, out sErrMsg);
                iErrorCode = 65;
                iErrorCode2 = 56;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(iErrorCode) + " " + modTools.LoadMyResString(iErrorCode2) + " " + lErrCode + ": " + sErrMsg, 1, "Ok", "", "");
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(oUserFieldsMD4)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oUserFieldsMD4);
            oUserFieldsMD4 = null;

            // BP_FOut
            oUserFieldsMD5 = null;
            oUserFieldsMD5 = (SAPbobsCOM.UserFieldsMD)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oUserFields);

            oUserFieldsMD5.TableName = "OBNK";
            oUserFieldsMD5.Name = "BP_FOut";
            oUserFieldsMD5.Description = "Foreign AOut";
            oUserFieldsMD5.Type = SAPbobsCOM.BoFieldTypes.db_Float;
            // BP_FOut and BP_FIn below are amount fields like BP_VAT_A, and both are among the
            // fields UpdateUDFSubTypes rechecks.
            oUserFieldsMD5.SubType = SAPbobsCOM.BoFldSubTypes.st_Sum;

            lRetCode = oUserFieldsMD5.Add();
            if (lRetCode != 0)
            {
                bMsgErr = false;
                modCashAndBank.oCmp.GetLastError(out lErrCode, out sErrMsg);
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(67) + " Foreign AOut: " + lErrCode + ": " + sErrMsg, 1, "Ok", "", "");
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(oUserFieldsMD5)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oUserFieldsMD5);
            oUserFieldsMD5 = null;

            // BP_FIn
            oUserFieldsMD6 = null;
            oUserFieldsMD6 = (SAPbobsCOM.UserFieldsMD)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oUserFields);

            oUserFieldsMD6.TableName = "OBNK";
            oUserFieldsMD6.Name = "BP_FIn";
            oUserFieldsMD6.Description = "Foreign AIn";
            oUserFieldsMD6.Type = SAPbobsCOM.BoFieldTypes.db_Float;
            oUserFieldsMD6.SubType = SAPbobsCOM.BoFldSubTypes.st_Sum;

            lRetCode = oUserFieldsMD6.Add();
            if (lRetCode != 0)
            {
                bMsgErr = false;
                modCashAndBank.oCmp.GetLastError(out lErrCode, out sErrMsg);
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(65) + " Foreign AIn: " + lErrCode + ": " + sErrMsg, 1, "Ok", "", "");
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(oUserFieldsMD6)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oUserFieldsMD6);
            oUserFieldsMD6 = null;

            // BP_FCurr
            oUserFieldsMD7 = null;
            oUserFieldsMD7 = (SAPbobsCOM.UserFieldsMD)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oUserFields);

            oUserFieldsMD7.TableName = "OBNK";
            oUserFieldsMD7.Name = "BP_FCurr";
            oUserFieldsMD7.Description = "Foreign Curr";
            oUserFieldsMD7.Type = SAPbobsCOM.BoFieldTypes.db_Alpha;
            // Size 3 is the length given to the currency code field.
            oUserFieldsMD7.Size = 3;

            lRetCode = oUserFieldsMD7.Add();
            if (lRetCode != 0)
            {
                bMsgErr = false;
                modCashAndBank.oCmp.GetLastError(out lErrCode, out sErrMsg);
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(65) + " Foreign Currency: " + lErrCode + ": " + sErrMsg, 1, "Ok", "", "");
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(oUserFieldsMD7)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oUserFieldsMD7);
            oUserFieldsMD7 = null;

            // BP_FRate
            oUserFieldsMD8 = null;
            oUserFieldsMD8 = (SAPbobsCOM.UserFieldsMD)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oUserFields);

            oUserFieldsMD8.TableName = "OBNK";
            oUserFieldsMD8.Name = "BP_FRate";
            oUserFieldsMD8.Description = "Foreign Rate";
            oUserFieldsMD8.Type = SAPbobsCOM.BoFieldTypes.db_Float;
            // Subtype Rate, rather than Sum, gives this float rate precision; Add68UDF checks for
            // this subtype and updates the field if it is different.
            oUserFieldsMD8.SubType = SAPbobsCOM.BoFldSubTypes.st_Rate;

            lRetCode = oUserFieldsMD8.Add();
            if (lRetCode != 0)
            {
                bMsgErr = false;
                modCashAndBank.oCmp.GetLastError(out lErrCode, out sErrMsg);
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(65) + "Foreign Rate: " + lErrCode + ": " + sErrMsg, 1, "Ok", "", "");
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(oUserFieldsMD8)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oUserFieldsMD8);
            oUserFieldsMD8 = null;

            // This maps the flag to the result: 1 when all eight Adds returned 0, and -1 when any
            // one failed. The 0 case was already returned by the early exit.
            if (bMsgErr)
            {
                functionReturnValue = 1;
            }
            else
            {
                functionReturnValue = -1;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Adds BP_FVAT on OBNK and the three document series fields on OACT, then makes sure
        /// BP_FRate has subtype Rate. Return values follow Add67UDF: 0 if BP_FVAT already exists, 1
        /// on full success, and -1 if any step failed or BP_FRate is missing.
        /// </summary>
        public static short Add68UDF()
        {
            short functionReturnValue = 0;
            SAPbobsCOM.Recordset oRecordSet = null;
            string sqlStr = null;

            oRecordSet = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            bool bMsgErr = false;
            // Success flag as in Add67UDF: it starts true and any failed Add or Update clears it.
            bMsgErr = true;

            if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
            {
                sqlStr = "SELECT \"AliasID\" FROM CUFD WHERE \"TableID\" = 'OBNK' AND \"AliasID\" = 'BP_FVAT'";
            }
            else
            {
                sqlStr = "SELECT AliasID FROM CUFD WHERE TableID = 'OBNK' AND AliasID = 'BP_FVAT'";
            }
            
            oRecordSet.DoQuery(sqlStr);

            // BP_FVAT is the marker for this group. When it exists, the BP_FRate subtype check
            // further down is skipped along with the Adds.
            if (oRecordSet.RecordCount > 0)
            {
                if (System.Runtime.InteropServices.Marshal.IsComObject(oRecordSet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oRecordSet);
                oRecordSet = null;
                functionReturnValue = 0;
                return functionReturnValue;
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(oRecordSet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oRecordSet);
            oRecordSet = null;

            SAPbobsCOM.UserFieldsMD oUserFieldsMD = null;
            int lRetCode = 0;
            int lErrCode = 0;
            string sErrMsg = null;
            short iErrorCode;
            SAPbobsCOM.UserFieldsMD oUserFieldsMD1, oUserFieldsMD2, oUserFieldsMD3;
            short iErrorCode1;
            short i;
            SAPbobsCOM.UserFieldsMD oUserFieldsMD4;
            short iErrorCode2;

            // BP_FVAT
            oUserFieldsMD = (SAPbobsCOM.UserFieldsMD)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oUserFields);

            oUserFieldsMD.TableName = "OBNK";
            oUserFieldsMD.Name = "BP_FVAT";
            oUserFieldsMD.Description = "VAT Foreign Amount";
            oUserFieldsMD.Type = SAPbobsCOM.BoFieldTypes.db_Float;
            oUserFieldsMD.SubType = SAPbobsCOM.BoFldSubTypes.st_Sum;

            lRetCode = oUserFieldsMD.Add();

            if (lRetCode != 0)
            {
                bMsgErr = false;
                modCashAndBank.oCmp.GetLastError(out lErrCode, out sErrMsg);
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(67) + " FVAT: " + lErrCode + ": " + sErrMsg, 1, "Ok", "", "");
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(oUserFieldsMD)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oUserFieldsMD);
            oUserFieldsMD = null;

            // BP_JESe
            oUserFieldsMD1 = null;
            oUserFieldsMD1 = (SAPbobsCOM.UserFieldsMD)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oUserFields);

            // These series fields go on OACT, the chart of accounts table, not on OBNK.
            oUserFieldsMD1.TableName = "OACT";
            oUserFieldsMD1.Name = "BP_JESe";
            oUserFieldsMD1.Description = "Journal Entry Series";
            oUserFieldsMD1.Type = SAPbobsCOM.BoFieldTypes.db_Alpha;
            oUserFieldsMD1.EditSize = 8;

            lRetCode = oUserFieldsMD1.Add();
            if (lRetCode != 0)
            {
                bMsgErr = false;
                modCashAndBank.oCmp.GetLastError(out lErrCode, out sErrMsg);
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(67) + " JE Series: " + lErrCode + ": " + sErrMsg, 1, "Ok", "", "");
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(oUserFieldsMD1)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oUserFieldsMD1);
            oUserFieldsMD1 = null;

            // BP_IPSe
            oUserFieldsMD2 = null;
            oUserFieldsMD2 = (SAPbobsCOM.UserFieldsMD)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oUserFields);

            oUserFieldsMD2.TableName = "OACT";
            oUserFieldsMD2.Name = "BP_IPSe";
            oUserFieldsMD2.Description = "Incoming Payment Series";
            oUserFieldsMD2.Type = SAPbobsCOM.BoFieldTypes.db_Alpha;
            oUserFieldsMD2.Size = 8;

            lRetCode = oUserFieldsMD2.Add();
            if (lRetCode != 0)
            {
                bMsgErr = false;
                modCashAndBank.oCmp.GetLastError(out lErrCode, out sErrMsg);
                iErrorCode = 67;
                iErrorCode1 = 54;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(iErrorCode) + " IP Series" + modTools.LoadMyResString(iErrorCode1) + " " + lErrCode + ": " + sErrMsg, 1, "Ok", "", "");
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(oUserFieldsMD2)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oUserFieldsMD2);
            oUserFieldsMD2 = null;

            // BP_OPSe
            oUserFieldsMD3 = null;
            oUserFieldsMD3 = (SAPbobsCOM.UserFieldsMD)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oUserFields);

            oUserFieldsMD3.TableName = "OACT";
            oUserFieldsMD3.Name = "BP_OPSe";
            oUserFieldsMD3.Description = "Outgoing Payment Series";
            oUserFieldsMD3.Type = SAPbobsCOM.BoFieldTypes.db_Alpha;
            oUserFieldsMD3.Size = 8;

            lRetCode = oUserFieldsMD3.Add();
            if (lRetCode != 0)
            {
                bMsgErr = false;
                modCashAndBank.oCmp.GetLastError(out lErrCode, out sErrMsg);
                iErrorCode = 76;
                iErrorCode1 = 55;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(iErrorCode) + " OP Series" + modTools.LoadMyResString(iErrorCode1) + " " + lErrCode + ": " + sErrMsg, 1, "Ok", "", "");
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(oUserFieldsMD3)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oUserFieldsMD3);
            oUserFieldsMD3 = null;

            // BP_FRate
            i = 0;
            oRecordSet = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
            {
                sqlStr = "SELECT \"FieldID\" FROM CUFD WHERE \"TableID\" = 'OBNK' AND \"AliasID\" = 'BP_FRate'";
            }
            else
            {
                sqlStr = "SELECT FieldID FROM CUFD WHERE TableID = 'OBNK' AND AliasID = 'BP_FRate'";
            }
            
            oRecordSet.DoQuery(sqlStr);

            // If BP_FRate is not in CUFD, Add67UDF has not created it. The method shows resource
            // message 102 and returns -1. The fields added above in this call remain in place.
            if (oRecordSet.RecordCount == 0)
            {
                functionReturnValue = -1;
                iErrorCode = 102;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(iErrorCode), 1, "Ok", "", "");
                if (System.Runtime.InteropServices.Marshal.IsComObject(oRecordSet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oRecordSet);
                oRecordSet = null;
                return functionReturnValue;
            }
            else
            {
                // FieldID holds the field's position within its table's user fields; the value is
                // read as a short and passed to GetByKey below.
                i = (short)oRecordSet.Fields.Item(0).Value;
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(oRecordSet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oRecordSet);
            oRecordSet = null;

            oUserFieldsMD4 = null;
            oUserFieldsMD4 = (SAPbobsCOM.UserFieldsMD)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oUserFields);

            // GetByKey loads the existing field definition into the object so that Update changes
            // that field instead of creating a new one.
            oUserFieldsMD4.GetByKey("OBNK", i);

            // The update is only attempted when the subtype differs, so running this again on a
            // database that is already correct makes no metadata change.
            if (oUserFieldsMD4.SubType != SAPbobsCOM.BoFldSubTypes.st_Rate)
            {
                oUserFieldsMD4.Type = SAPbobsCOM.BoFieldTypes.db_Float;
                oUserFieldsMD4.SubType = SAPbobsCOM.BoFldSubTypes.st_Rate;

                lRetCode = oUserFieldsMD4.Update();
                if (lRetCode != 0)
                {
                    bMsgErr = false;
                    modCashAndBank.oCmp.GetLastError(out lErrCode, out sErrMsg);
                    iErrorCode2 = 67;
                    short iErrorCode3 = 55;
                    modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(iErrorCode2) + " Rate 2005" + modTools.LoadMyResString(iErrorCode3) + " " + lErrCode + ": " + sErrMsg, 1, "Ok", "", "");
                }
            }

            if (System.Runtime.InteropServices.Marshal.IsComObject(oUserFieldsMD4)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oUserFieldsMD4);
            oUserFieldsMD4 = null;

            // The result is 1 only if the four Adds and any BP_FRate Update all returned 0;
            // otherwise it is -1.
            if (bMsgErr)
            {
                functionReturnValue = 1;
            }
            else
            {
                functionReturnValue = -1;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Makes sure BP_FOut, BP_FIn, BP_FVAT and BP_VAT_A on OBNK have the Sum subtype. It
        /// returns true when none of the four needed a change, and false when at least one did, or,
        /// on the MSSQL path, was attempted. For example, if only BP_FIn had another subtype, its
        /// call returns true, the OR is true, and the method returns false.
        /// </summary>
        public static bool UpdateUDFSubTypes()
        {
            bool functionReturnValue = false;

            // The route depends on the server type. MSSQL, 2005 and 2008 use the DI API metadata
            // object. DB2, Sybase and HANA write the EditType column of CUFD directly, with HANA
            // adding quoted identifiers. MAXDB, 2012 and 2014 do nothing.
            switch (modCashAndBank.oCmp.DbServerType)
            {
                case SAPbobsCOM.BoDataServerTypes.dst_MSSQL:
                    // The non-short-circuit | operator evaluates all four calls even after one
                    // returns true, so every field is checked and updated.
                    functionReturnValue = UpdateUDFSubType("OBNK", "BP_FOut") | UpdateUDFSubType("OBNK", "BP_FIn") | UpdateUDFSubType("OBNK", "BP_FVAT") | UpdateUDFSubType("OBNK", "BP_VAT_A");
                    break;
                case SAPbobsCOM.BoDataServerTypes.dst_DB_2:
                    // The SELECT finds the field only while its EditType is not 'S', and the
                    // UPDATE sets it to 'S'. Both statements match on AliasID alone, with no
                    // TableID condition.
                    functionReturnValue = UpdateUDFSubTypeBySQL("SELECT * FROM CUFD WHERE EditType <> 'S' AND AliasID = '%s' ", "UPDATE CUFD SET EditType = 'S' WHERE AliasID = '%s' ", "BP_FOut") | UpdateUDFSubTypeBySQL("SELECT * FROM CUFD WHERE EditType <> 'S' AND AliasID = '%s' ", "UPDATE CUFD SET EditType = 'S' WHERE AliasID = '%s' ", "BP_FIn") | UpdateUDFSubTypeBySQL("SELECT * FROM CUFD WHERE EditType <> 'S' AND AliasID = '%s' ", "UPDATE CUFD SET EditType = 'S' WHERE AliasID = '%s' ", "BP_FVAT") | UpdateUDFSubTypeBySQL("SELECT * FROM CUFD WHERE EditType <> 'S' AND AliasID = '%s' ", "UPDATE CUFD SET EditType = 'S' WHERE AliasID = '%s' ", "BP_VAT_A");
                    break;
                case SAPbobsCOM.BoDataServerTypes.dst_SYBASE:
                    functionReturnValue = UpdateUDFSubTypeBySQL("SELECT * FROM CUFD WHERE EditType <> 'S' AND AliasID = '%s' ", "UPDATE CUFD SET EditType = 'S' WHERE AliasID = '%s' ", "BP_FOut") | UpdateUDFSubTypeBySQL("SELECT * FROM CUFD WHERE EditType <> 'S' AND AliasID = '%s' ", "UPDATE CUFD SET EditType = 'S' WHERE AliasID = '%s' ", "BP_FIn") | UpdateUDFSubTypeBySQL("SELECT * FROM CUFD WHERE EditType <> 'S' AND AliasID = '%s' ", "UPDATE CUFD SET EditType = 'S' WHERE AliasID = '%s' ", "BP_FVAT") | UpdateUDFSubTypeBySQL("SELECT * FROM CUFD WHERE EditType <> 'S' AND AliasID = '%s' ", "UPDATE CUFD SET EditType = 'S' WHERE AliasID = '%s' ", "BP_VAT_A");
                    break;
                case SAPbobsCOM.BoDataServerTypes.dst_MSSQL2005:
                    functionReturnValue = UpdateUDFSubType("OBNK", "BP_FOut") | UpdateUDFSubType("OBNK", "BP_FIn") | UpdateUDFSubType("OBNK", "BP_FVAT") | UpdateUDFSubType("OBNK", "BP_VAT_A");
                    break;
                case SAPbobsCOM.BoDataServerTypes.dst_MAXDB:
                    // With no assignment in this case, functionReturnValue stays false and the
                    // method returns true.
                    break;
                case SAPbobsCOM.BoDataServerTypes.dst_MSSQL2008:
                    functionReturnValue = UpdateUDFSubType("OBNK", "BP_FOut") | UpdateUDFSubType("OBNK", "BP_FIn") | UpdateUDFSubType("OBNK", "BP_FVAT") | UpdateUDFSubType("OBNK", "BP_VAT_A");
                    break;
                case SAPbobsCOM.BoDataServerTypes.dst_MSSQL2012:
                    break;
                case SAPbobsCOM.BoDataServerTypes.dst_MSSQL2014:
                    break;
                case SAPbobsCOM.BoDataServerTypes.dst_HANADB:
                    functionReturnValue = UpdateUDFSubTypeBySQL("SELECT * FROM CUFD WHERE \"EditType\" <> 'S' AND \"AliasID\" = '%s' ", "UPDATE CUFD SET \"EditType\" = 'S' WHERE \"AliasID\" = '%s' ", "BP_FOut") | UpdateUDFSubTypeBySQL("SELECT * FROM CUFD WHERE \"EditType\" <> 'S' AND \"AliasID\" = '%s' ", "UPDATE CUFD SET \"EditType\" = 'S' WHERE \"AliasID\" = '%s' ", "BP_FIn") | UpdateUDFSubTypeBySQL("SELECT * FROM CUFD WHERE \"EditType\" <> 'S' AND \"AliasID\" = '%s' ", "UPDATE CUFD SET \"EditType\" = 'S' WHERE \"AliasID\" = '%s' ", "BP_FVAT") | UpdateUDFSubTypeBySQL("SELECT * FROM CUFD WHERE \"EditType\" <> 'S' AND \"AliasID\" = '%s' ", "UPDATE CUFD SET \"EditType\" = 'S' WHERE \"AliasID\" = '%s' ", "BP_VAT_A");
                    break;
            }

            // The result is inverted here, so true means no field required a change.
            return !functionReturnValue;
        }

        /// <summary>
        /// Runs a check query and, only if it returns rows, a change query. Each query has every %s
        /// replaced with the field alias. Returns true when a change was needed and the UPDATE was
        /// issued, and false when no row matched.
        /// </summary>
        public static bool UpdateUDFSubTypeBySQL(string sSQLSel, string sSQLUpd, string sField)
        {
            bool functionReturnValue = false;
            bool bRet = false;
            string sSQL = null;
            SAPbobsCOM.Recordset oRecordSet = null;
            // Single quotes are doubled so that the alias can sit inside the '...' literal of the
            // SQL text. A null alias becomes an empty string, so Replace never receives null.
            string sFieldEsc = (sField ?? "").Replace("'", "''");

            bRet = false;

            oRecordSet = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            sSQL = sSQLSel;
            // Start 1 with count -1 replaces every %s occurrence, not only the first, and Binary
            // makes the match case-sensitive. Example: with "BP_FIn" the selection becomes SELECT
            // * FROM CUFD WHERE EditType <> 'S' AND AliasID = 'BP_FIn'.
            sSQL = Strings.Replace(sSQL, "%s", sFieldEsc, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            oRecordSet.DoQuery(sSQL);

            // Any returned row means at least one CUFD entry for that alias does not have EditType
            // 'S' yet.
            if (oRecordSet.RecordCount > 0)
            { bRet = true; }
            if (bRet)
            {
                sSQL = sSQLUpd;
                sSQL = Strings.Replace(sSQL, "%s", sFieldEsc, 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                // The same recordset object runs the UPDATE. No rows are read back, and the result
                // of the update is not checked.
                oRecordSet.DoQuery(sSQL);
            }

            functionReturnValue = bRet;
            return functionReturnValue;
        }

        /// <summary>
        /// Sets one field's subtype to Sum through the DI API metadata object. Returns false if the
        /// field is not found, if GetByKey fails, or if it already has Sum. Returns true once an
        /// Update was issued. If that Update fails, a message box shows the DI API error text and
        /// the result is still true.
        /// </summary>
        public static bool UpdateUDFSubType(string sTable, string sField)
        {
            bool functionReturnValue = false;
            int idx = 0;
            SAPbobsCOM.UserFieldsMD oUserFieldsMD = null;
            int ret = 0;
            int iErr;
            string sErr = null;

            // The arguments are passed by ref because GetUDFIndex is declared that way. It does
            // not assign them, so sTable and sField are unchanged afterwards.
            idx = GetUDFIndex(ref sTable, ref sField);

            // -1 from GetUDFIndex means CUFD has no such field, so no metadata object is created.
            if (idx < 0)
            {
                functionReturnValue = false;
                return functionReturnValue;
            }

            oUserFieldsMD = (SAPbobsCOM.UserFieldsMD)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oUserFields);

            // GetByKey returns false if the table/index pair does not load. The result then stays
            // false, and the object is still released below.
            if (oUserFieldsMD.GetByKey(sTable, idx))
            {
                // Only a subtype that differs is changed, so repeated runs on an up-to-date
                // database issue no Update.
                if (oUserFieldsMD.SubType != SAPbobsCOM.BoFldSubTypes.st_Sum)
                {
                    oUserFieldsMD.SubType = SAPbobsCOM.BoFldSubTypes.st_Sum;
                    ret = oUserFieldsMD.Update();
                    if (ret != 0)
                    {
                        modCashAndBank.oCmp.GetLastError(out iErr, out sErr);
                        modCashAndBank.goApp.MessageBox("Error: Update User Defined Field: Table=" + sTable + " Field=" + sField + " ErrorMsg:" + sErr, 1, "Ok", "", "");
                    }
                    functionReturnValue = true;
                }
                else
                {
                    functionReturnValue = false;
                }
            }

            // The COM object is released on every path that created it, whether it was loaded,
            // updated, or not found.
            if (System.Runtime.InteropServices.Marshal.IsComObject(oUserFieldsMD)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oUserFieldsMD);
            oUserFieldsMD = null;

            return functionReturnValue;
        }

        //Return field index
        public static int GetUDFIndex(ref string sTable, ref string sField)
        {
            // Looks up the FieldID that CUFD stores for the given table and alias. Returns it, or
            // -1 when no row matches; UpdateUDFSubType uses it as the key for
            // UserFieldsMD.GetByKey.
            int functionReturnValue = 0;
            string sSQL = null;
            SAPbobsCOM.Recordset oRecordSet = null;
            // Both values are placed inside quoted SQL literals, so single quotes are doubled and
            // nulls become empty strings before they are concatenated.
            string sTableEsc = (sTable ?? "").Replace("'", "''");
            string sFieldEsc = (sField ?? "").Replace("'", "''");

            oRecordSet = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
            {
                // On HANA, identifiers are double-quoted to keep their mixed case, as in the other
                // CUFD queries in this class.
                sSQL = "Select \"FieldID\" From CUFD Where \"TableID\"='" + sTableEsc + "' And \"AliasID\"='" + sFieldEsc + "'";
            }
            else
            {
                sSQL = "Select FieldID From CUFD Where TableID='" + sTableEsc + "' And AliasID='" + sFieldEsc + "'";
            }
           
            oRecordSet.DoQuery(sSQL);
            // Only the first row is read; a table and alias pair identifies one user field.
            if (oRecordSet.RecordCount > 0)
            {
                // The FieldID value is cast to int and returned directly as the index.
                functionReturnValue = (int)oRecordSet.Fields.Item(0).Value;
            }
            else
            {
                // -1 lies outside the range of valid field indexes, which start at 0, so callers
                // test for idx < 0.
                functionReturnValue = -1;
            }

            return functionReturnValue;
        }
    }
}
