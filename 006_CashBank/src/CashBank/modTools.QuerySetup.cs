/*
 * Registers a fixed set of saved queries and formatted-search links in the company database by
 * writing straight into the query-category, saved-query, numbering and formatted-search tables
 * through one shared Recordset. It first scans every query category. A category under one of three
 * older names causes that category, its saved queries and the form 60006 links with item ids like
 * BP_% to be deleted. A category named CashBank2004 or CashBank2005 means nothing new is created.
 * Otherwise it adds the CashBank2005 category, inserts eleven saved queries with consecutive keys
 * after the current maximum, moves the numbering counter past them and links eight of them to
 * fields of form 60006. Each statement is built twice, with quoted identifiers for HANA and bare
 * ones otherwise, and the numeric server type picks one of two sets of query texts.
 */
using System;
using System.Windows.Forms;
using SAPbobsCOM;

namespace CashBank
{
    static partial class modTools
    {
        /// <summary>
        /// Needs modCashAndBank.oCmp to be a connected company, because the recordset and the
        /// category object both come from it. Steps run in a fixed order: scan, optional cleanup,
        /// optional creation, then release. bRes is set only at the very end, so the returned true
        /// means control reached the end. It does not report whether any single DoQuery, the
        /// category Add or a lookup found what it expected.
        /// </summary>
        public static bool InitializeQuery()
        {
            // Holds each statement in turn. While a saved query is built, it first holds the
            // quoted query text and is then overwritten by the INSERT that embeds that text, so
            // the two assignments must stay in that order.
            string sSQL = null;
            string sSQL2 = null;
            // A single recordset is reused for every select, delete, insert and update. Each
            // DoQuery replaces whatever the previous one returned, which is why every value needed
            // later is copied into a local before the next statement is sent.
            SAPbobsCOM.Recordset oRecordset = null;
            bool bRes = false;

            // Becomes true when either CashBank2004 or CashBank2005 is found among the category
            // names. Either name is enough to skip all creation below, so a database holding only
            // CashBank2004 never gets the 2005 category from this method.
            bool bCashBank2005Exists = false;
            // Becomes true when a category carries one of the three older names. The cleanup it
            // triggers runs before the creation test, so a single call can both remove the old
            // category and create the new one.
            bool bCashBank2005Remove = false;

            // Next saved-query key. It starts at MAX(IntrnalKey)+1 and rises by one after each
            // inserted query. It is then wound back so the formatted-search rows reuse the same
            // keys in the same order as the inserts.
            int sqlcode = 0;
            // Stays 0 unless queries are inserted. In that case it ends one past the last inserted
            // key and is written to the numbering table.
            int autoKey = 0;
            // CategoryId read back after the CashBank2005 category is added. It is written as
            // QCategory on every inserted query, which files all eleven under that category.
            int seq = 0;
            // Used twice: first as the row counter while scanning categories, later as the running
            // IndexID for the formatted-search rows. Because it is a short, both uses stay within
            // the short range.
            short tellerYesmy = 0;
            // Id of the old category to delete. Only the first row of the lookup is read, so when
            // several old-named categories exist, one of them is removed per call.
            short catCode = 0;
            // Category business object, used only to add CashBank2005 and then released at once.
            SAPbobsCOM.QueryCategories oCats = null;

            bCashBank2005Exists = false;
            bCashBank2005Remove = false;
            // The recordset is taken from the shared company connection. It is released with
            // FinalReleaseComObject just before the method returns.
            oRecordset = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

            // The same test recurs before every statement. HANA is given column names in double
            // quotes; all other server types take them bare. Both forms of each statement must be
            // kept in step when one is changed.
            if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
            {
                sSQL = "select \"CatName\" from OQCN";
            }
            else
            {
                sSQL = "select CatName from OQCN";
            }
            // Reads the name of every query category so both flags can be set in one pass.
            oRecordset.DoQuery(sSQL);
            // Positions the cursor on the first row so the loop below starts from the top.
            oRecordset.MoveFirst();

            // Visits each category row once, with RecordCount as the bound. With no categories the
            // body never runs and both flags stay false, which leads straight to creation.
            for (tellerYesmy = 1; tellerYesmy <= oRecordset.RecordCount; tellerYesmy++)
            {
                // The non-short-circuit | evaluates all three comparisons. C# string equality is
                // exact and case-sensitive, so a category spelled with different case does not
                // count as an old name.
                if (oRecordset.Fields.Item(0).Value.ToString() == "CashBank" | oRecordset.Fields.Item(0).Value.ToString() == "Cash&Bank" | oRecordset.Fields.Item(0).Value.ToString() == "CashandBank")
                {
                    bCashBank2005Remove = true;
                }
                // Either installed name counts as present; the flag is never cleared once set, so
                // row order does not matter.
                if (oRecordset.Fields.Item(0).Value.ToString() == "CashBank2004" | oRecordset.Fields.Item(0).Value.ToString() == "CashBank2005")
                {
                    bCashBank2005Exists = true;
                }
                // Advances the cursor. Without this step the loop would test the first row
                // RecordCount times.
                oRecordset.MoveNext();
            }

            // Convert.ToBoolean on a bool returns it unchanged; the cleanup runs only when an old
            // name was seen.
            if (System.Convert.ToBoolean(bCashBank2005Remove))
            {
                if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                {
                    // Looks the old category up again, this time by id, using the same three names
                    // the scan tested.
                    sSQL = "select \"CategoryId\" from OQCN where \"CatName\" = 'CashBank' or \"CatName\" = 'Cash&Bank' or \"CatName\" = 'CashandBank'";
                }
                else
                {
                    sSQL = "select CategoryId from OQCN where CatName = 'CashBank' or CatName = 'Cash&Bank' or CatName = 'CashandBank'";
                }
                // Replaces the category list in the shared recordset with the id lookup; the scan
                // results are no longer needed.
                oRecordset.DoQuery(sSQL);

                // Deletion only proceeds when the lookup returns a row; on an empty result nothing
                // is deleted and the method goes on to the creation test.
                if (oRecordset.RecordCount != 0)
                {
                    // Takes the id from the first row only; the field value is unboxed directly to
                    // short.
                    catCode = (short)oRecordset.Fields.Item(0).Value;
                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Deletes the category row itself. The id is appended as a number, so it
                        // needs no quotes in either server form.
                        sSQL = "delete from OQCN where \"CategoryId\" =" + catCode;
                    }
                    else
                    {
                        sSQL = "delete from OQCN where CategoryId =" + catCode;
                    }
                    // Order of the three deletes: category, then its saved queries, then form
                    // links. Each uses only catCode or fixed text, so they do not depend on one
                    // another's results.
                    oRecordset.DoQuery(sSQL);
                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Removes every saved query filed under the old category, so none remain
                        // attached to a deleted category.
                        sSQL = "delete from OUQR where \"QCategory\" =" + catCode;
                    }
                    else
                    {
                        sSQL = "delete from OUQR where \"QCategory\" =" + catCode;
                    }
                    // Sends the saved-query delete; both server forms of the statement are the
                    // same text.
                    oRecordset.DoQuery(sSQL);
                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Removes the formatted-search links on form 60006 whose ItemID matches
                        // BP_%, covering the item ids recreated further down, whichever query they
                        // pointed to.
                        sSQL = "delete from CSHS where \"FormID\" = '60006' and \"ItemID\" like 'BP_%'";
                    }
                    else
                    {
                        sSQL = "delete from CSHS where FormID = '60006' and ItemID like 'BP_%'";
                    }
                    // After this delete, a run that also finds no installed category inserts new
                    // links for the same form items.
                    oRecordset.DoQuery(sSQL);
                }
            }

            // Reset to 0 so callers of the numbering update below only ever see a value computed
            // in this call.
            autoKey = 0;

            // Creation runs only when neither installed name was found during the scan.
            if (!bCashBank2005Exists)
            {
                // Stores the numeric value of the server-type enumeration in the shared field
                // sCompanyDB, where it outlives this call. The test on the next line reads it
                // back.
                modCashAndBank.sCompanyDB = (short)modCashAndBank.oCmp.DbServerType;

                // Server types numbered 1, 3 and 4 get query texts that use if/else control flow
                // and FOR BROWSE. Every other type gets the else branch, whose texts are single
                // SELECT statements built with CASE and UNION. The HANA tests inside each branch
                // only change identifier quoting.
                if (modCashAndBank.sCompanyDB == 1 || modCashAndBank.sCompanyDB == 4 || modCashAndBank.sCompanyDB == 3)
                {
                    //SQL-versie 2005 aanmaaken
                    oCats = (SAPbobsCOM.QueryCategories)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oQueryCategories);
                    // The category is created through the business object rather than by SQL, so
                    // its CategoryId is assigned by the system and has to be read back by name
                    // below.
                    oCats.Name = "CashBank2005";
                    oCats.Add();

                    // Releases the COM wrapper as soon as the category is added; from here on only
                    // the database row is used.
                    if (System.Runtime.InteropServices.Marshal.IsComObject(oCats)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oCats);
                    oCats = null;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        sSQL = "select \"CategoryId\" from OQCN where \"CatName\" = 'CashBank2005'";
                    }
                    else
                    {
                        sSQL = "select CategoryId from OQCN where CatName = 'CashBank2005'";
                    }
                    // Precondition: a CashBank2005 row exists. The id is read from the first row's
                    // first field without a row-count check.
                    oRecordset.DoQuery(sSQL);
                    // The field value is unboxed directly to int and kept in seq for every insert
                    // that follows.
                    seq = (int)oRecordset.Fields.Item(0).Value;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        sSQL = "select MAX(\"IntrnalKey\") from OUQR";
                    }
                    else
                    {
                        sSQL = "select MAX(IntrnalKey) from OUQR";
                    }
                    oRecordset.DoQuery(sSQL);
                    // Example: if the highest existing key is 40, the first query inserted below
                    // gets key 41 and the eleventh gets 51.
                    sqlcode = (int)oRecordset.Fields.Item(0).Value + 1;

                    //Deze query gaat alleen over de grootboektype 'Cash&Bank' met U_BP_GLinT, U_BP_NeSta, U_BP_TypCb ingevuld.
                    // Cash, bank of giro worden dus niet gefilterd. Vandaar dat het veld $[OBNK.AcctCode] wel wordt teruggeven.
                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // The saved query text is built as an SQL string literal: it is wrapped in
                        // single quotes and each quote inside it is doubled, so the INSERT can
                        // embed it as the QString value. This query lists accounts with CashBox N
                        // and all three U_BP fields filled.
                        sSQL = "'SELECT T0.\"AcctCode\" AS  ''Account Code'', T0.\"AcctName\" AS ''Account Name'', T0.\"CurrTotal\" AS ''Current Balance'' FROM OACT T0 WHERE T0.\"CashBox\" = " +
                            "''N'' AND  T0.\"U_BP_GLinT\" IS NOT NULL AND T0.\"U_BP_NeSta\" IS NOT NULL AND T0.\"U_BP_TypCb\" IS NOT NULL FOR BROWSE'";
                        // Conversion.Str writes a non-negative number with a leading space, which
                        // the SQL parser ignores. Every query here is stored with QType 'W' under
                        // category seq.
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'Cash&BankAccounts'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'SELECT T0.AcctCode AS  ''Account Code'', T0.AcctName AS ''Account Name'', T0.CurrTotal AS ''Current Balance'' FROM OACT T0 WHERE T0.CashBox = " +
                            "''N'' AND  T0.U_BP_GLinT IS NOT NULL AND T0.U_BP_NeSta IS NOT NULL AND T0.U_BP_TypCb IS NOT NULL FOR BROWSE'";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) + ", " +
                            "'Cash&BankAccounts'," + sSQL + ", 'W')";
                    }
                    // The first query takes key sqlcode; the increment after it hands the next
                    // query the following key.
                    oRecordset.DoQuery(sSQL);
                    // Each increment must stay in place: the link section later reaches each query
                    // only by counting keys from the first.
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Chooses customers (CardType C) or suppliers (S) from the form's debit
                        // and credit amounts. When U_BP_DMCM is Y, debit above credit gives C,
                        // otherwise S. For any other U_BP_DMCM the choice is reversed. Example:
                        // U_BP_DMCM N, debit 50, credit 80 gives the inner else, so customers.
                        sSQL = "'if ($[OBNK.\"U_BP_DMCM\"]= ''Y'') if ($[OBNK.\"DebAmount\"] > $[OBNK.\"CredAmnt\"]) SELECT T0.\"CardCode\", T0.\"CardName\", T0.\"Balance\" FROM OCRD T0 where " +
                            "T0.\"CardType\"= ''C'' else SELECT T0.\"CardCode\", T0.\"CardName\", T0.\"Balance\" FROM OCRD T0 where T0.\"CardType\"= ''S'' else if ($[OBNK.\"DebAmount\"] > $[OBNK.\"CredAmnt\"]) " +
                            "SELECT T0.\"CardCode\", T0.\"CardName\", T0.\"Balance\" FROM OCRD T0 where T0.\"CardType\"= ''S'' else SELECT T0.\"CardCode\", T0.\"CardName\", T0.\"Balance\" FROM OCRD T0 where " +
                            "T0.\"CardType\"= ''C'''";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) +
                            ", 'CustomerSuppliers'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'if ($[OBNK.U_BP_DMCM]= ''Y'') if ($[OBNK.DebAmount] > $[OBNK.CredAmnt]) SELECT T0.CardCode, T0.CardName, T0.Balance FROM OCRD T0 where T0.CardType= ''C'' else " +
                            "SELECT T0.CardCode, T0.CardName, T0.Balance FROM OCRD T0 where T0.CardType= ''S'' else if ($[OBNK.DebAmount] > $[OBNK.CredAmnt]) SELECT T0.CardCode, T0.CardName, T0.Balance FROM " +
                            "OCRD T0 where T0.CardType= ''S'' else SELECT T0.CardCode, T0.CardName, T0.Balance FROM OCRD T0 where T0.CardType= ''C'''";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) +
                            ", 'CustomerSuppliers'," + sSQL + ", 'W')";
                    }

                    // Stored as the second key, first key + 1.
                    oRecordset.DoQuery(sSQL);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Lists every account with Postable Y, with no U_BP filter, unlike the
                        // first query.
                        sSQL = "'Select T0.\"AcctCode\" AS ''Account Code'', T0.\"AcctName\" AS ''Account Name'', T0.\"CurrTotal\" As ''Current Balance'' From OACT T0 where T0.\"Postable\" = ''Y'' " +
                            "For browse'";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'GLAccounts'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'Select T0.AcctCode AS ''Account Code'', T0.AcctName AS ''Account Name'', T0.CurrTotal As ''Current Balance'' From OACT T0 where T0.Postable = ''Y'' For " +
                            "browse'";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) +
                            ", 'GLAccounts'," + sSQL + ", 'W')";
                    }
                    // Stored as the third key, first key + 2.
                    oRecordset.DoQuery(sSQL);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Chooses the document table from the form values. With U_BP_DMCM Y: ORPC
                        // when credit exceeds debit, otherwise ORIN. Without it: OVPM when debit
                        // exceeds credit, otherwise ORCT. The ORPC list leaves out documents whose
                        // journal lines in JDT1 carry a nonzero IntrnMatch or ExtrMatch; the
                        // payment lists keep only rows with U_BP_Confd N.
                        sSQL = "'if ($[OBNK.\"U_BP_DMCM\"]= ''Y'') if ($[OBNK.\"CredAmnt\"]> $[OBNK.\"DebAmount\"]) SELECT T0.\"DocNum\" AS ''Document Number'', T0.\"DocDate\" AS ''Posting Date'', T0.\"TaxDate\" AS " +
                            "''Tax Date'', T0.\"CardCode\" AS ''Vendor Code'', T0.\"CardName\" AS ''Vendor Name'', T0.\"DocTotal\" AS ''Document Total'' FROM ORPC T0 where " +
                            "T0.\"CardCode\"= $[OBNK.\"CardCode\"] and T0.\"TransId\" not in (select T1.\"TransId\" from ORPC T2 join JDT1 T1 on T2.\"TransId\" =  T1.\"TransId\" where " +
                            "T1.\"IntrnMatch\"  <> 0 or T1.\"ExtrMatch\" <> 0) FOR BROWSE else SELECT T0.\"DocNum\" AS ''Document Number'', T0.\"DocDate\" AS ''Posting Date'', T0.\"TaxDate\" AS ''Tax Date'', " +
                            "T0.\"CardCode\" AS ''Customer Code'', T0.\"CardName\" AS ''Customer Name'', T0.\"DocTotal\" AS ''Document Total'' FROM ORIN T0 where T0.\"CardCode\"=$[OBNK.\"CardCode\"] FOR " +
                            "BROWSE else if ($[OBNK.\"DebAmount\"] > $[OBNK.\"CredAmnt\"]) SELECT T0.\"DocNum\", T0.\"DocDate\", T0.\"TaxDate\", T0.\"CardCode\", T0.\"CardName\", " +
                            "T0.\"DocTotal\" FROM OVPM T0 where T0.\"CardCode\" = $[OBNK.\"CardCode\"] and T0.\"U_BP_Confd\" = ''N'' else SELECT T1.\"DocNum\", T1.\"DocDate\", T1.\"TaxDate\", T1.\"CardCode\", " +
                            "T1.\"CardName\", T1.\"DocTotal\" FROM ORCT T1 where T1.\"CardCode\" = $[OBNK.\"CardCode\"]  and T1.\"U_BP_Confd\" = ''N'''";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'ReferencePaymDocs'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'if ($[OBNK.U_BP_DMCM]= ''Y'') if ($[OBNK.CredAmnt]> $[OBNK.DebAmount]) SELECT T0.DocNum AS ''Document Number'', T0.DocDate AS ''Posting Date'', T0.TaxDate AS " +
                            "''Tax Date'', T0.CardCode AS ''Vendor Code'', T0.CardName AS ''Vendor Name'', T0.DocTotal AS ''Document Total'' FROM ORPC T0 where T0.CardCode= $[OBNK.CardCode] and T0.TransId " +
                            "not in (select T1.TransId from ORPC T2 join JDT1 T1 on T2.TransId =  T1.TransId where T1.IntrnMatch  <> 0 or T1.ExtrMatch <> 0) FOR BROWSE else SELECT T0.DocNum AS " +
                            "''Document Number'', T0.DocDate AS ''Posting Date'', T0.TaxDate AS ''Tax Date'', T0.CardCode AS ''Customer Code'', T0.CardName AS ''Customer Name'', T0.DocTotal AS " +
                            "''Document Total'' FROM ORIN T0 where T0.CardCode=$[OBNK.CardCode] FOR BROWSE else if ($[OBNK.DebAmount] > $[OBNK.CredAmnt]) SELECT T0.DocNum, T0.DocDate, T0.TaxDate, T0.CardCode," +
                            " T0.CardName, T0.DocTotal FROM OVPM T0 where T0.CardCode = $[OBNK.CardCode] and T0.U_BP_Confd = ''N'' else SELECT T1.DocNum, T1.DocDate, T1.TaxDate, T1.CardCode, T1.CardName," +
                            " T1.DocTotal FROM ORCT T1 where T1.CardCode = $[OBNK.CardCode]  and T1.U_BP_Confd = ''N'''";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) +
                            ", 'ReferencePaymDocs'," + sSQL + ", 'W')";
                    }
                    // Stored as the fourth key, first key + 3.
                    oRecordset.DoQuery(sSQL);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Lists every row of OOCR with no filter; the aliases name the code and
                        // description columns.
                        sSQL = "'SELECT T0.\"OcrCode\" AS ''Factor Code'', T0.\"OcrName\" AS ''Factor Description'' FROM OOCR T0 FOR BROWSE'";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'Profitcenter'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'SELECT T0.OcrCode AS ''Factor Code'', T0.OcrName AS ''Factor Description'' FROM OOCR T0 FOR BROWSE'";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) +
                            ", 'Profitcenter'," + sSQL + ", 'W')";
                    }
                    // Stored as the fifth key, first key + 4.
                    oRecordset.DoQuery(sSQL);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Lists every project in OPRJ with no filter.
                        sSQL = "'SELECT T0.\"PrjCode\" AS ''Project'', T0.\"PrjName\" AS ''Project Name'' FROM OPRJ T0 FOR BROWSE'";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'Project'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'SELECT T0.PrjCode AS ''Project'', T0.PrjName AS ''Project Name'' FROM OPRJ T0 FOR BROWSE'";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) +
                            ", 'Project'," + sSQL + ", 'W')";
                    }
                    // Stored as the sixth key, first key + 5.
                    oRecordset.DoQuery(sSQL);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Picks VAT groups by direction: debit above credit lists Category I,
                        // anything else, including equal amounts, lists Category O. Example: debit
                        // 100, credit 0 gives I.
                        sSQL = "'if ($[OBNK.\"DebAmount\"] > $[OBNK.\"CredAmnt\"]) SELECT T0.\"Code\" AS ''Code'', T0.\"Name\" AS ''Name'' FROM OVTG T0  where T0.\"Category\" = ''I'' else " +
                            "SELECT T0.\"Code\" AS ''Code'', T0.\"Name\" AS ''Name'' FROM OVTG T0 where T0.\"Category\" = ''O'''";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'VAT-Code'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'if ($[OBNK.DebAmount] > $[OBNK.CredAmnt]) SELECT T0.Code AS ''Code'', T0.Name AS ''Name'' FROM OVTG T0  where T0.Category = ''I'' else SELECT T0.Code AS ''Code'', " +
                            "T0.Name AS ''Name'' FROM OVTG T0 where T0.Category = ''O'''";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) +
                            ", 'VAT-Code'," + sSQL + ", 'W')";
                    }
                    // Stored as the seventh key, first key + 6.
                    oRecordset.DoQuery(sSQL);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Lists Draft OBNK rows for the account shown on the form. The GROUP BY on
                        // every selected column collapses the lines of one statement into a single
                        // row, ordered by statement number.
                        sSQL = "'SELECT T0.\"StatemNo\" AS ''Statement Number'', T0.\"ExternCode\" AS ''External Code'', " +
                            "T0.\"IdNumber\" AS ''External Bank Statement No.'', T0.\"AcctCode\" AS ''Account Number'', " +
                            "T0.\"AcctName\" AS ''Account Name'', T0.\"U_BP_Statu\" AS ''Status'' FROM  OBNK T0  WHERE T0.\"U_BP_Statu\" = N''Draft''  AND  $[OBNK.AcctCode] = " +
                            "T0.\"AcctCode\"   GROUP BY T0.\"StatemNo\", T0.\"ExternCode\", T0.\"IdNumber\", T0.\"AcctCode\", T0.\"AcctName\", T0.\"U_BP_Statu\" ORDER BY T0.\"StatemNo\"'";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'Statement'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'SELECT T0.StatemNo AS ''Statement Number'', T0.ExternCode AS ''External Code'', T0.IdNumber AS ''External Bank Statement No.'', T0.AcctCode AS ''Account Number'', " +
                            "T0.AcctName AS ''Account Name'', T0.U_BP_Statu AS ''Status'' FROM  OBNK T0  WHERE T0.U_BP_Statu = N''Draft''  AND  $[OBNK.AcctCode] = T0.AcctCode   GROUP BY " +
                            "T0.StatemNo, T0.ExternCode, T0.IdNumber, T0.AcctCode, T0.AcctName, T0.U_BP_Statu ORDER BY T0.StatemNo'";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'Statement'," + sSQL + ", 'W')";
                    }

                    // Stored as the eighth key, first key + 7; this is the last query that the
                    // link section below points a field at.
                    oRecordset.DoQuery(sSQL);

                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Lists all OBNK lines whose U_BP_Statu is Final, across all accounts.
                        sSQL = "'SELECT T0.\"AcctCode\", T0.\"AcctName\", T0.\"U_BP_DocNr\", T0.\"StatemNo\", T0.\"U_BP_PDate\",T0.\"U_BP_TDate\", T0.\"U_BP_CBala\", T0.\"U_BP_NBala\", " +
                            "T0.\"Ref\", T0.\"Memo\", T0.\"DebAmount\", T0.\"CredAmnt\", T0.\"CardCode\", T0.\"CardName\", T0.\"U_BP_GLacc\", T0.\"U_BP_ExDoc\",T0.\"U_BP_PayDo\" FROM OBNK T0 " +
                            "WHERE T0.\"U_BP_Statu\" =''Final'' FOR BROWSE'";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'BookedStatementLines'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'SELECT T0.AcctCode, T0.AcctName, T0.U_BP_DocNr, T0.StatemNo, T0.U_BP_PDate,T0.U_BP_TDate, T0.U_BP_CBala, T0.U_BP_NBala, T0.Ref, T0.Memo, T0.DebAmount, " +
                            "T0.CredAmnt, T0.CardCode, T0.CardName, T0.U_BP_GLacc, T0.U_BP_ExDoc,T0.U_BP_PayDo FROM OBNK T0 WHERE T0.U_BP_Statu =''Final'' FOR BROWSE'";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'BookedStatementLines'," + sSQL + ", 'W')";
                    }

                    // Stored as the ninth key, first key + 8; no form field is linked to it.
                    oRecordset.DoQuery(sSQL);

                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Sums debit and credit per statement for one account. [%0] is a query
                        // parameter filled in when the query runs, not a form field reference, and
                        // the grouping keeps one row per statement, date, balance pair and
                        // currency.
                        sSQL = "'SELECT T0.\"AcctCode\", T0.\"AcctName\", T0.\"StatemNo\" as ''Afschriftnr.'', T0.\"U_BP_PDate\" as ''Datum'', sum(T0.\"DebAmount\") as ''Totaal uit'', " +
                            "sum(T0.\"CredAmnt\") as ''Totaal in'', T0.\"U_BP_CBala\" as ''Vorig saldo'', T0.\"U_BP_NBala\" as ''Nieuw saldo'', T0.\"DebAmntCur\" as ''Valuta'' FROM OBNK T0 WHERE " +
                            "T0.\"U_BP_Statu\" = ''Final'' and T0.\"AcctCode\" = [%0] GROUP BY T0.\"AcctCode\", T0.\"AcctName\", T0.\"StatemNo\", T0.\"U_BP_PDate\", T0.\"U_BP_CBala\", T0.\"U_BP_NBala\", " +
                            "T0.\"DebAmntCur\" FOR BROWSE'";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'BookedStatementLinesPerBank'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'SELECT T0.AcctCode, T0.AcctName, T0.StatemNo as ''Afschriftnr.'', T0.U_BP_PDate as ''Datum''," +
                     " sum(T0.DebAmount) as ''Totaal uit'', sum(T0.CredAmnt) as ''Totaal in'', T0.U_BP_CBala as ''Vorig saldo'', T0.U_BP_NBala as ''Nieuw saldo'', T0.DebAmntCur as ''Valuta'' " +
                     "FROM OBNK T0 WHERE T0.U_BP_Statu = ''Final'' and T0.AcctCode = [%0] GROUP BY T0.AcctCode, T0.AcctName, T0.StatemNo, T0.U_BP_PDate, T0.U_BP_CBala, T0.U_BP_NBala, " +
                     "T0.DebAmntCur FOR BROWSE'";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) + ", " +
                        "'BookedStatementLinesPerBank'," + sSQL + ", 'W')";
                    }

                    // Stored as the tenth key, first key + 9, with no form link.
                    oRecordset.DoQuery(sSQL);

                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Same columns as the Final list, restricted to Draft lines.
                        sSQL = "'SELECT T0.\"AcctCode\", T0.\"AcctName\", T0.\"U_BP_DocNr\", T0.\"StatemNo\", T0.\"U_BP_PDate\", T0.\"U_BP_TDate\", T0.\"U_BP_CBala\", T0.\"U_BP_NBala\", T0.\"Ref\", " +
                            "T0.\"Memo\", T0.\"DebAmount\", T0.\"CredAmnt\", T0.\"CardCode\", T0.\"CardName\", T0.\"U_BP_GLacc\", T0.\"U_BP_ExDoc\", T0.\"U_BP_PayDo\" FROM OBNK T0 WHERE " +
                            "T0.\"U_BP_Statu\" =''Draft'' FOR BROWSE'";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) +
                            ", 'DraftStatementLines'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'SELECT T0.AcctCode, T0.AcctName, T0.U_BP_DocNr, T0.StatemNo, T0.U_BP_PDate, T0.U_BP_TDate, T0.U_BP_CBala, T0.U_BP_NBala, T0.Ref, " +
                            "T0.Memo, T0.DebAmount, T0.CredAmnt, T0.CardCode, T0.CardName, T0.U_BP_GLacc, T0.U_BP_ExDoc, T0.U_BP_PayDo FROM OBNK T0 WHERE T0.U_BP_Statu =''Draft'' FOR BROWSE'";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) + ", " +
                            "'DraftStatementLines'," + sSQL + ", 'W')";
                    }
                    // Eleventh and last query; sqlcode is not advanced after it, so it still
                    // equals this query's key.
                    oRecordset.DoQuery(sSQL);

                    // Example: with a first key of 41 the last inserted key is 51, so autoKey
                    // becomes 52.
                    autoKey = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Moves the AutoKey for ObjectCode 160 in ONNM to one past the last key
                        // written by hand, so a later key taken from that counter does not land on
                        // one of the eleven inserted rows.
                        sSQL = "Update ONNM Set \"AutoKey\" = " + autoKey + " Where \"ObjectCode\"='160'";
                    }
                    else
                    {
                        sSQL = "Update ONNM Set AutoKey = " + autoKey + " Where ObjectCode='160'";
                    }
                    oRecordset.DoQuery(sSQL);

                    //FormId=60006 ((sap > 6.5, formid=60006))
                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Finds the highest formatted-search IndexID so the new rows are numbered
                        // above every existing one.
                        sSQL = "select MAX(\"IndexID\") from CSHS";
                    }
                    else
                    {
                        sSQL = "select MAX(IndexID) from CSHS";
                    }
                    oRecordset.DoQuery(sSQL);

                    // Convert.ToInt32 accepts whichever numeric type the driver returns for MAX
                    // before the value is narrowed to short.
                    tellerYesmy = (short)(Convert.ToInt32(oRecordset.Fields.Item(0).Value) + 1);
                    // Winds the key back by eleven. Example: a last key of 51 drops to 40, and the
                    // increment before the first link raises it to 41, the key of
                    // Cash&BankAccounts.
                    sqlcode = sqlcode - 11;

                    // IndexID also steps before each insert, so MAX+1 is left unused. Example:
                    // with MAX 100 the eight rows get IndexIDs 102 to 109.
                    tellerYesmy = (short)(tellerYesmy + 1);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Links the form item BP_EGlAcc, ColID '-1' (used here for the items
                        // without a column), to the Cash&BankAccounts query. ActionT is 2 and
                        // ByField is N on every link here.
                        sSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_EGlAcc', '-1', 2, " +
                            Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," + Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    else
                    {
                        sSQL = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_EGlAcc', '-1', 2, " + Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," +
                            Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    oRecordset.DoQuery(sSQL);

                    // Keys and IndexIDs now advance together, one per link; the links follow the
                    // order of the query inserts above.
                    tellerYesmy = (short)(tellerYesmy + 1);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Links column BP_MBPCode of BP_Matrix to the second key,
                        // CustomerSuppliers.
                        sSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_Matrix', 'BP_MBPCode', 2 , " +
                            Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," + Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    else
                    {
                        sSQL = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_Matrix', 'BP_MBPCode', 2 , " + Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," +
                            Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    oRecordset.DoQuery(sSQL);

                    // Any insert added or moved among the queries above would shift which query
                    // each following column receives, because the pairing is by position only.
                    tellerYesmy = (short)(tellerYesmy + 1);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Links column BP_MGLAcc to the third key, GLAccounts.
                        sSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_Matrix', 'BP_MGLAcc', 2 , " +
                            Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," + Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    else
                    {
                        sSQL = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_Matrix', 'BP_MGLAcc', 2 , " + Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," +
                            Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    oRecordset.DoQuery(sSQL);
                    // Advances both counters for the next column link.
                    tellerYesmy = (short)(tellerYesmy + 1);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Links column BP_MExDoc to the fourth key, ReferencePaymDocs.
                        sSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_Matrix', 'BP_MExDoc', 2 , " +
                            Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," + Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    else
                    {
                        sSQL = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_Matrix', 'BP_MExDoc', 2 , " + Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," +
                            Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    oRecordset.DoQuery(sSQL);

                    // Advances both counters for the next column link.
                    tellerYesmy = (short)(tellerYesmy + 1);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Links column BP_PC to the fifth key, Profitcenter.
                        sSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_Matrix', 'BP_PC', 2 , " +
                            Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," + Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    else
                    {
                        sSQL = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_Matrix', 'BP_PC', 2 , " + Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," +
                            Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    oRecordset.DoQuery(sSQL);

                    // Advances both counters for the next column link.
                    tellerYesmy = (short)(tellerYesmy + 1);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Links column BP_Prj to the sixth key, Project.
                        sSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_Matrix', 'BP_Prj', 2 , " +
                            Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," + Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    else
                    {
                        sSQL = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_Matrix', 'BP_Prj', 2 , " + Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," +
                            Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    oRecordset.DoQuery(sSQL);

                    // Advances both counters for the next column link.
                    tellerYesmy = (short)(tellerYesmy + 1);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Links column BP_VAT to the seventh key, VAT-Code.
                        sSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_Matrix', 'BP_VAT', 2 , " +
                            Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," + Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    else
                    {
                        sSQL = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_Matrix', 'BP_VAT', 2 , " + Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," +
                            Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    oRecordset.DoQuery(sSQL);

                    // Last advance: the key now equals the eighth query, Statement.
                    tellerYesmy = (short)(tellerYesmy + 1);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Links the item BP_LBStaNr to the Statement query. The three
                        // statement-line queries after it keep their keys but get no form link.
                        sSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_LBStaNr', '-1', 2, " +
                            Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," + Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    else
                    {
                        sSQL = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_LBStaNr', '-1', 2, " + Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," +
                            Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }

                    // After this insert the second-form branch is skipped and control goes to the
                    // recordset release.
                    oRecordset.DoQuery(sSQL);
                }
                else
                {
                    //SQL-versie 2005 aanmaken
                    oCats = (SAPbobsCOM.QueryCategories)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.oQueryCategories);
                    // Same creation as in the other branch. The category id is again assigned by
                    // the system and read back by name.
                    oCats.Name = "CashBank2005";
                    oCats.Add();

                    // Released immediately, as in the other branch.
                    if (System.Runtime.InteropServices.Marshal.IsComObject(oCats)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oCats);
                    oCats = null;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        sSQL = "select \"CategoryId\" from OQCN where \"CatName\" = 'CashBank2005'";
                    }
                    else
                    {
                        sSQL = "select CategoryId from OQCN where CatName = 'CashBank2005'";
                    }
                    // Precondition: a CashBank2005 row exists, since the first field is read
                    // without a row-count check.
                    oRecordset.DoQuery(sSQL);
                    // The field value is unboxed directly to int and used as QCategory for every
                    // insert below.
                    seq = (int)oRecordset.Fields.Item(0).Value;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        sSQL = "select MAX(\"IntrnalKey\") from OUQR";
                    }
                    else
                    {
                        sSQL = "select MAX(IntrnalKey) from OUQR";
                    }
                    oRecordset.DoQuery(sSQL);
                    // Example: with a highest existing key of 40 the eleven queries below get keys
                    // 41 to 51.
                    sqlcode = (int)oRecordset.Fields.Item(0).Value + 1;

                    //Deze query gaat alleen over de grootboektype 'Cash&Bank' met U_BP_GLinT, U_BP_NeSta, U_BP_TypCb ingevuld.
                    // Cash, bank of giro worden dus niet gefilterd. Vandaar dat het veld $[OBNK.AcctCode] wel wordt teruggeven.
                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Unlike the other set, these texts have no FOR BROWSE. Their aliases
                        // contain no spaces, so on other servers they stand bare; on HANA they sit
                        // in double quotes, which need no doubling inside the single-quoted
                        // literal.
                        sSQL = "'SELECT T0.\"AcctCode\" AS \"AccountCode\", T0.\"AcctName\" AS \"AccountName\", T0.\"CurrTotal\" AS \"CurrentBalance\" FROM OACT T0 WHERE T0.\"CashBox\" = " +
                            "''N'' AND  T0.\"U_BP_GLinT\" IS NOT NULL AND T0.\"U_BP_NeSta\" IS NOT NULL AND T0.\"U_BP_TypCb\" IS NOT NULL'";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'Cash&BankAccounts'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'SELECT T0.AcctCode AS AccountCode, T0.AcctName AS AccountName, T0.CurrTotal AS CurrentBalance FROM OACT T0 WHERE T0.CashBox = " +
                            "''N'' AND  T0.U_BP_GLinT IS NOT NULL AND T0.U_BP_NeSta IS NOT NULL AND T0.U_BP_TypCb IS NOT NULL'";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) + ", " +
                            "'Cash&BankAccounts'," + sSQL + ", 'W')";
                    }
                    // First key used; every later query takes the next one, in the same order as
                    // the other branch, so the link section works for both.
                    oRecordset.DoQuery(sSQL);
                    sqlcode = sqlcode + 1;


                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // A single SELECT where a CASE picks the CardType. C applies when
                        // U_BP_DMCM is Y with debit above credit, or when it is empty or N with
                        // debit at most credit; AND binds before OR. Example: U_BP_DMCM empty,
                        // debit 50, credit 80 gives C. Any other U_BP_DMCM value gives S.
                        sSQL = "'SELECT T0.\"CardCode\", T0.\"CardName\", T0.\"Balance\" FROM OCRD T0 where T0.\"CardType\"= (case when $[OBNK.\"U_BP_DMCM\"]= ''Y'' and $[OBNK.\"DebAmount\"] > " +
                            "$[OBNK.\"CredAmnt\"] or ($[OBNK.\"U_BP_DMCM\"]= '''' or $[OBNK.\"U_BP_DMCM\"]= ''N'') and $[OBNK.\"DebAmount\"] <= $[OBNK.\"CredAmnt\"] then ''C'' else ''S'' end)'";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) +
                            ", 'CustomerSuppliers'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'SELECT T0.CardCode, T0.CardName, T0.Balance FROM OCRD T0 where T0.CardType= (case when $[OBNK.U_BP_DMCM]= ''Y'' and $[OBNK.DebAmount] > $[OBNK.CredAmnt] or " +
                            "($[OBNK.U_BP_DMCM]= '''' or $[OBNK.U_BP_DMCM]= ''N'') and $[OBNK.DebAmount] <= $[OBNK.CredAmnt] then ''C'' else ''S'' end)'";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) +
                            ", 'CustomerSuppliers'," + sSQL + ", 'W')";
                    }
                    // Stored as the second key, first key + 1.
                    oRecordset.DoQuery(sSQL);
                    sqlcode = sqlcode + 1;


                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Lists every account with Postable Y; the trailing space before the
                        // closing quote is part of the stored text.
                        sSQL = "'Select T0.\"AcctCode\" AS \"AccountCode\", T0.\"AcctName\" AS \"AccountName\", T0.\"CurrTotal\" As \"CurrentBalance\" From OACT T0 where T0.\"Postable\" = ''Y'' '";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) + ", " +
                            "'GLAccounts'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'Select T0.AcctCode AS AccountCode, T0.AcctName AS AccountName, T0.CurrTotal As CurrentBalance From OACT T0 where T0.Postable = ''Y'' '";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) + ", " +
                            "'GLAccounts'," + sSQL + ", 'W')";
                    }
                    // Stored as the third key, first key + 2.
                    oRecordset.DoQuery(sSQL);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Four SELECTs joined by UNION, each guarded by form-value conditions. For
                        // given non-null values exactly one is true: ORPC for U_BP_DMCM Y and
                        // credit above debit, ORIN for Y and credit at most debit, OVPM for not Y
                        // and debit above credit, ORCT for not Y and credit at least debit. Only
                        // the first SELECT's column names reach the result, and UNION drops
                        // duplicate rows.
                        sSQL = "'SELECT T0.\"DocNum\" AS \"DocumentNumber\", T0.\"DocDate\" AS \"PostingDate\", T0.\"TaxDate\" AS \"TaxDate\", T0.\"CardCode\" AS \"VendorCode\", T0.\"CardName\" AS " +
                            "\"VendorName\", T0.\"DocTotal\" AS \"DocumentTotal\" FROM ORPC T0 where (T0.\"CardCode\"= $[OBNK.\"CardCode\"] and T0.\"TransId\" not in " +
                            "(select T1.\"TransId\" from ORPC T2 join JDT1 T1 on T2.\"TransId\" =  T1.\"TransId\" where  T1.\"IntrnMatch\"  <> 0 or T1.\"ExtrMatch\" " +
                            "<> 0))  and $[OBNK.\"U_BP_DMCM\"]= ''Y'' and $[OBNK.\"CredAmnt\"]> $[OBNK.\"DebAmount\"] union SELECT T0.\"DocNum\" AS " +
                            "DocumentNumber, T0.\"DocDate\" AS PostingDate, T0.\"TaxDate\" AS TaxDate, T0.\"CardCode\" AS CustomerCode, T0.\"CardName\" AS " +
                            "CustomerName, T0.\"DocTotal\" AS DocumentTotal FROM ORIN T0 where T0.\"CardCode\"=$[OBNK.\"CardCode\"] and $[OBNK.\"U_BP_DMCM\"]= " +
                            "''Y'' and $[OBNK.\"CredAmnt\"]<= $[OBNK.\"DebAmount\"] union SELECT T0.\"DocNum\", T0.\"DocDate\", T0.\"TaxDate\", T0.\"CardCode\", " +
                            "T0.\"CardName\",  T0.\"DocTotal\" FROM OVPM T0 where T0.\"CardCode\" = $[OBNK.\"CardCode\"] and T0.\"U_BP_Confd\" = ''N'' and " +
                            "$[OBNK.\"U_BP_DMCM\"]<> ''Y'' and $[OBNK.\"DebAmount\"]>$[OBNK.\"CredAmnt\"] union SELECT T0.\"DocNum\", T0.\"DocDate\", T0.\"TaxDate\", " +
                            "T0.\"CardCode\", T0.\"CardName\", T0.\"DocTotal\" FROM ORCT T0 where T0.\"CardCode\" = $[OBNK.\"CardCode\"]  and T0.\"U_BP_Confd\" = ''N'' " +
                            "and $[OBNK.\"U_BP_DMCM\"]<> ''Y'' and $[OBNK.\"CredAmnt\"]>= $[OBNK.\"DebAmount\"]'";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'ReferencePaymDocs'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'SELECT T0.DocNum AS DocumentNumber, T0.DocDate AS PostingDate, T0.TaxDate AS TaxDate, T0.CardCode AS VendorCode, T0.CardName AS " +
                            "VendorName, T0.DocTotal AS DocumentTotal FROM ORPC T0 where (T0.CardCode= $[OBNK.CardCode] and T0.TransId not in " +
                            "(select T1.TransId from ORPC T2 join JDT1 T1 on T2.TransId =  T1.TransId where  T1.IntrnMatch  <> 0 or T1.ExtrMatch " +
                            "<> 0))  and $[OBNK.U_BP_DMCM]= ''Y'' and $[OBNK.CredAmnt]> $[OBNK.DebAmount] union SELECT T0.DocNum AS " +
                            "DocumentNumber, T0.DocDate AS PostingDate, T0.TaxDate AS TaxDate, T0.CardCode AS CustomerCode, T0.CardName AS " +
                            "CustomerName, T0.DocTotal AS DocumentTotal FROM ORIN T0 where T0.CardCode=$[OBNK.CardCode] and $[OBNK.U_BP_DMCM]= " +
                            "''Y'' and $[OBNK.CredAmnt]<= $[OBNK.DebAmount] union SELECT T0.DocNum, T0.DocDate, T0.TaxDate, T0.CardCode, " +
                            "T0.CardName,  T0.DocTotal FROM OVPM T0 where T0.CardCode = $[OBNK.CardCode] and T0.U_BP_Confd = ''N'' and " +
                            "$[OBNK.U_BP_DMCM]<> ''Y'' and $[OBNK.DebAmount]>$[OBNK.CredAmnt] union SELECT T0.DocNum, T0.DocDate, T0.TaxDate, " +
                            "T0.CardCode, T0.CardName, T0.DocTotal FROM ORCT T0 where T0.CardCode = $[OBNK.CardCode]  and T0.U_BP_Confd = ''N'' " +
                            "and $[OBNK.U_BP_DMCM]<> ''Y'' and $[OBNK.CredAmnt]>= $[OBNK.DebAmount]'";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) +
                            ", 'ReferencePaymDocs'," + sSQL + ", 'W')";
                    }
                    // Stored as the fourth key, first key + 3.
                    oRecordset.DoQuery(sSQL);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Lists every OOCR row, without FOR BROWSE.
                        sSQL = "'SELECT T0.\"OcrCode\" AS \"FactorCode\", T0.\"OcrName\" AS \"FactorDescription\" FROM OOCR T0'";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'Profitcenter'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'SELECT T0.OcrCode AS FactorCode, T0.OcrName AS FactorDescription FROM OOCR T0'";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) + ", " +
                            "'Profitcenter'," + sSQL + ", 'W')";
                    }
                    // Stored as the fifth key, first key + 4.
                    oRecordset.DoQuery(sSQL);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Lists every OPRJ row, without FOR BROWSE.
                        sSQL = "'SELECT T0.\"PrjCode\" AS \"Project\", T0.\"PrjName\" AS \"ProjectName\" FROM OPRJ T0'";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'Project'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'SELECT T0.PrjCode AS Project, T0.PrjName AS ProjectName FROM OPRJ T0'";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) + ", " +
                            "'Project'," + sSQL + ", 'W')";
                    }
                    // Stored as the sixth key, first key + 5.
                    oRecordset.DoQuery(sSQL);
                    sqlcode = sqlcode + 1;


                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // The CASE inside the WHERE gives the same choice as the if/else form:
                        // debit above credit gives Category I, otherwise O. Example: debit 20,
                        // credit 20 gives O.
                        sSQL = "'SELECT T0.\"Code\" AS \"Code\", T0.\"Name\" AS \"Name\" FROM OVTG T0  where T0.\"Category\" = (case when $[OBNK.\"DebAmount\"] > $[OBNK.\"CredAmnt\"]" +
                            " then ''I'' else ''O'' end)'";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'VAT-Code'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'SELECT T0.Code AS Code, T0.Name AS Name FROM OVTG T0  where T0.Category = (case when $[OBNK.DebAmount] > $[OBNK.CredAmnt] then ''I'' else ''O'' end)'";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) +
                            ", 'VAT-Code'," + sSQL + ", 'W')";
                    }
                    // Stored as the seventh key, first key + 6.
                    oRecordset.DoQuery(sSQL);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Draft statements for the form's account, collapsed by GROUP BY to one
                        // row per statement and ordered by number.
                        sSQL = "'SELECT T0.\"StatemNo\" AS \"StatementNumber\", T0.\"ExternCode\" AS \"ExternalCode\", T0.\"IdNumber\" AS \"ExternalBankStatementNo\", T0.\"AcctCode\" AS " +
                            "\"AccountNumber\", T0.\"AcctName\" AS \"AccountName\", T0.\"U_BP_Statu\" AS \"Status\" FROM  OBNK T0  WHERE T0.\"U_BP_Statu\" = ''Draft''  AND  $[OBNK.AcctCode] = " +
                            "T0.\"AcctCode\"   GROUP BY T0.\"StatemNo\", T0.\"ExternCode\", T0.\"IdNumber\", T0.\"AcctCode\", T0.\"AcctName\", T0.\"U_BP_Statu\" ORDER BY T0.\"StatemNo\"'";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'Statement'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'SELECT T0.StatemNo AS StatementNumber, T0.ExternCode AS ExternalCode, T0.IdNumber AS ExternalBankStatementNo, T0.AcctCode AS AccountNumber, " +
                            "T0.AcctName AS AccountName, T0.U_BP_Statu AS Status FROM  OBNK T0  WHERE T0.U_BP_Statu = ''Draft''  AND  $[OBNK.AcctCode] = T0.AcctCode   GROUP BY " +
                            "T0.StatemNo, T0.ExternCode, T0.IdNumber, T0.AcctCode, T0.AcctName, T0.U_BP_Statu ORDER BY T0.StatemNo'";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) + ", " +
                            "'Statement'," + sSQL + ", 'W')";
                    }
                    // Stored as the eighth key, first key + 7, the last one linked to a form item.
                    oRecordset.DoQuery(sSQL);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // All Final OBNK lines, unchanged apart from the missing FOR BROWSE.
                        sSQL = "'SELECT T0.\"AcctCode\", T0.\"AcctName\", T0.\"U_BP_DocNr\", T0.\"StatemNo\", T0.\"U_BP_PDate\",T0.\"U_BP_TDate\", T0.\"U_BP_CBala\", T0.\"U_BP_NBala\", " +
                            "T0.\"Ref\", T0.\"Memo\", T0.\"DebAmount\", T0.\"CredAmnt\", T0.\"CardCode\", T0.\"CardName\", T0.\"U_BP_GLacc\", T0.\"U_BP_ExDoc\",T0.\"U_BP_PayDo\" FROM OBNK T0 " +
                            "WHERE T0.\"U_BP_Statu\" =''Final'' '";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'BookedStatementLines'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'SELECT T0.AcctCode, T0.AcctName, T0.U_BP_DocNr, T0.StatemNo, T0.U_BP_PDate,T0.U_BP_TDate, T0.U_BP_CBala, T0.U_BP_NBala, T0.Ref, T0.Memo, T0.DebAmount, " +
                            "T0.CredAmnt, T0.CardCode, T0.CardName, T0.U_BP_GLacc, T0.U_BP_ExDoc,T0.U_BP_PayDo FROM OBNK T0 WHERE T0.U_BP_Statu =''Final'' '";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) +
                            ", 'BookedStatementLines'," + sSQL + ", 'W')";
                    }
                    // Stored as the ninth key, first key + 8.
                    oRecordset.DoQuery(sSQL);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Per-statement totals for the account given as the [%0] parameter,
                        // grouped as in the other branch; the column names are written without
                        // spaces.
                        sSQL = "'SELECT T0.\"AcctCode\", T0.\"AcctName\", T0.\"StatemNo\" as \"AfschriftNr\", T0.\"U_BP_PDate\" as \"Datum\", sum(T0.\"DebAmount\") as \"TotaalUit\", " +
                            "sum(T0.\"CredAmnt\") as \"TotaalIn\", T0.\"U_BP_CBala\" as \"VorigSaldo\", T0.\"U_BP_NBala\" as \"NieuwSaldo\", T0.\"DebAmntCur\" as \"Valuta\" FROM OBNK T0 WHERE " +
                            "T0.\"U_BP_Statu\" = ''Final'' and T0.\"AcctCode\" = [%0] GROUP BY T0.\"AcctCode\", T0.\"AcctName\", T0.\"StatemNo\", T0.\"U_BP_PDate\", T0.\"U_BP_CBala\", " +
                            "T0.\"U_BP_NBala\", T0.\"DebAmntCur\"'";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " +
                            Microsoft.VisualBasic.Conversion.Str(seq) + ", 'BookedStatementLinesPerBank'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'SELECT T0.AcctCode, T0.AcctName, T0.StatemNo as AfschriftNr, T0.U_BP_PDate as Datum," +
                     " sum(T0.DebAmount) as TotaalUit, sum(T0.CredAmnt) as TotaalIn, T0.U_BP_CBala as VorigSaldo, T0.U_BP_NBala as NieuwSaldo, T0.DebAmntCur as Valuta " +
                     "FROM OBNK T0 WHERE T0.U_BP_Statu = ''Final'' and T0.AcctCode = [%0] GROUP BY T0.AcctCode, T0.AcctName, T0.StatemNo, T0.U_BP_PDate, T0.U_BP_CBala, T0.U_BP_NBala, " +
                     "T0.DebAmntCur'";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) + ", " +
                        "'BookedStatementLinesPerBank'," + sSQL + ", 'W')";
                    }
                    // Stored as the tenth key, first key + 9.
                    oRecordset.DoQuery(sSQL);

                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // All Draft OBNK lines with the same column list as the Final query.
                        sSQL = "'SELECT T0.\"AcctCode\", T0.\"AcctName\", T0.\"U_BP_DocNr\", T0.\"StatemNo\", T0.\"U_BP_PDate\", T0.\"U_BP_TDate\", T0.\"U_BP_CBala\", T0.\"U_BP_NBala\", T0.\"Ref\", " +
                            "T0.\"Memo\", T0.\"DebAmount\", T0.\"CredAmnt\", T0.\"CardCode\", T0.\"CardName\", T0.\"U_BP_GLacc\", T0.\"U_BP_ExDoc\", T0.\"U_BP_PayDo\" FROM OBNK T0 WHERE " +
                            "T0.\"U_BP_Statu\" =''Draft'' '";
                        sSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) +
                            ", 'DraftStatementLines'," + sSQL + ", 'W')";
                    }
                    else
                    {
                        sSQL = "'SELECT T0.AcctCode, T0.AcctName, T0.U_BP_DocNr, T0.StatemNo, T0.U_BP_PDate, T0.U_BP_TDate, T0.U_BP_CBala, T0.U_BP_NBala, T0.Ref, T0.Memo, T0.DebAmount, " +
                            "T0.CredAmnt, T0.CardCode, T0.CardName, T0.U_BP_GLacc, T0.U_BP_ExDoc, T0.U_BP_PayDo FROM OBNK T0 WHERE T0.U_BP_Statu =''Draft'' '";
                        sSQL = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(sqlcode) + ", " + Microsoft.VisualBasic.Conversion.Str(seq) + ", " +
                            "'DraftStatementLines'," + sSQL + ", 'W')";
                    }
                    // Eleventh query; sqlcode stays at its key, so the arithmetic below matches
                    // the other branch.
                    oRecordset.DoQuery(sSQL);

                    // One past the last inserted key, for example 52 when the keys ran from 41 to
                    // 51.
                    autoKey = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Puts the AutoKey for ObjectCode 160 past the hand-inserted keys, as in
                        // the other branch.
                        sSQL = "Update ONNM Set \"AutoKey\" = " + autoKey + " Where \"ObjectCode\"='160'";
                    }
                    else
                    {
                        sSQL = "Update ONNM Set AutoKey = " + autoKey + " Where ObjectCode='160'";
                    }
                    oRecordset.DoQuery(sSQL);

                    //FormId=60006 ((sap > 6.5, formid=60006))
                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Highest existing IndexID; the new links are numbered above it.
                        sSQL = "select MAX(\"IndexID\") from CSHS";
                    }
                    else
                    {
                        sSQL = "select MAX(IndexID) from CSHS";
                    }
                    oRecordset.DoQuery(sSQL);

                    // The MAX value is converted and narrowed to short, then immediately advanced
                    // by one.
                    tellerYesmy = (short)(Convert.ToInt32(oRecordset.Fields.Item(0).Value) + 1);
                    // Winds back to one before the first key, for example from 51 to 40, so the
                    // increment before each link reaches the matching query.
                    sqlcode = sqlcode - 11;

                    // With MAX 100 the first link gets IndexID 102 and the last gets 109.
                    tellerYesmy = (short)(tellerYesmy + 1);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Links BP_EGlAcc to the Cash&BankAccounts query, the first key.
                        sSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_EGlAcc', '-1', 2, " +
                            Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," + Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    else
                    {
                        sSQL = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_EGlAcc', '-1', 2, " + Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," +
                            Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    oRecordset.DoQuery(sSQL);

                    tellerYesmy = (short)(tellerYesmy + 1);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Links BP_MBPCode to the CustomerSuppliers query, first key + 1.
                        sSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_Matrix', 'BP_MBPCode', 2 , " +
                            Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," + Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    else
                    {
                        sSQL = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_Matrix', 'BP_MBPCode', 2 , " + Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," +
                            Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    oRecordset.DoQuery(sSQL);

                    tellerYesmy = (short)(tellerYesmy + 1);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Links BP_MGLAcc to the GLAccounts query, first key + 2.
                        sSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_Matrix', 'BP_MGLAcc', 2 , " +
                            Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," + Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    else
                    {
                        sSQL = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_Matrix', 'BP_MGLAcc', 2 , " + Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," +
                            Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    oRecordset.DoQuery(sSQL);

                    tellerYesmy = (short)(tellerYesmy + 1);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Links BP_MExDoc to the ReferencePaymDocs query, first key + 3.
                        sSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_Matrix', 'BP_MExDoc', 2 , " +
                            Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," + Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    else
                    {
                        sSQL = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_Matrix', 'BP_MExDoc', 2 , " + Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," +
                            Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    oRecordset.DoQuery(sSQL);

                    tellerYesmy = (short)(tellerYesmy + 1);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Links BP_PC to the Profitcenter query, first key + 4.
                        sSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_Matrix', 'BP_PC', 2 , " +
                            Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," + Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    else
                    {
                        sSQL = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_Matrix', 'BP_PC', 2 , " + Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," +
                            Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    oRecordset.DoQuery(sSQL);

                    tellerYesmy = (short)(tellerYesmy + 1);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Links BP_Prj to the Project query, first key + 5.
                        sSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_Matrix', 'BP_Prj', 2 , " +
                            Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," + Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    else
                    {
                        sSQL = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_Matrix', 'BP_Prj', 2 , " + Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," +
                            Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    oRecordset.DoQuery(sSQL);

                    tellerYesmy = (short)(tellerYesmy + 1);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Links BP_VAT to the VAT-Code query, first key + 6.
                        sSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_Matrix', 'BP_VAT', 2 , " +
                            Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," + Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    else
                    {
                        sSQL = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_Matrix', 'BP_VAT', 2 , " + Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," +
                            Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    oRecordset.DoQuery(sSQL);

                    tellerYesmy = (short)(tellerYesmy + 1);
                    sqlcode = sqlcode + 1;

                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                    {
                        // Links BP_LBStaNr to the Statement query, first key + 7; the three
                        // statement-line queries stay unlinked.
                        sSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_LBStaNr', '-1', 2, " +
                            Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," + Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }
                    else
                    {
                        sSQL = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60006', 'BP_LBStaNr', '-1', 2, " + Microsoft.VisualBasic.Conversion.Str(sqlcode) + "," +
                            Microsoft.VisualBasic.Conversion.Str(tellerYesmy) + ", 'N')";
                    }

                    oRecordset.DoQuery(sSQL);
                }
            }

            // FinalReleaseComObject drops every reference count on the wrapper, so the recordset
            // must not be used after this point in the method.
            if (System.Runtime.InteropServices.Marshal.IsComObject(oRecordset)) System.Runtime.InteropServices.Marshal.FinalReleaseComObject(oRecordset);
            oRecordset = null;
            // Reached on every path that does not throw, whether or not anything was removed or
            // created.
            bRes = true;

            return bRes;
        }
    }
}
