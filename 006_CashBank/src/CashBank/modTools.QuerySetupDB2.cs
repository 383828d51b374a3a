/*
 * Registers the CashBank saved queries and formatted searches, but only on a DB2 company database.
 * It creates a query category and reads back its id. It then inserts eleven queries into OUQR
 * under consecutive keys and moves the query numbering counter in ONNM past them. Last, it writes
 * eight CSHS rows that attach the first eight of those queries to items and matrix columns on form
 * '60006'. The CSHS query ids are worked out from the insert order of the OUQR rows, so the two
 * sequences must be changed together.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using SAPbobsCOM;

namespace CashBank
{
    internal static partial class modTools
    {
        /// <summary>
        /// Runs every step through one Recordset on modCashAndBank.oCmp, one statement per DoQuery
        /// call, in the order written, because later steps read keys that earlier steps produced.
        /// bExists, bWarn, lIndex and lCount are declared but never read.
        /// </summary>
        public static void InitializeQueryDB2()
        {
            string sQuery = null;
            string sSQLQuery = null;
            Recordset oRecordSet = null;
            bool bExists = false;
            bool bWarn = false;
            int iCategory = 0;
            int iQueryID = 0;
            short lIndex = 0;
            short indexID = 0;
            byte lCount = 0;
            QueryCategories oQCgs = null;
            int iNewQueryIndex = 0;

            // On any other server type the method returns without touching the database.
            if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_DB_2)
            {
                // The category has to exist before the next select can read its CategoryId. The
                // result of Add() is not checked.
                oQCgs = (QueryCategories)modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.oQueryCategories);
                oQCgs.Name = "CashBank2005";
                oQCgs.Add();

                oRecordSet = (Recordset)modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoRecordset);

                // Fields.Item(0) reads the first column of the first row returned, and that id
                // becomes QCategory for every query below.
                sQuery = "select CategoryId from OQCN where CatName = 'CashBank2005'";

                oRecordSet.DoQuery(sQuery);
                iCategory = (int)oRecordSet.Fields.Item(0).Value;

                // The new keys continue from the table maximum. If MAX(IntrnalKey) is 100, the
                // eleven queries get keys 101 to 111.
                sQuery = "select MAX(IntrnalKey) from OUQR";

                oRecordSet.DoQuery(sQuery);
                iQueryID = (int)oRecordSet.Fields.Item(0).Value + 1;

                // The whole query text is wrapped in single quotes so it is stored as a string
                // literal. The quotes inside it are doubled, so ''N'' is stored as 'N'.
                sSQLQuery = "'SELECT T0.AcctCode AS AccountCode, T0.AcctName AS AccountName, T0.CurrTotal AS CurrentBalance FROM OACT T0 WHERE T0.CashBox = ''N'' AND  T0.U_BP_GLinT IS NOT NULL AND T0.U_BP_NeSta IS NOT NULL AND T0.U_BP_TypCb IS NOT NULL'";
                // Conversion.Str puts a leading space before a positive number, which SQL accepts.
                // Every INSERT below follows this pattern and differs only in QName and QString.
                sQuery = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Conversion.Str(iQueryID) + ", " + Conversion.Str(iCategory) + ", 'Cash&BankAccounts'," + sSQLQuery + ", 'W')";

                oRecordSet.DoQuery(sQuery);
                iQueryID++;

                // $[OBNK.field] is read from the open form when the search runs. AND binds tighter
                // than OR, so the case yields 'C' when DMCM is 'Y' and debit exceeds credit, or
                // when DMCM is blank or 'N' and debit does not exceed credit. Every other
                // combination yields 'S'.
                sSQLQuery = "'SELECT T0.CardCode, T0.CardName, T0.Balance FROM OCRD T0 where T0.CardType= (case when $[OBNK.U_BP_DMCM]= ''Y'' and $[OBNK.DebAmount] > $[OBNK.CredAmnt] or ($[OBNK.U_BP_DMCM]= '''' or $[OBNK.U_BP_DMCM]= ''N'') and $[OBNK.DebAmount] <= $[OBNK.CredAmnt] then ''C'' else ''S'' end)'";
                sQuery = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Conversion.Str(iQueryID) + ", " + Conversion.Str(iCategory) + ", 'CustomerSuppliers'," + sSQLQuery + ", 'W')";

                oRecordSet.DoQuery(sQuery);
                iQueryID++;

                sSQLQuery = "'Select T0.AcctCode AS AccountCode, T0.AcctName AS AccountName, T0.CurrTotal As CurrentBalance From OACT T0 where T0.Postable = ''Y'' '";
                sQuery = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Conversion.Str(iQueryID) + ", " + Conversion.Str(iCategory) + ", 'GLAccounts'," + sSQLQuery + ", 'W')";

                oRecordSet.DoQuery(sQuery);
                iQueryID++;

                // Four SELECTs are joined by UNION. Their gates are DMCM='Y' with credit>debit,
                // DMCM='Y' with credit<=debit, DMCM<>'Y' with debit>credit, and DMCM<>'Y' with
                // credit>=debit. For one form state these exclude one another, so the rows come
                // from one source. The result columns take the names of the first SELECT.
                sSQLQuery = "'SELECT T0.DocNum AS DocumentNumber, T0.DocDate AS PostingDate, T0.TaxDate AS TaxDate, T0.CardCode AS VendorCode, T0.CardName AS ";
                // Purchase credit memos are dropped when any journal line of their TransId has a
                // nonzero internal or external match.
                sSQLQuery = sSQLQuery + "VendorName, T0.DocTotal AS DocumentTotal FROM ORPC T0 where (T0.CardCode= $[OBNK.CardCode] and T0.TransId not in ";
                sSQLQuery = sSQLQuery + "(select T1.TransId from ORPC T2 join JDT1 T1 on T2.TransId =  T1.TransId where  T1.IntrnMatch  <> 0 or T1.ExtrMatch ";
                sSQLQuery = sSQLQuery + "<> 0))  and $[OBNK.U_BP_DMCM]= ''Y'' and $[OBNK.CredAmnt]> $[OBNK.DebAmount] union SELECT T0.DocNum AS ";
                sSQLQuery = sSQLQuery + "DocumentNumber, T0.DocDate AS PostingDate, T0.TaxDate AS TaxDate, T0.CardCode AS CustomerCode, T0.CardName AS ";
                sSQLQuery = sSQLQuery + "CustomerName, T0.DocTotal AS DocumentTotal FROM ORIN T0 where T0.CardCode=$[OBNK.CardCode] and $[OBNK.U_BP_DMCM]= ";
                sSQLQuery = sSQLQuery + "''Y'' and $[OBNK.CredAmnt]<= $[OBNK.DebAmount] union SELECT T0.DocNum, T0.DocDate, T0.TaxDate, T0.CardCode, ";
                sSQLQuery = sSQLQuery + "T0.CardName,  T0.DocTotal FROM OVPM T0 where T0.CardCode = $[OBNK.CardCode] and T0.U_BP_Confd = ''N'' and ";
                sSQLQuery = sSQLQuery + "$[OBNK.U_BP_DMCM]<> ''Y'' and $[OBNK.DebAmount]>$[OBNK.CredAmnt] union SELECT T0.DocNum, T0.DocDate, T0.TaxDate, ";
                sSQLQuery = sSQLQuery + "T0.CardCode, T0.CardName, T0.DocTotal FROM ORCT T0 where T0.CardCode = $[OBNK.CardCode]  and T0.U_BP_Confd = ''N'' ";
                sSQLQuery = sSQLQuery + "and $[OBNK.U_BP_DMCM]<> ''Y'' and $[OBNK.CredAmnt]>= $[OBNK.DebAmount]'";

                sQuery = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Conversion.Str(iQueryID) + ", " + Conversion.Str(iCategory) + ", 'ReferencePaymDocs'," + sSQLQuery + ", 'W')";

                oRecordSet.DoQuery(sQuery);
                iQueryID++;

                sSQLQuery = "'SELECT T0.OcrCode AS FactorCode, T0.OcrName AS FactorDescription FROM OOCR T0'";
                sQuery = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Conversion.Str(iQueryID) + ", " + Conversion.Str(iCategory) + ", 'Profitcenter'," + sSQLQuery + ", 'W')";

                oRecordSet.DoQuery(sQuery);
                iQueryID++;

                sSQLQuery = "'SELECT T0.PrjCode AS Project, T0.PrjName AS ProjectName FROM OPRJ T0'";
                sQuery = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Conversion.Str(iQueryID) + ", " + Conversion.Str(iCategory) + ", 'Project'," + sSQLQuery + ", 'W')";

                oRecordSet.DoQuery(sQuery);
                iQueryID++;

                // The VAT group category follows the line direction: 'I' when debit exceeds
                // credit, otherwise 'O'.
                sSQLQuery = "'SELECT T0.Code AS Code, T0.Name AS Name FROM OVTG T0  where T0.Category = (case when $[OBNK.DebAmount] > $[OBNK.CredAmnt] then ''I'' else ''O'' end)'";
                sQuery = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Conversion.Str(iQueryID) + ", " + Conversion.Str(iCategory) + ", 'VAT-Code'," + sSQLQuery + ", 'W')";

                oRecordSet.DoQuery(sQuery);
                iQueryID++;

                // Lists draft statements for the bank account currently on the form, one row per
                // distinct group.
                sSQLQuery = "'SELECT T0.StatemNo AS StatementNumber, T0.ExternCode AS ExternalCode, T0.IdNumber AS ExternalBankStatementNo, T0.AcctCode AS AccountNumber, T0.AcctName AS AccountName, T0.U_BP_Statu AS Status FROM  ";
                sSQLQuery = sSQLQuery + "OBNK T0  WHERE T0.U_BP_Statu = ''Draft''  AND  $[OBNK.AcctCode] = T0.AcctCode   GROUP BY T0.StatemNo, T0.ExternCode, T0.IdNumber, T0.AcctCode, T0.AcctName, T0.U_BP_Statu ORDER BY T0.StatemNo'";

                sQuery = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Conversion.Str(iQueryID) + ", " + Conversion.Str(iCategory) + ", 'Statement'," + sSQLQuery + ", 'W')";

                oRecordSet.DoQuery(sQuery);
                iQueryID++;

                sSQLQuery = "'SELECT T0.AcctCode, T0.AcctName, T0.U_BP_DocNr, T0.StatemNo, T0.U_BP_PDate,T0.U_BP_TDate, T0.U_BP_CBala, T0.U_BP_NBala, T0.Ref, T0.Memo, T0.DebAmount, T0.CredAmnt, T0.CardCode, T0.CardName, T0.U_BP_GLacc, T0.U_BP_ExDoc,T0.U_BP_PayDo FROM OBNK T0 WHERE T0.U_BP_Statu =''Final'' '";

                sQuery = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Conversion.Str(iQueryID) + ", " + Conversion.Str(iCategory) + ", 'BookedStatementLines'," + sSQLQuery + ", 'W')";

                oRecordSet.DoQuery(sQuery);
                iQueryID++;

                // [%0] is a parameter asked for when the query runs. The GROUP BY sums the debit
                // and credit lines per statement.
                sSQLQuery = "'SELECT T0.AcctCode, T0.AcctName, T0.StatemNo as AfschriftNr, T0.U_BP_PDate as Datum, sum(T0.DebAmount) as TotaalUit, sum(T0.CredAmnt) as TotaalIn, T0.U_BP_CBala as VorigSaldo, ";
                sSQLQuery = sSQLQuery + "T0.U_BP_NBala as NieuwSaldo, T0.DebAmntCur as Valuta FROM OBNK T0 WHERE T0.U_BP_Statu = ''Final'' and T0.AcctCode = [%0] GROUP BY T0.AcctCode, T0.AcctName, T0.StatemNo, T0.U_BP_PDate, T0.U_BP_CBala, T0.U_BP_NBala, T0.DebAmntCur'";

                sQuery = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Conversion.Str(iQueryID) + ", " + Conversion.Str(iCategory) + ", 'BookedStatementLinesPerBank'," + sSQLQuery + ", 'W')";

                oRecordSet.DoQuery(sQuery);
                iQueryID++;

                sSQLQuery = "'SELECT T0.AcctCode, T0.AcctName, T0.U_BP_DocNr, T0.StatemNo, T0.U_BP_PDate, T0.U_BP_TDate, T0.U_BP_CBala, T0.U_BP_NBala, T0.Ref, T0.Memo, T0.DebAmount, T0.CredAmnt, T0.CardCode, T0.CardName, T0.U_BP_GLacc, T0.U_BP_ExDoc, T0.U_BP_PayDo FROM OBNK T0 WHERE T0.U_BP_Statu =''Draft'' '";

                sQuery = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Conversion.Str(iQueryID) + ", " + Conversion.Str(iCategory) + ", 'DraftStatementLines'," + sSQLQuery + ", 'W')";

                // After the eleventh insert iQueryID still holds the last key used, because this
                // insert is not followed by an increment. With the example that key is 111, so the
                // counter becomes 112.
                oRecordSet.DoQuery(sQuery);
                iNewQueryIndex = iQueryID + 1;

                // Keeps the numbering for object code '160' ahead of the keys inserted by hand
                // above.
                sQuery = "Update ONNM Set AutoKey = " + iNewQueryIndex + " Where ObjectCode='160'";

                oRecordSet.DoQuery(sQuery);

                // If MAX(IndexID) is 40, indexID becomes 41 here.
                sQuery = "select MAX(IndexID) from CSHS";

                oRecordSet.DoQuery(sQuery);
                indexID = (short)((int)oRecordSet.Fields.Item(0).Value + 1);

                // This rewinds iQueryID to the first query's key. From 111, subtracting 11 gives
                // 100, and the increment below gives 101. indexID goes to 42, so the first CSHS
                // row uses 42 and 41 stays unused.
                iQueryID = iQueryID - 11;
                indexID = (short)(indexID + 1);
                iQueryID++;

                // ColID '-1' marks a plain form item rather than a matrix column. This row links
                // query 101, Cash&BankAccounts.
                sQuery = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_EGlAcc', '-1', 2, " + Conversion.Str(iQueryID) + "," + Conversion.Str(indexID) + ", 'N')";

                oRecordSet.DoQuery(sQuery);

                indexID = (short)(indexID + 1);
                iQueryID++;

                // BP_Matrix rows target single columns. This one gets query 102,
                // CustomerSuppliers.
                sQuery = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_Matrix', 'BP_MBPCode', 2 , " + Conversion.Str(iQueryID) + "," + Conversion.Str(indexID) + ", 'N')";

                oRecordSet.DoQuery(sQuery);

                indexID = (short)(indexID + 1);
                iQueryID++;

                // Query 103, GLAccounts, with IndexID 44 in the example.
                sQuery = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_Matrix', 'BP_MGLAcc', 2 , " + Conversion.Str(iQueryID) + "," + Conversion.Str(indexID) + ", 'N')";

                oRecordSet.DoQuery(sQuery);

                indexID = (short)(indexID + 1);
                iQueryID++;

                // Query 104, ReferencePaymDocs, whose branches depend on the DMCM and amount
                // fields of the same form.
                sQuery = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_Matrix', 'BP_MExDoc', 2 , " + Conversion.Str(iQueryID) + "," + Conversion.Str(indexID) + ", 'N')";

                oRecordSet.DoQuery(sQuery);

                indexID = (short)(indexID + 1);
                iQueryID++;

                // Query 105, Profitcenter.
                sQuery = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_Matrix', 'BP_PC', 2 , " + Conversion.Str(iQueryID) + "," + Conversion.Str(indexID) + ", 'N')";

                oRecordSet.DoQuery(sQuery);

                indexID = (short)(indexID + 1);
                iQueryID++;

                // Query 106, Project.
                sQuery = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_Matrix', 'BP_Prj', 2 , " + Conversion.Str(iQueryID) + "," + Conversion.Str(indexID) + ", 'N')";

                oRecordSet.DoQuery(sQuery);

                indexID = (short)(indexID + 1);
                iQueryID++;

                // Query 107, VAT-Code.
                sQuery = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_Matrix', 'BP_VAT', 2 , " + Conversion.Str(iQueryID) + "," + Conversion.Str(indexID) + ", 'N')";

                oRecordSet.DoQuery(sQuery);

                indexID = (short)(indexID + 1);
                iQueryID++;

                // Query 108, Statement, with IndexID 49 in the example. Queries 109 to 111 (the
                // booked and draft line lists) get no CSHS row.
                sQuery = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_LBStaNr', '-1', 2, " + Conversion.Str(iQueryID) + "," + Conversion.Str(indexID) + ", 'N')";
                oRecordSet.DoQuery(sQuery);
            }
        }
    }
}
