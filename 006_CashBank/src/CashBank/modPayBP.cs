/*
 * Turns bank statement rows into SAP Business One incoming or outgoing payments through the DI
 * API, one matrix row per call. Each posting method reads the bank G/L account and posting date
 * from the form panel, reads the row's cells through modFCurr, resolves a numbering series, fills
 * a Payments object and calls Add. On success it returns true; on failure it shows a message box
 * and returns false. The DD methods post on account against the in-transit account, the Payment
 * methods copy a draft's allocations, and the MN methods pay the opposite partner kind with signs
 * flipped. getSeries maps each payment kind to a series number or a negative status code.
 */
using Microsoft.VisualBasic;
using SAPbouiCOM;
using System;
using System.Windows.Forms;

namespace CashBank
{
    /// <summary>
    /// Has no fields of its own. Every method works through modCashAndBank.oCmp and
    /// modCashAndBank.goApp, so a connected company and an open form with the given FormUID must
    /// exist before any call.
    /// </summary>
    static class modPayBP
    {
        //object:Payments
        public static bool OutgoingToVendorDD(ref string FormUID, ref int iRow)
        {
            // Posts one statement row as an outgoing payment on account. The bank account from the
            // panel is the transfer account, and the in-transit account from
            // modCashAndBank.GetGLAccountInTransit is the single account line. It returns true
            // only when Add returns 0. A -101 series result or a failed Add shows a message and
            // returns false, and nothing is posted.
            bool functionReturnValue = false;
            SAPbouiCOM.Form oCBForm = null;
            SAPbobsCOM.Payments objPayments = null;
            string sGLAccount = null;
            DateTime dDate = default(DateTime);
            DateTime dTaxDate = default(DateTime);
            DateTime dTransactionDate = default(DateTime);
            double dTransactionAmount = 0;
            double dFCTransactionAmount = 0;
            string sFCurrency = null;
            double dFCExchangeRate = 0;
            string sBPCode = null;
            string sBPName = null;
            string sDetails = null;
            string sReference = null;
            string sRefDoc = null;
            string sPayDoc = null;
            bool bRetVal = false;
            int iErrCode = 0;
            string sErrMsg = null;
            int iSeries = 0;

            // The form is looked up by its unique ID, so it must still be open when the row is
            // processed.
            oCBForm = modCashAndBank.goApp.Forms.Item(FormUID);
            // Creating the object from oVendorPayments is what makes this an outgoing payment. The
            // DocType set below only decides what the payment is booked against.
            objPayments = modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oVendorPayments) as SAPbobsCOM.Payments;

            //get panel level details
            sGLAccount = (oCBForm.Items.Item("BP_EGlAcc").Specific as SAPbouiCOM.EditText).String;
            // The panel posting date becomes DocDate for every row posted from this form. Each row
            // supplies its own transfer date and tax date.
            dDate = modTools.ConvertStringToDate((oCBForm.Items.Item("BP_EPDate").Specific as SAPbouiCOM.EditText).String);

            //get transaction details
            dTransactionDate = modFCurr.getDateInMatrix(ref FormUID, iRow, "BP_MDate");
            dTaxDate = modFCurr.getDateInMatrix(ref FormUID, iRow, "BP_MTDate");
            // Cells are read by column ID for row iRow. BP_MOut is the local-currency outgoing
            // amount and BP_FMOut the foreign one. Only one of them is posted, chosen by whether
            // BP_FCurr holds a currency.
            dTransactionAmount = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_MOut");
            dFCTransactionAmount = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_FMOut");
            sFCurrency = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_FCurr");
            dFCExchangeRate = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_FRate");
            sBPCode = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MBPCode");
            sBPName = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MBPName");
            sDetails = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MDet1");
            sReference = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MRef");
            sRefDoc = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MExDoc");
            sPayDoc = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MPayDo");

            //get series
            iSeries = getSeries("OP", ref sGLAccount);
            // getSeries reports status through negative codes. -101 stops the row here. -100 (no
            // series name on the account) and -99 (the name matches several series) leave Series
            // unset, so the object keeps its default series. Any other value is applied as the
            // series number.
            if (iSeries == -101)
            {
                bRetVal = false;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(88), 1, "Ok");
                return bRetVal;
            }
            else if ((iSeries != -100))
            {
                if ((iSeries != -99))
                {
                    objPayments.Series = iSeries;
                }
            }

            // rAccount books the payment against a G/L account line instead of business partner
            // documents, so no CardCode is set in this variant.
            objPayments.DocType = SAPbobsCOM.BoRcptTypes.rAccount;
            objPayments.Remarks = "RefDoc: " + sRefDoc;
            // Reference text is cut with VB Strings.Mid to fit each field. For "ABCDEFGHIJKL",
            // Reference2 and CounterReference get "ABCDEFGH" and TransferReference gets
            // "ABCDEFGHIJ".
            objPayments.Reference2 = Strings.Mid(sReference, 1, 8);
            objPayments.TransferReference = Strings.Mid(sReference, 1, 10);
            objPayments.CounterReference = Strings.Mid(sReference, 1, 8);
            objPayments.TaxDate = dTaxDate;
            objPayments.TransferDate = dTransactionDate;
            objPayments.DocDate = dDate;
            // The journal remark ties the entry to the current statement, with the details cut to
            // their first 40 characters. For statement 12 and details "Service charge" the remark
            // is "CB-12-Service charge".
            objPayments.JournalRemarks = "CB-" + Convert.ToString(modCashAndBank.sCurrentStatementNumber) + "-" + Strings.Mid(sDetails, 1, 40);

            // The bank account is the transfer side and the in-transit account is the account
            // line. Both sides get the same amount below, so the transfer and the account line
            // balance.
            objPayments.TransferAccount = sGLAccount;
            objPayments.AccountPayments.AccountCode = modCashAndBank.GetGLAccountInTransit(ref FormUID);

            // An empty currency cell means a local-currency row, and the local amount is used.
            // Otherwise the foreign amount is posted in that currency at the row's rate, with
            // LocalCurrency set to tNO so the sums are read as document-currency amounts.
            if (string.IsNullOrEmpty(sFCurrency))
            {
                objPayments.TransferSum = dTransactionAmount;
                objPayments.AccountPayments.SumPaid = dTransactionAmount;
            }
            else
            {
                objPayments.DocCurrency = sFCurrency;
                objPayments.DocRate = dFCExchangeRate;
                objPayments.LocalCurrency = SAPbobsCOM.BoYesNoEnum.tNO;
                objPayments.TransferSum = dFCTransactionAmount;
                objPayments.AccountPayments.SumPaid = dFCTransactionAmount;
            }

            // Add returns 0 on success. Any other value is an error code, and GetLastError
            // supplies the text for the message box.
            if (objPayments.Add() == 0)
            {
                bRetVal = true;
            }
            else
            {
                modCashAndBank.oCmp.GetLastError(out iErrCode, out sErrMsg);
                bRetVal = false;
                // The message names the row, so the user can find the failed statement line. The
                // caller only receives false.
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(65) + Convert.ToString(iRow) + " : " + sErrMsg, 1, "Ok");
            }

            return bRetVal;
        }

        //object:Payments
        public static bool OutgoingToVendorPayment(ref string FormUID, ref int iRow)
        {
            // Posts a row as an outgoing vendor payment that copies the invoice allocations of a
            // payment draft, whose number comes from the BP_MPayDo cell. The series is taken from
            // the draft header, not from getSeries. The row fails with a message if the draft is
            // missing, getSeries returns -101, or Add fails.
            bool functionReturnValue = false;
            SAPbouiCOM.Form oCBForm = null;
            SAPbobsCOM.Payments objPayments = null;
            string sGLAccount = null;
            DateTime dDate = default(DateTime);
            DateTime dTaxDate = default(DateTime);
            DateTime dTransactionDate = default(DateTime);
            double dTransactionAmount = 0;
            double dFCTransactionAmount = 0;
            string sFCurrency = null;
            double dFCExchangeRate = 0;
            string sBPCode = null;
            string sBPName = null;
            string sDetails = null;
            string sReference = null;
            string sRefDoc = null;
            string sPayDoc = null;
            int iPayDoc = 0;
            bool bRetVal = false;
            int iErrCode = 0;
            string sErrMsg = null;
            int iSeries = 0;
            SAPbobsCOM.Recordset oRSet = null;

            string sSQLStatement = null;
            SAPbobsCOM.Recordset oRSet1 = null;

            SAPbobsCOM.Recordset oRSet2 = null;

            // oRSet reads the draft header and oRSet1 reads the draft's allocation lines.
            oRSet = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            oRSet1 = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            oRSet2 = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
            oCBForm = modCashAndBank.goApp.Forms.Item(FormUID);
            objPayments = modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oVendorPayments) as SAPbobsCOM.Payments;

            //get panel level details
            sGLAccount = (oCBForm.Items.Item("BP_EGlAcc").Specific as SAPbouiCOM.EditText).String;
            dDate = modTools.ConvertStringToDate((oCBForm.Items.Item("BP_EPDate").Specific as SAPbouiCOM.EditText).String);

            //get transaction details
            dTransactionDate = modFCurr.getDateInMatrix(ref FormUID, iRow, "BP_MDate");
            dTaxDate = modFCurr.getDateInMatrix(ref FormUID, iRow, "BP_MTDate");
            dTransactionAmount = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_MOut");
            dFCTransactionAmount = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_FMOut");
            sFCurrency = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_FCurr");
            dFCExchangeRate = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_FRate");
            sBPCode = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MBPCode");
            sBPName = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MBPName");
            sDetails = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MDet1");
            sReference = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MRef");
            sRefDoc = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MExDoc");
            sPayDoc = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MPayDo");
            // An empty or non-numeric payment document cell leaves iPayDoc at 0, and the draft
            // lookups below then run with 0.
            int.TryParse(sPayDoc, out iPayDoc);

            //get series
            iSeries = getSeries("OP", ref sGLAccount);
            // Only -101 stops the row here. Other getSeries results are not applied, because the
            // draft's series is set on the payment further down.
            if (iSeries == -101)
            {
                bRetVal = false;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(88), 1, "Ok");
                return bRetVal;
            }

            //Get Series of outgoing draft
            if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
            {
                // HANA needs quoted identifiers to keep mixed-case column names. Every query
                // therefore has a quoted HANA form and a plain SQL Server form with the same
                // meaning.
                sSQLStatement = "SELECT \"Series\" FROM OPDF WHERE \"DocEntry\"=" + iPayDoc;
            }
            else
            {
                sSQLStatement = "SELECT Series FROM OPDF WHERE DocEntry=" + iPayDoc;
            }
            oRSet.DoQuery(sSQLStatement);
            // A missing draft header aborts the row before any payment field is filled, so nothing
            // is posted.
            if (oRSet.RecordCount == 0)
            {
                bRetVal = false;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(65) + iRow + " : Cannot find draft document for the outgoing payment", 1, "Ok");
                return bRetVal;
            }


            // rSupplier applies the payment to the vendor in CardCode. The draft's series is
            // reused, and the direct (int) unbox expects the Series field to come back as an int.
            objPayments.DocType = SAPbobsCOM.BoRcptTypes.rSupplier;
            objPayments.Series = (int)oRSet.Fields.Item(0).Value;
            objPayments.CardCode = sBPCode;
            objPayments.CardName = sBPName;
            objPayments.Remarks = "RefDoc: " + sRefDoc;
            objPayments.Reference2 = Strings.Mid(sReference, 1, 8);
            objPayments.TransferReference = Strings.Mid(sReference, 1, 10);
            objPayments.CounterReference = Strings.Mid(sReference, 1, 8);
            objPayments.TaxDate = dTaxDate;
            objPayments.TransferDate = dTransactionDate;
            objPayments.DocDate = dDate;
            objPayments.JournalRemarks = "CB-" + Convert.ToString(modCashAndBank.sCurrentStatementNumber) + "-" + Strings.Mid(sDetails, 1, 40);
            objPayments.TransferAccount = sGLAccount;

            // Unlike the on-account variant, only TransferSum is set here. The applied amounts
            // come from the draft's allocation lines below.
            if (string.IsNullOrEmpty(sFCurrency))
            {
                objPayments.TransferSum = dTransactionAmount;
            }
            else
            {
                objPayments.DocCurrency = sFCurrency;
                objPayments.DocRate = dFCExchangeRate;
                objPayments.LocalCurrency = SAPbobsCOM.BoYesNoEnum.tNO;
                objPayments.TransferSum = dFCTransactionAmount;
            }

            if ((modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB))
            {
                // The draft's allocations are read from PDF2, filtered by DocNum = iPayDoc. The
                // seven selected columns map in order onto Invoices fields in the loop.
                sSQLStatement = "SELECT \"DocEntry\", \"InvType\", \"SumApplied\", \"AppliedFC\", \"Dcount\", \"InstId\",\"DocLine\" FROM PDF2 WHERE \"DocNum\" = " + iPayDoc;
            }
            else
            {
                sSQLStatement = "SELECT DocEntry, InvType, SumApplied, AppliedFC, Dcount, InstId, DocLine FROM PDF2 WHERE DocNum = " + iPayDoc;
            }

            oRSet1.DoQuery(sSQLStatement);

            // The Invoices collection already has one current line, so each pass fills that line
            // and calls Add only when another row follows. Three draft lines give two Add calls
            // and three filled lines, with no trailing empty line. With no draft lines, nothing is
            // filled and only the transfer sum is posted.
            while (true != oRSet1.EoF)
            {
                objPayments.Invoices.DocEntry = (int)oRSet1.Fields.Item(0).Value;
                // InvType goes through Convert.ToInt32 before the enum cast. Any integer type, or
                // a numeric string, therefore maps onto BoRcptInvTypes.
                objPayments.Invoices.InvoiceType = (SAPbobsCOM.BoRcptInvTypes)Convert.ToInt32(oRSet1.Fields.Item(1).Value);
                objPayments.Invoices.SumApplied = (double)oRSet1.Fields.Item(2).Value;
                objPayments.Invoices.AppliedFC = (double)oRSet1.Fields.Item(3).Value;
                // The draft's Dcount column is carried over as the discount percent.
                objPayments.Invoices.DiscountPercent = (double)oRSet1.Fields.Item(4).Value;
                // InstId and DocLine keep the allocation on the same installment and document line
                // as the draft.
                objPayments.Invoices.InstallmentId = (int)oRSet1.Fields.Item(5).Value;
                objPayments.Invoices.DocLine = (int)oRSet1.Fields.Item(6).Value;

                oRSet1.MoveNext();

                if (true != oRSet1.EoF)
                    objPayments.Invoices.Add();

            }

            // The whole payment, header and all copied allocations, is created by this single Add.
            // A failure leaves nothing posted for the row.
            if (objPayments.Add() == 0)
            {
                bRetVal = true;
            }
            else
            {
                modCashAndBank.oCmp.GetLastError(out iErrCode, out sErrMsg);
                bRetVal = false;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(65) + Convert.ToString(iRow) + " : " + sErrMsg, 1, "Ok");
            }

            return bRetVal;
        }

        //object:Payments
        //DD, JE,  and MN has difference between HANa and MS-Sql
        public static bool OutgoingToCustomerMN(ref string FormUID, ref int iRow)
        {
            // Posts a row as an outgoing payment to a customer: a vendor-payments object with
            // DocType rCustomer. The draft's lines are applied with invoices and down payments
            // negated, and journal-entry lines get their DocLine from JDT1 by matching the
            // customer code. The series comes from getSeries; the draft header is only checked for
            // existence.
            bool functionReturnValue = false;
            SAPbouiCOM.Form oCBForm = null;
            SAPbobsCOM.Payments objPayments = null;
            string sGLAccount = null;
            string sSQLStatement = null;
            SAPbobsCOM.Recordset oRSet4 = null;
            // oRSet4 is reused for each JDT1 line lookup inside the allocation loop.
            oRSet4 = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
            DateTime dDate = default(DateTime);
            DateTime dTaxDate = default(DateTime);
            DateTime dTransactionDate = default(DateTime);
            double dTransactionAmount = 0;
            double dFCTransactionAmount = 0;
            string sFCurrency = null;
            double dFCExchangeRate = 0;
            string sBPCode = null;
            string sBPName = null;
            string sDetails = null;
            string sReference = null;
            string sRefDoc = null;
            string sPayDoc = null;
            int iPayDoc = 0;
            bool bRetVal = false;
            int iErrCode = 0;
            string sErrMsg = null;
            int iSeries = 0;
            SAPbobsCOM.Recordset oRSet = null;
            SAPbobsCOM.Recordset oRSet1 = null;
            oCBForm = modCashAndBank.goApp.Forms.Item(FormUID);
            objPayments = modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oVendorPayments) as SAPbobsCOM.Payments;

            //get panel level details
            sGLAccount = (oCBForm.Items.Item("BP_EGlAcc").Specific as SAPbouiCOM.EditText).String;
            dDate = modTools.ConvertStringToDate((oCBForm.Items.Item("BP_EPDate").Specific as SAPbouiCOM.EditText).String);

            //get transaction details
            dTransactionDate = modFCurr.getDateInMatrix(ref FormUID, iRow, "BP_MDate");
            dTaxDate = modFCurr.getDateInMatrix(ref FormUID, iRow, "BP_MTDate");
            dTransactionAmount = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_MOut");
            dFCTransactionAmount = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_FMOut");
            sFCurrency = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_FCurr");
            dFCExchangeRate = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_FRate");
            sBPCode = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MBPCode");
            sBPName = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MBPName");
            sDetails = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MDet1");
            sReference = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MRef");
            sRefDoc = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MExDoc");
            sPayDoc = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MPayDo");
            // As in the other draft-based methods, a cell that does not parse leaves iPayDoc at 0.
            int.TryParse(sPayDoc, out iPayDoc);

            //get series
            iSeries = getSeries("OP", ref sGLAccount);
            // Here the getSeries result is applied as in the on-account methods. -101 stops the
            // row, -100 and -99 keep the default series, and any other value becomes Series.
            if (iSeries == -101)
            {
                bRetVal = false;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(88), 1, "Ok");
                return bRetVal;
            }
            else if ((iSeries != -100))
            {
                if ((iSeries != -99))
                {
                    objPayments.Series = iSeries;
                }
            }

            //Get Series of outgoing draft
            if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
            {
                // This draft header query only confirms the draft exists. Its Series column is not
                // copied onto this payment.
                sSQLStatement = "SELECT \"Series\" FROM OPDF WHERE \"DocEntry\"=" + iPayDoc;
            }
            else
            {
                sSQLStatement = "SELECT Series FROM OPDF WHERE DocEntry=" + iPayDoc;
            }
            oRSet = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
            oRSet.DoQuery(sSQLStatement);
            if (oRSet.RecordCount == 0)
            {
                bRetVal = false;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(65) + iRow + " : Cannot find draft document for the outgoing payment", 1, "Ok");
                return bRetVal;
            }


            // An outgoing document aimed at a customer uses rCustomer, so the allocations below
            // are customer documents, and CardCode must be that customer.
            objPayments.DocType = SAPbobsCOM.BoRcptTypes.rCustomer;
            objPayments.CardCode = sBPCode;
            objPayments.CardName = sBPName;
            // Remarks is a fixed text here, while the vendor and customer payment methods append
            // the row's reference document.
            objPayments.Remarks = "Memo Note: RefDoc - ";
            objPayments.Reference2 = Strings.Mid(sReference, 1, 8);
            objPayments.TransferReference = Strings.Mid(sReference, 1, 10);
            objPayments.CounterReference = Strings.Mid(sReference, 1, 8);
            objPayments.TaxDate = dTaxDate;
            objPayments.TransferDate = dTransactionDate;
            objPayments.DocDate = dDate;
            objPayments.JournalRemarks = "CB-" + Convert.ToString(modCashAndBank.sCurrentStatementNumber) + "-" + Strings.Mid(sDetails, 1, 40);
            objPayments.TransferAccount = sGLAccount;

            if (string.IsNullOrEmpty(sFCurrency))
            {
                objPayments.TransferSum = dTransactionAmount;
            }
            else
            {
                objPayments.DocCurrency = sFCurrency;
                objPayments.LocalCurrency = SAPbobsCOM.BoYesNoEnum.tNO;
                objPayments.TransferSum = dFCTransactionAmount;
                objPayments.DocRate = dFCExchangeRate;
            }

            oRSet1 = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            if ((modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB))
            {
                // This query leaves out InstId and DocLine. DocLine is set only for journal-entry
                // allocations, from JDT1 in the loop.
                sSQLStatement = "SELECT \"DocEntry\", \"InvType\", \"SumApplied\", \"AppliedFC\", \"Dcount\" FROM PDF2 WHERE \"DocNum\" = " + iPayDoc;
            }
            else
            {
                sSQLStatement = "SELECT DocEntry, InvType, SumApplied, AppliedFC, Dcount FROM PDF2 WHERE DocNum = " + iPayDoc;
            }

            oRSet1.DoQuery(sSQLStatement);

            while (true != oRSet1.EoF)
            {
                objPayments.Invoices.DocEntry = (int)oRSet1.Fields.Item(0).Value;
                // Here the InvType value is unboxed directly into the enum cast, so the column has
                // to come back as an int.
                objPayments.Invoices.InvoiceType = (SAPbobsCOM.BoRcptInvTypes)oRSet1.Fields.Item(1).Value;

                // Invoices and down payments are applied with their draft sums negated: a draft
                // SumApplied of 250 becomes -250, and AppliedFC flips the same way. Other document
                // types keep the draft's sign. The | on two bools evaluates both sides and gives
                // the same result as ||.
                if ((objPayments.Invoices.InvoiceType == SAPbobsCOM.BoRcptInvTypes.it_Invoice) | (objPayments.Invoices.InvoiceType == SAPbobsCOM.BoRcptInvTypes.it_DownPayment))
                {
                    objPayments.Invoices.SumApplied = -(double)oRSet1.Fields.Item(2).Value;
                    objPayments.Invoices.AppliedFC = -(double)oRSet1.Fields.Item(3).Value;
                }
                else
                {
                    objPayments.Invoices.SumApplied = (double)oRSet1.Fields.Item(2).Value;
                    objPayments.Invoices.AppliedFC = (double)oRSet1.Fields.Item(3).Value;
                }

                // The discount percent is copied unchanged from Dcount for every document type.
                objPayments.Invoices.DiscountPercent = (double)oRSet1.Fields.Item(4).Value;
                // For a journal-entry allocation, the line belonging to this customer is looked up
                // in JDT1 by TransID and ShortName. The first returned row is used; if none is
                // found, DocLine is left as it was.
                if ((objPayments.Invoices.InvoiceType == SAPbobsCOM.BoRcptInvTypes.it_JournalEntry))
                {
                    if ((modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB))
                    {
                        sSQLStatement = "SELECT \"Line_ID\" FROM JDT1 WHERE \"TransID\" = " + objPayments.Invoices.DocEntry + " AND \"ShortName\" = '" + modTools.SolveSingleQuotation(objPayments.CardCode) + "'";
                    }
                    else
                    {
                        sSQLStatement = "SELECT Line_ID FROM JDT1 WHERE TransID = " + objPayments.Invoices.DocEntry + " AND ShortName = '" + modTools.SolveSingleQuotation(objPayments.CardCode) + "'";
                    }

                    oRSet4.DoQuery(sSQLStatement);
                    if (oRSet4.RecordCount > 0)
                    {
                        objPayments.Invoices.DocLine = (int)oRSet4.Fields.Item(0).Value;
                    }
                }
                // MoveNext and the conditional Add follow the same pattern as the draft copy
                // methods, so no trailing empty allocation line is created.
                oRSet1.MoveNext();

                if (true != oRSet1.EoF)
                    objPayments.Invoices.Add();

            }

            // All allocations, including the negated ones, are posted in this one Add.
            // GetLastError supplies the text when it fails.
            if (objPayments.Add() == 0)
            {
                bRetVal = true;
            }
            else
            {
                modCashAndBank.oCmp.GetLastError(out iErrCode, out sErrMsg);
                bRetVal = false;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(65) + Convert.ToString(iRow) + " : " + sErrMsg, 1, "Ok");
            }

            return bRetVal;
        }

        //object:Payments
        public static bool IncomingFromCustomerDD(ref string FormUID, ref int iRow)
        {
            // Mirrors the outgoing on-account method for money received. It uses an
            // oIncomingPayments object on account, the account's incoming-payment series, and the
            // incoming amount columns. Failure handling is the same: a message and false, with
            // nothing posted.
            bool functionReturnValue = false;
            SAPbouiCOM.Form oCBForm = null;
            SAPbobsCOM.Payments objPayments = null;
            string sGLAccount = null;
            DateTime dDate = default(DateTime);
            DateTime dTaxDate = default(DateTime);
            DateTime dTransactionDate = default(DateTime);
            double dTransactionAmount = 0;
            double dFCTransactionAmount = 0;
            string sFCurrency = null;
            double dFCExchangeRate = 0;
            string sBPCode = null;
            string sBPName = null;
            string sDetails = null;
            string sReference = null;
            string sRefDoc = null;
            string sPayDoc = null;
            bool bRetVal = false;
            int iErrCode = 0;
            string sErrMsg = null;
            int iSeries = 0;

            oCBForm = modCashAndBank.goApp.Forms.Item(FormUID);
            // A direct cast is used here, which throws if the returned object is not a Payments
            // instead of yielding null.
            objPayments = (SAPbobsCOM.Payments)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oIncomingPayments);

            //get panel level details
            sGLAccount = (oCBForm.Items.Item("BP_EGlAcc").Specific as SAPbouiCOM.EditText).String;
            dDate = modTools.ConvertStringToDate((oCBForm.Items.Item("BP_EPDate").Specific as SAPbouiCOM.EditText).String);

            //get transaction details
            dTransactionDate = modFCurr.getDateInMatrix(ref FormUID, iRow, "BP_MDate");
            dTaxDate = modFCurr.getDateInMatrix(ref FormUID, iRow, "BP_MTDate");
            // Incoming rows read BP_MIn and BP_FMIn instead of the outgoing amount columns.
            dTransactionAmount = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_MIn");
            dFCTransactionAmount = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_FMIn");
            sFCurrency = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_FCurr");
            dFCExchangeRate = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_FRate");
            sBPCode = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MBPCode");
            sBPName = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MBPName");
            sDetails = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MDet1");
            sReference = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MRef");
            sRefDoc = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MExDoc");
            sPayDoc = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MPayDo");

            //get series
            iSeries = getSeries("IP", ref sGLAccount);
            // "IP" makes getSeries read the account's U_BP_IPSe field, so incoming and outgoing
            // payments on the same bank account can use different numbering series.
            if (iSeries == -101)
            {
                bRetVal = false;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(88), 1, "Ok");
                return bRetVal;
            }
            else if ((iSeries != -100))
            {
                if ((iSeries != -99))
                {
                    objPayments.Series = iSeries;
                }
            }

            objPayments.DocType = SAPbobsCOM.BoRcptTypes.rAccount;
            objPayments.Remarks = "RefDoc: " + sRefDoc;
            objPayments.Reference2 = Strings.Mid(sReference, 1, 8);
            objPayments.TransferReference = Strings.Mid(sReference, 1, 10);
            objPayments.CounterReference = Strings.Mid(sReference, 1, 8);
            objPayments.TaxDate = dTaxDate;
            objPayments.TransferDate = dTransactionDate;
            objPayments.DocDate = dDate;
            objPayments.JournalRemarks = "CB-" + Convert.ToString(modCashAndBank.sCurrentStatementNumber) + "-" + Strings.Mid(sDetails, 1, 40);

            objPayments.TransferAccount = sGLAccount;
            // The in-transit account takes the account line and the bank account the transfer,
            // with the same amount on both, as in the outgoing variant.
            objPayments.AccountPayments.AccountCode = modCashAndBank.GetGLAccountInTransit(ref FormUID);

            // The currency choice works as in the outgoing variant: an empty BP_FCurr posts the
            // local amount, and anything else posts the foreign amount at the row's rate.
            if (string.IsNullOrEmpty(sFCurrency))
            {
                objPayments.TransferSum = dTransactionAmount;
                objPayments.AccountPayments.SumPaid = dTransactionAmount;
            }
            else
            {
                objPayments.DocCurrency = sFCurrency;
                objPayments.DocRate = dFCExchangeRate;
                objPayments.LocalCurrency = SAPbobsCOM.BoYesNoEnum.tNO;
                objPayments.TransferSum = dFCTransactionAmount;
                objPayments.AccountPayments.SumPaid = dFCTransactionAmount;
            }

            if (objPayments.Add() == 0)
            {
                bRetVal = true;
            }
            else
            {
                modCashAndBank.oCmp.GetLastError(out iErrCode, out sErrMsg);
                bRetVal = false;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(65) + Convert.ToString(iRow) + " : " + sErrMsg, 1, "Ok");
            }

            return bRetVal;
        }

        //object:Payments
        public static bool IncomingFromCustomerPayment(ref string FormUID, ref int iRow)
        {
            // Mirrors the outgoing vendor payment method on the incoming side: an incoming
            // customer payment rebuilt from a draft's header series and allocation lines. The row
            // fails with a message if getSeries returns -101, the draft is missing, or Add fails.
            bool functionReturnValue = false;
            SAPbouiCOM.Form oCBForm = null;
            SAPbobsCOM.Payments objPayments = null;
            string sGLAccount = null;
            DateTime dDate = default(DateTime);
            DateTime dTaxDate = default(DateTime);
            DateTime dTransactionDate = default(DateTime);
            double dTransactionAmount = 0;
            double dFCTransactionAmount = 0;
            string sFCurrency = null;
            double dFCExchangeRate = 0;
            string sBPCode = null;
            string sBPName = null;
            string sDetails = null;
            string sReference = null;
            string sRefDoc = null;
            string sPayDoc = null;
            int iPayDoc = 0;
            bool bRetVal = false;
            int iErrCode = 0;
            string sErrMsg = null;
            int iSeries = 0;
            SAPbobsCOM.Recordset oRSet = null;

            string sSQLStatement = null;
            SAPbobsCOM.Recordset oRSet1 = null;

            SAPbobsCOM.Recordset oRSet2 = null;

            oRSet = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            oRSet1 = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            oRSet2 = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
            oCBForm = modCashAndBank.goApp.Forms.Item(FormUID);
            objPayments = modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oIncomingPayments) as SAPbobsCOM.Payments;

            //get panel level details
            sGLAccount = (oCBForm.Items.Item("BP_EGlAcc").Specific as SAPbouiCOM.EditText).String;
            dDate = modTools.ConvertStringToDate((oCBForm.Items.Item("BP_EPDate").Specific as SAPbouiCOM.EditText).String);

            //get transaction details
            dTransactionDate = modFCurr.getDateInMatrix(ref FormUID, iRow, "BP_MDate");
            dTaxDate = modFCurr.getDateInMatrix(ref FormUID, iRow, "BP_MTDate");
            dTransactionAmount = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_MIn");
            dFCTransactionAmount = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_FMIn");
            sFCurrency = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_FCurr");
            dFCExchangeRate = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_FRate");
            sBPCode = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MBPCode");
            sBPName = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MBPName");
            sDetails = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MDet1");
            sReference = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MRef");
            sRefDoc = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MExDoc");
            sPayDoc = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MPayDo");
            // An unparsable payment document cell leaves iPayDoc at 0 for both draft queries.
            int.TryParse(sPayDoc, out iPayDoc);

            //get series
            iSeries = getSeries("IP", ref sGLAccount);
            // Only -101 stops the row. The series actually used is the draft's, set after the
            // header lookup.
            if (iSeries == -101)
            {
                bRetVal = false;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(88), 1, "Ok");
                return bRetVal;
            }

            //Get Series of payment draft
            if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
            {
                // Incoming drafts are read from the same OPDF and PDF2 tables as outgoing drafts,
                // by the same number.
                sSQLStatement = "SELECT \"Series\" FROM OPDF WHERE \"DocEntry\"=" + iPayDoc;
            }
            else
            {
                sSQLStatement = "SELECT Series FROM OPDF WHERE DocEntry=" + iPayDoc;
            }
            oRSet.DoQuery(sSQLStatement);
            // The message names the row and the incoming draft. Returning before any field is set
            // means nothing is posted.
            if (oRSet.RecordCount == 0)
            {
                bRetVal = false;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(65) + iRow + " : Cannot find draft document for the incoming payment", 1, "Ok");
                return bRetVal;
            }

            // rCustomer with the draft's series. The Series value must unbox as an int.
            objPayments.DocType = SAPbobsCOM.BoRcptTypes.rCustomer;
            objPayments.Series = (int)oRSet.Fields.Item(0).Value;
            objPayments.CardCode = sBPCode;
            objPayments.CardName = sBPName;
            objPayments.Remarks = "RefDoc: " + sRefDoc;
            objPayments.Reference2 = Strings.Mid(sReference, 1, 8);
            objPayments.TransferReference = Strings.Mid(sReference, 1, 10);
            objPayments.CounterReference = Strings.Mid(sReference, 1, 8);
            objPayments.TaxDate = dTaxDate;
            objPayments.TransferDate = dTransactionDate;
            objPayments.DocDate = dDate;
            objPayments.JournalRemarks = "CB-" + Convert.ToString(modCashAndBank.sCurrentStatementNumber) + "-" + Strings.Mid(sDetails, 1, 40);
            objPayments.TransferAccount = sGLAccount;

            // Only the transfer sum is set. The draft's allocation lines below carry the applied
            // amounts.
            if (string.IsNullOrEmpty(sFCurrency))
            {
                objPayments.TransferSum = dTransactionAmount;
            }
            else
            {
                objPayments.DocCurrency = sFCurrency;
                objPayments.DocRate = dFCExchangeRate;
                objPayments.LocalCurrency = SAPbobsCOM.BoYesNoEnum.tNO;
                objPayments.TransferSum = dFCTransactionAmount;
            }

            if ((modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB))
            {
                sSQLStatement = "SELECT \"DocEntry\", \"InvType\", \"SumApplied\", \"AppliedFC\", \"Dcount\", \"InstId\" ,\"DocLine\" FROM PDF2 WHERE \"DocNum\" = " + iPayDoc;
            }
            else
            {
                sSQLStatement = "SELECT DocEntry, InvType, SumApplied, AppliedFC, Dcount, InstId, DocLine FROM PDF2 WHERE DocNum = " + iPayDoc;
            }

            oRSet1.DoQuery(sSQLStatement);

            // Each draft line fills the current allocation line, and Add runs only when another
            // draft line follows, so the allocation count equals the draft line count.
            while (true != oRSet1.EoF)
            {
                objPayments.Invoices.DocEntry = (int)oRSet1.Fields.Item(0).Value;
                // Convert.ToInt32 accepts any numeric field type before the enum cast.
                objPayments.Invoices.InvoiceType = (SAPbobsCOM.BoRcptInvTypes)Convert.ToInt32(oRSet1.Fields.Item(1).Value);
                objPayments.Invoices.SumApplied = (double)oRSet1.Fields.Item(2).Value;
                objPayments.Invoices.AppliedFC = (double)oRSet1.Fields.Item(3).Value;
                objPayments.Invoices.DiscountPercent = (double)oRSet1.Fields.Item(4).Value;
                objPayments.Invoices.InstallmentId = (int)oRSet1.Fields.Item(5).Value;
                objPayments.Invoices.DocLine = (int)oRSet1.Fields.Item(6).Value;
                oRSet1.MoveNext();

                if (true != oRSet1.EoF)
                    objPayments.Invoices.Add();

            }

            // Success means the payment, with every copied allocation, now exists. Failure posts
            // nothing for the row.
            if (objPayments.Add() == 0)
            {
                bRetVal = true;
            }
            else
            {
                modCashAndBank.oCmp.GetLastError(out iErrCode, out sErrMsg);
                bRetVal = false;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(65) + Convert.ToString(iRow) + " : " + sErrMsg, 1, "Ok");
            }

            return bRetVal;
        }

        //object:Payments
        public static bool IncomingFromVendorMN(ref string FormUID, ref int iRow)
        {
            // Mirrors the outgoing customer method on the incoming side: an incoming-payments
            // object with DocType rSupplier. Purchase invoices and purchase down payments are
            // negated, journal-entry lines are located in JDT1 by vendor code, and the series
            // comes from getSeries. The draft header is only checked for existence.
            bool functionReturnValue = false;
            SAPbouiCOM.Form oCBForm = null;
            SAPbobsCOM.Payments objPayments = null;
            string sGLAccount = null;
            string sSQLStatement = null;
            SAPbobsCOM.Recordset oRSet4 = null;
            // oRSet4 serves the per-line JDT1 lookups in the loop below.
            oRSet4 = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
            DateTime dDate = default(DateTime);
            DateTime dTaxDate = default(DateTime);
            DateTime dTransactionDate = default(DateTime);
            double dTransactionAmount = 0;
            double dFCTransactionAmount = 0;
            string sFCurrency = null;
            double dFCExchangeRate = 0;
            string sBPCode = null;
            string sBPName = null;
            string sDetails = null;
            string sReference = null;
            string sRefDoc = null;
            string sPayDoc = null;
            int iPayDoc = 0;
            bool bRetVal = false;
            int iErrCode = 0;
            string sErrMsg = null;
            int iSeries = 0;
            SAPbobsCOM.Recordset oRSet = null;
            SAPbobsCOM.Recordset oRSet1 = null;
            oCBForm = modCashAndBank.goApp.Forms.Item(FormUID);
            objPayments = modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oIncomingPayments) as SAPbobsCOM.Payments;

            //get panel level details
            sGLAccount = (oCBForm.Items.Item("BP_EGlAcc").Specific as SAPbouiCOM.EditText).String;
            dDate = modTools.ConvertStringToDate((oCBForm.Items.Item("BP_EPDate").Specific as SAPbouiCOM.EditText).String);

            //get transaction details
            dTransactionDate = modFCurr.getDateInMatrix(ref FormUID, iRow, "BP_MDate");
            dTaxDate = modFCurr.getDateInMatrix(ref FormUID, iRow, "BP_MTDate");
            dTransactionAmount = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_MIn");
            dFCTransactionAmount = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_FMIn");
            sFCurrency = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_FCurr");
            dFCExchangeRate = modFCurr.getDoubleInMatrix(ref FormUID, iRow, "BP_FRate");
            sBPCode = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MBPCode");
            sBPName = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MBPName");
            sDetails = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MDet1");
            sReference = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MRef");
            sRefDoc = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MExDoc");
            sPayDoc = modFCurr.getStringInMatrix(ref FormUID, iRow, "BP_MPayDo");
            int.TryParse(sPayDoc, out iPayDoc);

            //get series
            iSeries = getSeries("IP", ref sGLAccount);
            // The series is applied as in the on-account methods: -101 stops the row, -100 and -99
            // keep the default series, and other values become Series.
            if (iSeries == -101)
            {
                bRetVal = false;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(88), 1, "Ok");
                return bRetVal;
            }
            else if ((iSeries != -100))
            {
                if ((iSeries != -99))
                {
                    objPayments.Series = iSeries;
                }
            }

            //Get Series of payment draft
            if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
            {
                // This header query only proves the draft exists; its Series is not copied.
                sSQLStatement = "SELECT \"Series\" FROM OPDF WHERE \"DocEntry\"=" + iPayDoc;
            }
            else
            {
                sSQLStatement = "SELECT Series FROM OPDF WHERE DocEntry=" + iPayDoc;
            }
            oRSet = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
            oRSet.DoQuery(sSQLStatement);
            if (oRSet.RecordCount == 0)
            {
                bRetVal = false;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(65) + iRow + " : Cannot find draft document for the incoming payment", 1, "Ok");
                return bRetVal;
            }


            // rSupplier makes this incoming payment apply to the vendor in CardCode.
            objPayments.DocType = SAPbobsCOM.BoRcptTypes.rSupplier;
            objPayments.CardCode = sBPCode;
            objPayments.CardName = sBPName;
            // Remarks is a fixed text, matching the outgoing customer method.
            objPayments.Remarks = "Memo Note: RefDoc - ";
            objPayments.Reference2 = Strings.Mid(sReference, 1, 8);
            objPayments.TransferReference = Strings.Mid(sReference, 1, 10);
            objPayments.CounterReference = Strings.Mid(sReference, 1, 8);
            objPayments.TaxDate = dTaxDate;
            objPayments.TransferDate = dTransactionDate;
            objPayments.DocDate = dDate;
            objPayments.JournalRemarks = "CB-" + Convert.ToString(modCashAndBank.sCurrentStatementNumber) + "-" + Strings.Mid(sDetails, 1, 40);
            objPayments.TransferAccount = sGLAccount;

            if (string.IsNullOrEmpty(sFCurrency))
            {
                objPayments.TransferSum = dTransactionAmount;
            }
            else
            {
                objPayments.DocCurrency = sFCurrency;
                objPayments.LocalCurrency = SAPbobsCOM.BoYesNoEnum.tNO;
                objPayments.TransferSum = dFCTransactionAmount;
                objPayments.DocRate = dFCExchangeRate;
            }

            oRSet1 = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            if ((modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB))
            {
                // Only five columns are read. DocLine is set solely for journal-entry allocations,
                // from JDT1.
                sSQLStatement = "SELECT \"DocEntry\", \"InvType\", \"SumApplied\", \"AppliedFC\", \"Dcount\" FROM PDF2 WHERE \"DocNum\" = " + iPayDoc;
            }
            else
            {
                sSQLStatement = "SELECT DocEntry, InvType, SumApplied, AppliedFC, Dcount FROM PDF2 WHERE DocNum = " + iPayDoc;
            }

            oRSet1.DoQuery(sSQLStatement);

            while (true != oRSet1.EoF)
            {
                objPayments.Invoices.DocEntry = (int)oRSet1.Fields.Item(0).Value;
                objPayments.Invoices.InvoiceType = (SAPbobsCOM.BoRcptInvTypes)oRSet1.Fields.Item(1).Value;

                // Purchase invoices and purchase down payments get their draft sums negated: a
                // draft AppliedFC of 40 becomes -40. Every other type keeps its sign. Both sides
                // of | are evaluated, with the same result as ||.
                if ((objPayments.Invoices.InvoiceType == SAPbobsCOM.BoRcptInvTypes.it_PurchaseInvoice) | (objPayments.Invoices.InvoiceType == SAPbobsCOM.BoRcptInvTypes.it_PurchaseDownPayment))
                {
                    objPayments.Invoices.SumApplied = -(double)oRSet1.Fields.Item(2).Value;
                    objPayments.Invoices.AppliedFC = -(double)oRSet1.Fields.Item(3).Value;
                }
                else
                {
                    objPayments.Invoices.SumApplied = (double)oRSet1.Fields.Item(2).Value;
                    objPayments.Invoices.AppliedFC = (double)oRSet1.Fields.Item(3).Value;
                }

                objPayments.Invoices.DiscountPercent = (double)oRSet1.Fields.Item(4).Value;
                // For a journal-entry allocation, the JDT1 line whose ShortName equals the vendor
                // code supplies DocLine. The first match is used; without a match, DocLine stays
                // unchanged.
                if ((objPayments.Invoices.InvoiceType == SAPbobsCOM.BoRcptInvTypes.it_JournalEntry))
                {
                    if ((modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB))
                    {
                        sSQLStatement = "SELECT \"Line_ID\" FROM JDT1 WHERE \"TransID\" = " + objPayments.Invoices.DocEntry + " AND \"ShortName\" = '" + modTools.SolveSingleQuotation(objPayments.CardCode) + "'";
                    }
                    else
                    {
                        sSQLStatement = "SELECT Line_ID FROM JDT1 WHERE TransID = " + objPayments.Invoices.DocEntry + " AND ShortName = '" + modTools.SolveSingleQuotation(objPayments.CardCode) + "'";
                    }

                    oRSet4.DoQuery(sSQLStatement);
                    if (oRSet4.RecordCount > 0)
                    {
                        objPayments.Invoices.DocLine = (int)oRSet4.Fields.Item(0).Value;
                    }
                }
                oRSet1.MoveNext();

                // The current line is filled first and Add opens the next only when another draft
                // row exists.
                if (true != oRSet1.EoF)
                    objPayments.Invoices.Add();

            }

            // The payment and all allocations are created in this single Add. Failure posts
            // nothing and reports the row.
            if (objPayments.Add() == 0)
            {
                bRetVal = true;
            }
            else
            {
                modCashAndBank.oCmp.GetLastError(out iErrCode, out sErrMsg);
                bRetVal = false;
                modCashAndBank.goApp.MessageBox(modTools.LoadMyResString(65) + Convert.ToString(iRow) + " : " + sErrMsg, 1, "Ok");
            }

            return bRetVal;
        }

        /// <summary>
        /// Resolves the numbering series for a payment kind in two steps. First it reads a series
        /// name from a user field on the bank account's OACT row ("JE" uses U_BP_JESe, "IP"
        /// U_BP_IPSe, "OP" U_BP_OPSe). Then it looks that name up in NNM1. It returns the series
        /// number, -100 when the account has no series name, -99 when the name matches more than
        /// one series, or -101 when the name matches none or the document kind is unknown.
        /// </summary>
        public static int getSeries(string DocumentType, ref string sGLAccount)
        {
            int functionReturnValue = 0;
            SAPbobsCOM.Recordset oRSet = null;
            string sSQLStatement = null;
            string sSeriesName = null;
            // One recordset serves both queries; the second DoQuery replaces the first result.
            oRSet = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            //OP = Outgoing, IP - Incoming, JE - Journal Entry
            if (DocumentType == "JE")
            {
                if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                {
                    sSQLStatement = "SELECT \"U_BP_JESe\" FROM OACT WHERE \"AcctCode\" ='" + modTools.SolveSingleQuotation(sGLAccount) + "'";
                }
                else
                {
                    sSQLStatement = "SELECT U_BP_JESe FROM OACT WHERE AcctCode ='" + modTools.SolveSingleQuotation(sGLAccount) + "'";
                }
            }
            else if ((DocumentType == "IP"))
            {
                if ((modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB))
                {
                    sSQLStatement = "SELECT \"U_BP_IPSe\" FROM OACT WHERE \"AcctCode\" ='" + modTools.SolveSingleQuotation(sGLAccount) + "'";
                }
                else
                {
                    sSQLStatement = "SELECT U_BP_IPSe FROM OACT WHERE AcctCode ='" + modTools.SolveSingleQuotation(sGLAccount) + "'";
                }
            }
            else if ((DocumentType == "OP"))
            {
                if ((modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB))
                {
                    sSQLStatement = "SELECT \"U_BP_OPSe\" FROM OACT WHERE \"AcctCode\" ='" + modTools.SolveSingleQuotation(sGLAccount) + "'";
                }
                else
                {
                    sSQLStatement = "SELECT U_BP_OPSe FROM OACT WHERE AcctCode ='" + modTools.SolveSingleQuotation(sGLAccount) + "'";
                }
            }
            else
            {
                // An unrecognised document kind returns -101 without touching the database, so
                // callers report it like an unmatched series name.
                functionReturnValue = -101;
                return functionReturnValue;
            }

            oRSet.DoQuery(sSQLStatement);
            // The series name is read from the first row of the account query as a string.
            sSeriesName = oRSet.Fields.Item(0).Value.ToString();

            // An empty series name returns -100, which the posting methods treat as "use the
            // object's default series".
            if (string.IsNullOrEmpty(sSeriesName))
            {
                functionReturnValue = -100;
            }
            else
            {
                //Get the series number
                if ((modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB))
                {
                    // The account names the series by SeriesName, so the number has to be found in
                    // NNM1. The name is passed through modTools.SolveSingleQuotation before it
                    // goes into the quoted literal.
                    sSQLStatement = "SELECT \"Series\" FROM NNM1 WHERE \"SeriesName\" = '" + modTools.SolveSingleQuotation(sSeriesName) + "'";
                }
                else
                {
                    sSQLStatement = "SELECT Series FROM NNM1 WHERE SeriesName = '" + modTools.SolveSingleQuotation(sSeriesName) + "'";
                }
                oRSet.DoQuery(sSQLStatement);
                // No matching series returns -101, which makes every posting method abort the row
                // with message 88.
                if (oRSet.RecordCount == 0)
                {
                    functionReturnValue = -101;
                }
                else if ((oRSet.RecordCount > 1))
                {
                    // A name shared by more than one series returns -99, and callers then leave
                    // the default series in place.
                    functionReturnValue = -99;
                }
                else
                {
                    // Exactly one match: its Series number is returned, and the direct unbox
                    // expects it as an int.
                    functionReturnValue = (int)oRSet.Fields.Item(0).Value;
                }
            }

            return functionReturnValue;
        }
    }
}
