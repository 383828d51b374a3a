/*
 * Creates a category of saved SQL queries in the company database and links those queries to form
 * items through the CSHS table. Both routines share one Recordset taken from modCashAndBank.oCmp
 * and write directly to OQCN, OUQR, ONNM and CSHS. New OUQR keys and CSHS indexes come from
 * MAX()+1 reads. Each CSHS row stores the OUQR key of the query it links, so inserts run in a
 * fixed order and the counters move in step. InitializeQueryMaxDB acts only on HANA, while
 * Initialize2004SP2 builds HANA or non-HANA SQL at each step and skips everything once a
 * CurrentPeriod query exists.
 */
using SAPbobsCOM;
using Microsoft.VisualBasic;
namespace CashBank
{
	static partial class modTools
	{
		
		/// <summary>
		/// Inserts eleven OUQR queries with consecutive keys into the CashBank2005 category and
		/// moves ONNM AutoKey for object code 160 past them. It then adds eight CSHS rows for form
		/// 60006 that point back at the first eight of those keys. On any other server type it does
		/// nothing.
		/// </summary>
		public static void InitializeQueryMaxDB()
		{
			
			string strSQL = null;
			string strParam = null;
			Recordset oRecordset;
			oRecordset = modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoRecordset) as Recordset;
			
			//Default Value
			int lngFieldValue = 0;
			int lngQCategory = 0;
			int lValueCount = 0;
			
			QueryCategories oQueryCategories = null;
			
			int lngAutoKey = 0;
			// All SQL below uses quoted identifiers, which is why the whole body sits under the
			// HANA check.
			if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB) {
				oQueryCategories = modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.oQueryCategories) as QueryCategories;
				oQueryCategories.Name = "CashBank2005";
				// The select that follows looks up the category by name, so it finds the id
				// whether or not this Add created the category just now.
				oQueryCategories.Add();

				
				//QUERY COUNT
				strSQL = "select \"CategoryId\" from OQCN where \"CatName\" = 'CashBank2005'";
				oRecordset.DoQuery(strSQL);
				
				lngQCategory = System.Convert.ToInt32(oRecordset.Fields.Item(0).Value);
				
				strSQL = "select MAX(\"IntrnalKey\") from OUQR";
				oRecordset.DoQuery(strSQL);
				
				// The first free key, N = MAX+1. The eleven inserts use N to N+10 in the order
				// written, and the CSHS block later relies on that order.
				lngFieldValue = System.Convert.ToInt32(oRecordset.Fields.Item(0).Value) + 1;
				
				// The query text is written as a SQL string literal, with inner quotes doubled
				// (''N'') so that it survives being placed inside the INSERT. Conversion.Str gives
				// non-negative numbers a leading space, which SQL ignores.
				strParam = "'SELECT T0.\"AcctCode\" AS \"AccountCode\", T0.\"AcctName\" AS \"AccountName\", T0.\"CurrTotal\" AS \"CurrentBalance\" FROM OACT T0 WHERE T0.\"CashBox\" = ''N'' AND  T0.\"U_BP_GLinT\" IS NOT NULL AND T0.\"U_BP_NeSta\" IS NOT NULL AND T0.\"U_BP_TypCb\" IS NOT NULL'";

				strSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Conversion.Str(lngFieldValue) + ", " + Conversion.Str(lngQCategory) + ", 'Cash&BankAccounts'," + strParam + ", 'W')";
				
				oRecordset.DoQuery(strSQL);
				
				lngFieldValue = lngFieldValue + 1;
				
				// Chooses card type C when U_BP_DMCM is Y and debit exceeds credit, or when
				// U_BP_DMCM is empty or N and debit is at most credit. Every other case gives S.
				// The $[OBNK...] parts are values read from the open form when the query runs.
				strParam = "'SELECT T0.\"CardCode\", T0.\"CardName\", T0.\"Balance\" FROM OCRD T0 where T0.\"CardType\"= (case when $[OBNK.\"U_BP_DMCM\"]= ''Y'' and $[OBNK.\"DebAmount\"] > $[OBNK.\"CredAmnt\"] or ($[OBNK.\"U_BP_DMCM\"]= '''' or $[OBNK.\"U_BP_DMCM\"]= ''N'') and $[OBNK.\"DebAmount\"] <= $[OBNK.\"CredAmnt\"] then ''C'' else ''S'' end)'";
				strSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Conversion.Str(lngFieldValue) + ", " + Conversion.Str(lngQCategory) + ", 'CustomerSuppliers'," + strParam + ", 'W')";
				oRecordset.DoQuery(strSQL);
				
				lngFieldValue = lngFieldValue + 1;
				
				strParam = "'Select T0.\"AcctCode\" AS \"AccountCode\", T0.\"AcctName\" AS \"AccountName\", T0.\"CurrTotal\" As \"CurrentBalance\" From OACT T0 where T0.\"Postable\" = ''Y'' '";
				strSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Conversion.Str(lngFieldValue) + ", " + Conversion.Str(lngQCategory) + ", 'GLAccounts'," + strParam + ", 'W')";
				oRecordset.DoQuery(strSQL);
				
				lngFieldValue = lngFieldValue + 1;
				
				
				// Builds a union of four selects for the form's CardCode. It returns ORPC
				// documents whose TransId has no internally or externally matched JDT1 line when
				// U_BP_DMCM is Y and credit > debit. It returns ORIN documents when U_BP_DMCM is Y
				// and credit <= debit. It returns unconfirmed OVPM rows when U_BP_DMCM is not Y
				// and debit > credit, and unconfirmed ORCT rows when U_BP_DMCM is not Y and credit
				// >= debit.
				strParam = "'SELECT T0.\"DocNum\" AS \"DocumentNumber\", T0.\"DocDate\" AS \"PostingDate\", T0.\"TaxDate\" AS \"TaxDate\", T0.\"CardCode\" AS \"VendorCode\", T0.\"CardName\" AS ";
				strParam = strParam + "\"VendorName\", T0.\"DocTotal\" AS \"DocumentTotal\" FROM ORPC T0 where (T0.\"CardCode\"= $[OBNK.\"CardCode\"] and T0.\"TransId\" not in ";
				strParam = strParam + "(select T1.\"TransId\" from ORPC T2 join JDT1 T1 on T2.\"TransId\" =  T1.\"TransId\" where  T1.\"IntrnMatch\"  <> 0 or T1.\"ExtrMatch\" ";
				strParam = strParam + "<> 0))  and $[OBNK.\"U_BP_DMCM\"]= ''Y'' and $[OBNK.\"CredAmnt\"]> $[OBNK.\"DebAmount\"] union SELECT T0.\"DocNum\" AS ";
				strParam = strParam + "DocumentNumber, T0.\"DocDate\" AS PostingDate, T0.\"TaxDate\" AS TaxDate, T0.\"CardCode\" AS CustomerCode, T0.\"CardName\" AS ";
				strParam = strParam + "CustomerName, T0.\"DocTotal\" AS DocumentTotal FROM ORIN T0 where T0.\"CardCode\"=$[OBNK.\"CardCode\"] and $[OBNK.\"U_BP_DMCM\"]= ";
				strParam = strParam + "''Y'' and $[OBNK.\"CredAmnt\"]<= $[OBNK.\"DebAmount\"] union SELECT T0.\"DocNum\", T0.\"DocDate\", T0.\"TaxDate\", T0.\"CardCode\", ";
				strParam = strParam + "T0.\"CardName\",  T0.\"DocTotal\" FROM OVPM T0 where T0.\"CardCode\" = $[OBNK.\"CardCode\"] and T0.\"U_BP_Confd\" = ''N'' and ";
				strParam = strParam + "$[OBNK.\"U_BP_DMCM\"]<> ''Y'' and $[OBNK.\"DebAmount\"]>$[OBNK.\"CredAmnt\"] union SELECT T0.\"DocNum\", T0.\"DocDate\", T0.\"TaxDate\", ";
				strParam = strParam + "T0.\"CardCode\", T0.\"CardName\", T0.\"DocTotal\" FROM ORCT T0 where T0.\"CardCode\" = $[OBNK.\"CardCode\"]  and T0.\"U_BP_Confd\" = ''N'' ";
				strParam = strParam + "and $[OBNK.\"U_BP_DMCM\"]<> ''Y'' and $[OBNK.\"CredAmnt\"]>= $[OBNK.\"DebAmount\"]'";
				strSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Conversion.Str(lngFieldValue) + ", " + Conversion.Str(lngQCategory) + ", 'ReferencePaymDocs'," + strParam + ", 'W')";
				oRecordset.DoQuery(strSQL);
				
				lngFieldValue = lngFieldValue + 1;
				
				strParam = "'SELECT T0.\"OcrCode\" AS \"FactorCode\", T0.\"OcrName\" AS \"FactorDescription\" FROM OOCR T0'";
				strSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Conversion.Str(lngFieldValue) + ", " + Conversion.Str(lngQCategory) + ", 'Profitcenter'," + strParam + ", 'W')";
				oRecordset.DoQuery(strSQL);
				
				lngFieldValue = lngFieldValue + 1;
				
				strParam = "'SELECT T0.\"PrjCode\" AS \"Project\", T0.\"PrjName\" AS \"ProjectName\" FROM OPRJ T0'";
				strSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Conversion.Str(lngFieldValue) + ", " + Conversion.Str(lngQCategory) + ", 'Project'," + strParam + ", 'W')";
				oRecordset.DoQuery(strSQL);
				
				lngFieldValue = lngFieldValue + 1;
				
				strParam = "'SELECT T0.\"Code\" AS \"Code\", T0.\"Name\" AS \"Name\" FROM OVTG T0  where T0.\"Category\" = (case when $[OBNK.\"DebAmount\"] > $[OBNK.\"CredAmnt\"] then ''I'' else ''O'' end)'";
				strSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Conversion.Str(lngFieldValue) + ", " + Conversion.Str(lngQCategory) + ", 'VAT-Code'," + strParam + ", 'W')";
				oRecordset.DoQuery(strSQL);
				
				lngFieldValue = lngFieldValue + 1;

				// Lists Draft statements only for the account shown on the form, one row per
				// statement and ordered by statement number.
				strParam = "'SELECT T0.\"StatemNo\" AS \"StatementNumber\", T0.\"ExternCode\" AS \"ExternalCode\", T0.\"IdNumber\" AS \"ExternalBankStatementNo\", T0.\"AcctCode\" AS \"AccountNumber\", T0.\"AcctName\" AS \"AccountName\", T0.\"U_BP_Statu\" AS \"Status\" FROM  ";
				strParam = strParam + "OBNK T0  WHERE T0.\"U_BP_Statu\" = ''Draft''  AND  $[OBNK.AcctCode] = T0.\"AcctCode\"   GROUP BY T0.\"StatemNo\", T0.\"ExternCode\", T0.\"IdNumber\", T0.\"AcctCode\", T0.\"AcctName\", T0.\"U_BP_Statu\" ORDER BY T0.\"StatemNo\"'";

				strSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Conversion.Str(lngFieldValue) + ", " + Conversion.Str(lngQCategory) + ", 'Statement'," + strParam + ", 'W')";

				oRecordset.DoQuery(strSQL);
				
				lngFieldValue = lngFieldValue + 1;
				
				// BookedStatementLines and DraftStatementLines differ only in the status they
				// filter on, Final or Draft.
				strParam = "'SELECT T0.\"AcctCode\", T0.\"AcctName\", T0.\"U_BP_DocNr\", T0.\"StatemNo\", T0.\"U_BP_PDate\",T0.\"U_BP_TDate\", T0.\"U_BP_CBala\", T0.\"U_BP_NBala\", T0.\"Ref\", T0.\"Memo\", T0.\"DebAmount\", T0.\"CredAmnt\", T0.\"CardCode\", T0.\"CardName\", T0.\"U_BP_GLacc\", T0.\"U_BP_ExDoc\",T0.\"U_BP_PayDo\" FROM OBNK T0 WHERE T0.\"U_BP_Statu\" =''Final'' '";
				strSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Conversion.Str(lngFieldValue) + ", " + Conversion.Str(lngQCategory) + ", 'BookedStatementLines'," + strParam + ", 'W')";
				oRecordset.DoQuery(strSQL);
				
				lngFieldValue = lngFieldValue + 1;
				
				// [%0] is a parameter the user fills in when running the query. Debit and credit
				// are summed per statement of that account.
				strParam = "'SELECT T0.\"AcctCode\", T0.\"AcctName\", T0.\"StatemNo\" as \"AfschriftNr\", T0.\"U_BP_PDate\" as \"Datum\", sum(T0.\"DebAmount\") as \"TotaalUit\", sum(T0.\"CredAmnt\") as \"TotaalIn\", T0.\"U_BP_CBala\" as \"VorigSaldo\", ";
				strParam = strParam + "T0.\"U_BP_NBala\" as \"NieuwSaldo\", T0.\"DebAmntCur\" as \"Valuta\" FROM OBNK T0 WHERE T0.\"U_BP_Statu\" = ''Final'' and T0.\"AcctCode\" = [%0] GROUP BY T0.\"AcctCode\", T0.\"AcctName\", T0.\"StatemNo\", T0.\"U_BP_PDate\", T0.\"U_BP_CBala\", T0.\"U_BP_NBala\", T0.\"DebAmntCur\"'";
				strSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Conversion.Str(lngFieldValue) + ", " + Conversion.Str(lngQCategory) + ", 'BookedStatementLinesPerBank'," + strParam + ", 'W')";
				oRecordset.DoQuery(strSQL);
				
				lngFieldValue = lngFieldValue + 1;
				
				strParam = "'SELECT T0.\"AcctCode\", T0.\"AcctName\", T0.\"U_BP_DocNr\", T0.\"StatemNo\", T0.\"U_BP_PDate\", T0.\"U_BP_TDate\", T0.\"U_BP_CBala\", T0.\"U_BP_NBala\", T0.\"Ref\", T0.\"Memo\", T0.\"DebAmount\", T0.\"CredAmnt\", T0.\"CardCode\", T0.\"CardName\", T0.\"U_BP_GLacc\", T0.\"U_BP_ExDoc\", T0.\"U_BP_PayDo\" FROM OBNK T0 WHERE T0.\"U_BP_Statu\" =''Draft'' '";
				strSQL = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Conversion.Str(lngFieldValue) + ", " + Conversion.Str(lngQCategory) + ", 'DraftStatementLines'," + strParam + ", 'W')";
				oRecordset.DoQuery(strSQL);
				
				// After the eleventh insert lngFieldValue is N+10, so AutoKey becomes N+11, one
				// past the last key used here.
				lngAutoKey = lngFieldValue + 1;
				strSQL = "Update ONNM Set \"AutoKey\" = " + lngAutoKey + " Where \"ObjectCode\"='160'";
				
				oRecordset.DoQuery(strSQL);
				
				strSQL = "select MAX(\"IndexID\") from CSHS";
				oRecordset.DoQuery(strSQL);
				
				// The cast to short truncates, so a MAX(IndexID) above 32766 wraps to a negative
				// value.
				lValueCount = (short)(System.Convert.ToInt32(oRecordset.Fields.Item(0).Value) + 1);
				// This steps back from N+10 to N-1, and the +1 below lands on N, the
				// Cash&BankAccounts key. The IndexID counter moves to MAX+2, so the eight rows
				// take MAX+2 to MAX+9. Example: MAX(IntrnalKey)=40 gives queries 41-51 and AutoKey
				// 52, and BP_EGlAcc gets QueryId 41.
				lngFieldValue = lngFieldValue - 11;
				lValueCount = lValueCount + 1;
				lngFieldValue = lngFieldValue + 1;
				
				strSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_EGlAcc', '-1', 2, " + Conversion.Str(lngFieldValue) + "," + Conversion.Str(lValueCount) + ", 'N')";
				oRecordset.DoQuery(strSQL);
				
				lValueCount = lValueCount + 1;
				lngFieldValue = lngFieldValue + 1;
				
				// From here each row links the next query in insert order: BP_MBPCode to
				// CustomerSuppliers, BP_MGLAcc to GLAccounts, BP_MExDoc to ReferencePaymDocs,
				// BP_PC to Profitcenter, BP_Prj to Project and BP_VAT to VAT-Code.
				strSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_Matrix', 'BP_MBPCode', 2 , " + Conversion.Str(lngFieldValue) + "," + Conversion.Str(lValueCount) + ", 'N')";
				oRecordset.DoQuery(strSQL);
				
				lValueCount = lValueCount + 1;
				lngFieldValue = lngFieldValue + 1;
				
				strSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_Matrix', 'BP_MGLAcc', 2 , " + Conversion.Str(lngFieldValue) + "," + Conversion.Str(lValueCount) + ", 'N')";
				oRecordset.DoQuery(strSQL);
				
				lValueCount = lValueCount + 1;
				lngFieldValue = lngFieldValue + 1;
				
				strSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_Matrix', 'BP_MExDoc', 2 , " + Conversion.Str(lngFieldValue) + "," + Conversion.Str(lValueCount) + ", 'N')";
				oRecordset.DoQuery(strSQL);
				
				lValueCount = lValueCount + 1;
				lngFieldValue = lngFieldValue + 1;
				
				strSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_Matrix', 'BP_PC', 2 , " + Conversion.Str(lngFieldValue) + "," + Conversion.Str(lValueCount) + ", 'N')";
				oRecordset.DoQuery(strSQL);
				
				lValueCount = lValueCount + 1;
				lngFieldValue = lngFieldValue + 1;
				
				strSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_Matrix', 'BP_Prj', 2 , " + Conversion.Str(lngFieldValue) + "," + Conversion.Str(lValueCount) + ", 'N')";
				oRecordset.DoQuery(strSQL);
				
				lValueCount = lValueCount + 1;
				lngFieldValue = lngFieldValue + 1;
				
				strSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_Matrix', 'BP_VAT', 2 , " + Conversion.Str(lngFieldValue) + "," + Conversion.Str(lValueCount) + ", 'N')";
				oRecordset.DoQuery(strSQL);
				
				lValueCount = lValueCount + 1;
				lngFieldValue = lngFieldValue + 1;
				
				// Key N+7 is the Statement query. The last three queries (N+8 to N+10) get no CSHS
				// row.
				strSQL = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60006', 'BP_LBStaNr', '-1', 2, " + Conversion.Str(lngFieldValue) + "," + Conversion.Str(lValueCount) + ", 'N')";
				oRecordset.DoQuery(strSQL);
			}
			
		}
		
		/// <summary>
		/// Doubles every single quote so a value can be placed inside a SQL string literal. For
		/// example, O'Brien becomes O''Brien.
		/// </summary>
		public static string SolveSingleQuotation(string value)
		{
			string SolveSingleQuotationRet = default(string);
			
			// Start 1 and count -1 replace every occurrence. Binary compare matches exactly.
			string returnValue = Strings.Replace(value, "'", "''", 1, -1, CompareMethod.Binary);
			
			SolveSingleQuotationRet = returnValue;
			
			return SolveSingleQuotationRet;
			
		}
		
		
		/// <summary>
		/// Runs a one-time upgrade of the query setup and returns true only when it performed it.
		/// It returns false, changing nothing, when a query named CurrentPeriod already exists.
		/// </summary>
		public static bool Initialize2004SP2()
		{
			bool Initialize2004SP2Ret = default(bool);
			
			Initialize2004SP2Ret = false;
			string sql = null;
			string strSQL = null;
			Recordset oRecordset;
			oRecordset = modCashAndBank.oCmp.GetBusinessObject(BoObjectTypes.BoRecordset) as Recordset;
			
			int lngQueryCategories = 0;
			int lngIntrnalKey = 0;
			int lngAutoKey = 0;
			
			if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB) {
				sql = "select \"QName\" from OUQR where \"QName\" = 'CurrentPeriod'";
			} else {
				sql = "select QName from OUQR where QName = 'CurrentPeriod'";
			}
			
			oRecordset.DoQuery(sql);
			
			// Returning false here lets the caller tell that the upgrade had already been applied.
			if (oRecordset.RecordCount > 0) {
				Initialize2004SP2Ret = Initialize2004SP2Ret;
			} else {
				
				if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB) {
					// Renames an existing CashBank2004 category so the select below can find it
					// under the new name. If neither name exists, that select returns no row.
					sql = "UPDATE OQCN SET \"CatName\" ='CashBank2005' WHERE \"CatName\"='CashBank2004'";
				} else {
					sql = "UPDATE OQCN SET CatName ='CashBank2005' WHERE CatName='CashBank2004'";
				}
				
				oRecordset.DoQuery(sql);
				
				if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB) {
					sql = "select \"CategoryId\" from OQCN where \"CatName\" = 'CashBank2005'";
				} else {
					sql = "select CategoryId from OQCN where CatName = 'CashBank2005'";
				}
				
				oRecordset.DoQuery(sql);
				
				lngQueryCategories = System.Convert.ToInt32(oRecordset.Fields.Item(0).Value);
				
				if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB) {
					sql = "select MAX(\"IntrnalKey\") from OUQR";
				} else {
					sql = "select MAX(IntrnalKey) from OUQR";
				}
				
				oRecordset.DoQuery(sql);

				// Same MAX+1 rule as in InitializeQueryMaxDB. For example, MAX 51 gives the
				// CurrentPeriod query key 52.
				lngIntrnalKey = System.Convert.ToInt32(oRecordset.Fields.Item(0).Value) + 1;

				if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB) {
					// $[period] takes the period field from the open form when the query runs.
					strSQL = "'SELECT \"Code\" FROM OFPR WHERE \"AbsEntry\"=$[period]'";
					sql = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Conversion.Str(lngIntrnalKey) + ", " + Conversion.Str(lngQueryCategories) + ", 'CurrentPeriod'," + strSQL + ", 'W')";
				} else {
					strSQL = "'SELECT Code FROM OFPR WHERE AbsEntry=$[period]'";
					sql = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Conversion.Str(lngIntrnalKey) + ", " + Conversion.Str(lngQueryCategories) + ", 'CurrentPeriod'," + strSQL + ", 'W')";
				}
				
				oRecordset.DoQuery(sql);
				
				// AutoKey becomes one past the key just inserted (53 in the example).
				lngAutoKey = lngIntrnalKey + 1;
				
				if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB) {
					sql = "Update ONNM Set \"AutoKey\" = " + lngAutoKey + " Where \"ObjectCode\"='160'";
				} else {
					sql = "Update ONNM Set AutoKey = " + lngAutoKey + " Where ObjectCode='160'";
				}
				
				oRecordset.DoQuery(sql);
				
				if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB) {
					sql = "select MAX(\"IndexID\") from CSHS";
				} else {
					sql = "select MAX(IndexID) from CSHS";
				}
				
				oRecordset.DoQuery(sql);
				
				// lngAutoKey is reused here as the next CSHS IndexID and no longer holds the
				// AutoKey value.
				lngAutoKey = System.Convert.ToInt32(oRecordset.Fields.Item(0).Value) + 1;
				
				if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB) {
					// Links item BP_LCuPe on form 60004 to the CurrentPeriod query.
					sql = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60004', 'BP_LCuPe', '-1', 2, " + Conversion.Str(lngIntrnalKey) + "," + Conversion.Str(lngAutoKey) + ", 'N')";
				} else {
					sql = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60004', 'BP_LCuPe', '-1', 2, " + Conversion.Str(lngIntrnalKey) + "," + Conversion.Str(lngAutoKey) + ", 'N')";
				}
				
				oRecordset.DoQuery(sql);
				
				if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB) {
					// These updates match on ItemID alone, so they also move to form 60004 any
					// rows with these items that InitializeQueryMaxDB wrote under form 60006.
					sql = "UPDATE CSHS set \"FormID\" ='60004' WHERE \"ItemID\"='BP_Matrix'";
				} else {
					sql = "UPDATE CSHS set FormID ='60004' WHERE ItemID='BP_Matrix'";
				}
				
				oRecordset.DoQuery(sql);
				
				if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB) {
					sql = "UPDATE CSHS set \"FormID\" ='60004' WHERE \"ItemID\"='BP_EGlAcc'";
				} else {
					sql = "UPDATE CSHS set FormID ='60004' WHERE ItemID='BP_EGlAcc'";
				}
				
				oRecordset.DoQuery(sql);
				
				if (modCashAndBank.oCmp.DbServerType == BoDataServerTypes.dst_HANADB) {
					sql = "UPDATE CSHS set \"FormID\" ='60004' WHERE \"ItemID\"='BP_LBStaNr'";
				} else {
					sql = "UPDATE CSHS set FormID ='60004' WHERE ItemID='BP_LBStaNr'";
				}
				
				oRecordset.DoQuery(sql);
				// Reached only after every step ran. An exception from DoQuery leaves the steps
				// already executed in place.
				Initialize2004SP2Ret = true;
			}
			
			return Initialize2004SP2Ret;
		}
	}
}
