/*
 * Upgrades and reads SAP Business One company data through one shared company connection, using a
 * fresh recordset per call that runs raw SQL. The three InitializeQuery steps each guard on a
 * marker in OUQR or OQCN, so a step returns false when its guard says so and true once its
 * statements have run. Every statement is built twice, with double-quoted identifiers when the
 * server is HANA and plain identifiers otherwise. The two series helpers return a NextNumber as
 * text, or an empty string when the NNM1 lookup finds no row.
 */
using System;
using System.Linq;

namespace CashBank
{
	internal static partial class modTools
	{
		/// <summary>
		/// Adds the MultiCurrency query, moves the CashBank2004 category to CashBank2005 and
		/// attaches the new query to a column of form '60004' through a CSHS row.
		/// </summary>
		public static bool InitializeQuery2005()
		{
			bool functionReturnValue = false;
			string strSQLQuery = null;
			SAPbobsCOM.Recordset recordSet = null;
			int lCategoryId = 0;
			int lintrnalKey = 0;
			int i = 0;

			// One recordset serves all statements below, and each DoQuery replaces the rows left
			// by the one before it.
			recordSet = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				strSQLQuery = "select \"QName\" from OUQR where \"QName\" = 'MultiCurrency'";
			else
				strSQLQuery = "select QName from OUQR where QName = 'MultiCurrency'";

			recordSet.DoQuery(strSQLQuery);

			// An existing MultiCurrency query means this step already ran, so the method returns
			// false and changes nothing.
			if (recordSet.RecordCount > 0)
			{
				return functionReturnValue;
			}

			//Updationg the Category Name
			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				strSQLQuery = "UPDATE OQCN SET \"CatName\" =\'CashBank2005\' WHERE \"CatName\"=\'CashBank2004\'";

			else
				strSQLQuery = "UPDATE OQCN SET CatName =\'CashBank2005\' WHERE CatName=\'CashBank2004\'";

			// The rename has to run before the CategoryId lookup, because that lookup searches by
			// the new name CashBank2005.
			recordSet.DoQuery(strSQLQuery);

			//Getting the Category Id from the OQCN table of EVBETIXDemoUS
			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				strSQLQuery = "select \"CategoryId\" from OQCN where \"CatName\" = \'CashBank2005\'";
			else
				strSQLQuery = "select CategoryId from OQCN where CatName = \'CashBank2005\'";

			recordSet.DoQuery(strSQLQuery);
			// Reads the first row's CategoryId, which becomes QCategory of the inserted query.
			lCategoryId = (int)recordSet.Fields.Item(0).Value;


			//Get Internal Key from OUQR Table of EVBETIXDemoUS
			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				strSQLQuery = "select MAX(\"IntrnalKey\") from OUQR";
			else
				strSQLQuery = "select MAX(IntrnalKey) from OUQR";
			recordSet.DoQuery(strSQLQuery);
			// The new key sits one above the current maximum, for example MAX 41 gives key 42.
			lintrnalKey = (int)recordSet.Fields.Item(0).Value + 1;

			// Conversion.Str gives a leading space for non-negative numbers, so 42 enters the
			// statement as " 42", which SQL reads as a plain number.
			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				strSQLQuery = "INSERT INTO OUQR (\"IntrnalKey\",\"QCategory\",\"QName\",\"QString\",\"QType\") VALUES (" + Microsoft.VisualBasic.Conversion.Str(lintrnalKey) + ", " + Microsoft.VisualBasic.Conversion.Str(lCategoryId) + ", \'MultiCurrency\'," + "'SELECT \"CurrCode\", \"CurrName\" FROM OCRN'" + ", \'W\')";
			else
				strSQLQuery = "INSERT INTO OUQR (IntrnalKey,QCategory,QName,QString,QType) VALUES (" + Microsoft.VisualBasic.Conversion.Str(lintrnalKey) + ", " + Microsoft.VisualBasic.Conversion.Str(lCategoryId) + ", \'MultiCurrency\'," + "'SELECT CurrCode, CurrName FROM OCRN'" + ", \'W\')";
			recordSet.DoQuery(strSQLQuery);

			//Updating AutoKey in the ONNM table of EVBETIXDemoUS database, one above the
			//internal key of the new query.
			i = lintrnalKey + 1;
			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				strSQLQuery = "Update ONNM Set \"AutoKey\" = " + i + " Where \"ObjectCode\"='160'";
			else
				strSQLQuery = "Update ONNM Set AutoKey = " + i + " Where ObjectCode='160'";
			recordSet.DoQuery(strSQLQuery);

			//Getting the Index ID from the CSHS table
			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				strSQLQuery = "select MAX(\"IndexID\") from CSHS";
			else
				strSQLQuery = "select MAX(IndexID) from CSHS";
			recordSet.DoQuery(strSQLQuery);
			// Same pattern as the query key, for example MAX(IndexID) 7 gives IndexID 8.
			int lindex = (int)recordSet.Fields.Item(0).Value + 1;

			// Uses lintrnalKey as QueryId, so this insert must follow the OUQR insert that created
			// that key.
			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				strSQLQuery = "INSERT INTO CSHS (\"FormID\",\"ItemID\",\"ColID\",\"ActionT\",\"QueryId\",\"IndexID\",\"ByField\") VALUES ('60004', 'BP_Matrix', 'BP_FCurr', 2, " + Microsoft.VisualBasic.Conversion.Str(lintrnalKey) + "," + Microsoft.VisualBasic.Conversion.Str(lindex) + ", 'N')";
			else
				strSQLQuery = "INSERT INTO CSHS (FormID,ItemID,ColID,ActionT,QueryId,IndexID,ByField) VALUES ('60004', 'BP_Matrix', 'BP_FCurr', 2, " + Microsoft.VisualBasic.Conversion.Str(lintrnalKey) + "," + Microsoft.VisualBasic.Conversion.Str(lindex) + ", 'N')";
			recordSet.DoQuery(strSQLQuery);

			functionReturnValue = true;
			return functionReturnValue;
		}


		/// <summary>
		/// Moves the category CashBank2005 to CashBank2005SP1 and rewrites the text of the existing
		/// ReferencePaymDocs query.
		/// </summary>
		public static bool InitializeQuery2005SP1()
		{
			bool functionReturnValue = false;
			string strSQLQuery = null;
			SAPbobsCOM.Recordset recordSet = null;
			int lCategoryId = 0;
			int lintrnalKey = 0;

			recordSet = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				strSQLQuery = "select \"CatName\" from OQCN where \"CatName\" = \'CashBank2005SP1\'";
			else
				strSQLQuery = "select CatName from OQCN where CatName = \'CashBank2005SP1\'";

			recordSet.DoQuery(strSQLQuery);

			// The CashBank2005SP1 name works as the marker, so when it already exists the method
			// returns false before any rewrite.
			if (recordSet.RecordCount <= 0)
			{
				//Updationg the Category Name

				if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
					strSQLQuery = "UPDATE OQCN SET \"CatName\" =\'CashBank2005SP1\' WHERE \"CatName\"=\'CashBank2005\'";
				else
					strSQLQuery = "UPDATE OQCN SET CatName =\'CashBank2005SP1\' WHERE CatName=\'CashBank2005\'";
				recordSet.DoQuery(strSQLQuery);
			}
			else
				return functionReturnValue;

			//Getting the Category Id from the OQCN table of EVBETIXDemoUS
			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				strSQLQuery = "select \"CategoryId\" from OQCN where \"CatName\" = \'CashBank2005SP1\'";
			else
				strSQLQuery = "select CategoryId from OQCN where CatName = \'CashBank2005SP1\'";

			recordSet.DoQuery(strSQLQuery);
			lCategoryId = (int)recordSet.Fields.Item(0).Value;

			//Getting the Internal ID from the OUQR table
			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				strSQLQuery = "SELECT \"IntrnalKey\" FROM OUQR WHERE \"QName\" = 'ReferencePaymDocs' ";
			else
				strSQLQuery = "SELECT IntrnalKey FROM OUQR WHERE QName = 'ReferencePaymDocs' ";
			// Takes the first row's IntrnalKey for ReferencePaymDocs, and this key limits the
			// later UPDATE to that one query.
			recordSet.DoQuery(strSQLQuery);
			lintrnalKey = (int)recordSet.Fields.Item(0).Value;

			// Chooses one of three texts: HANA always gets the union form, while on other servers
			// the company type picks T-SQL if/else or the union form.
			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
			{
				// The query text is itself a quoted literal inside the UPDATE, so its inner quotes
				// are doubled, as in ''N''. The $[OBNK.…] tokens are stored as written and are not
				// expanded here. Only one half of the union can match: with DebAmount 500 and
				// CredAmnt 200 the OVPM half returns rows, while with CredAmnt equal to or above
				// DebAmount the ORCT half does.
				string strQueryString = "'SELECT T0.\"DocNum\", T0.\"DocDate\", T0.\"TaxDate\", T0.\"CardCode\", ";
				strQueryString = strQueryString + "T0.\"CardName\",  T0.\"DocTotal\" FROM OVPM T0 where T0.\"CardCode\" = $[OBNK.CardCode] and T0.\"U_BP_Confd\" = ''N'' and T0.\"Canceled\" = ''N'' and ";
				strQueryString = strQueryString + "$[OBNK.U_BP_DMCM]<> ''Y'' and $[OBNK.DebAmount]>$[OBNK.CredAmnt] union SELECT T0.\"DocNum\", T0.\"DocDate\", T0.\"TaxDate\", ";
				strQueryString = strQueryString + "T0.\"CardCode\", T0.\"CardName\", T0.\"DocTotal\" FROM ORCT T0 where T0.\"CardCode\" = $[OBNK.CardCode]  and T0.\"U_BP_Confd\" = ''N'' and T0.\"Canceled\" = ''N'' ";
				strQueryString = strQueryString + "and $[OBNK.U_BP_DMCM]<> ''Y'' and $[OBNK.CredAmnt]>= $[OBNK.DebAmount]'";
				strSQLQuery = "UPDATE OUQR SET \"QString\" = " + strQueryString + " WHERE \"IntrnalKey\" = " + Microsoft.VisualBasic.Conversion.Str(lintrnalKey);

			}
			else
			{
				// For any company type other than ct_Generic, the stored text uses T-SQL if/else
				// in place of a union.
				if (modCashAndBank.sCompanyDB != (short)modCashAndBank.enCompanyType.ct_Generic)
				{
					//Updating the Query
					string strQueryString = "\'if ($[OBNK.U_BP_DMCM]<> ''Y'') ";
					// The outer if requires U_BP_DMCM not 'Y'. The inner if picks OVPM when
					// DebAmount exceeds CredAmnt, and ORCT in every other case.
					strQueryString = strQueryString + "if ($[OBNK.DebAmount] > $[OBNK.CredAmnt]) SELECT T0.DocNum, T0.DocDate, T0.TaxDate, T0.CardCode, T0.CardName, ";
					strQueryString = strQueryString + "T0.DocTotal FROM OVPM T0 where T0.CardCode = $[OBNK.CardCode] and T0.U_BP_Confd = ''N'' ";
					strQueryString = strQueryString + "and T0.Canceled = ''N'' ";
					strQueryString = strQueryString + "else SELECT T1.DocNum, T1.DocDate, T1.TaxDate, T1.CardCode, T1.CardName, T1.DocTotal FROM ORCT T1 where T1.CardCode = $[OBNK.CardCode]  and T1.U_BP_Confd = ''N'' ";
					// The ''N'' and the final ' together end both the inner literal and the outer
					// one.
					strQueryString = strQueryString + "and T1.Canceled = ''N\'\'\'";
					strSQLQuery = "UPDATE OUQR SET QString = " + strQueryString + " WHERE IntrnalKey = " + Microsoft.VisualBasic.Conversion.Str(lintrnalKey);

				}
				else
				{
					//Updating the Query
					string strQueryString = "\'SELECT T0.DocNum, T0.DocDate, T0.TaxDate, T0.CardCode, ";
					strQueryString = strQueryString + "T0.CardName,  T0.DocTotal FROM OVPM T0 where T0.CardCode = $[OBNK.CardCode] and T0.U_BP_Confd = ''N'' and T0.Canceled = ''N'' and ";
					strQueryString = strQueryString + "$[OBNK.U_BP_DMCM]<> ''Y'' and $[OBNK.DebAmount]>$[OBNK.CredAmnt] union SELECT T0.DocNum, T0.DocDate, T0.TaxDate, ";
					strQueryString = strQueryString + "T0.CardCode, T0.CardName, T0.DocTotal FROM ORCT T0 where T0.CardCode = $[OBNK.CardCode]  and T0.U_BP_Confd = ''N'' and T0.Canceled = ''N'' ";
					strQueryString = strQueryString + "and $[OBNK.U_BP_DMCM]<> ''Y'' and $[OBNK.CredAmnt]>= $[OBNK.DebAmount]'";

					// The generic branch keeps the same two union conditions as the HANA text,
					// with plain identifiers.
					strSQLQuery = "UPDATE OUQR SET (QString) = (" + strQueryString + ") WHERE IntrnalKey = " + Microsoft.VisualBasic.Conversion.Str(lintrnalKey);
				}

			}
			// Runs whichever UPDATE the branches built.
			recordSet.DoQuery(strSQLQuery);
			functionReturnValue = true;
			return functionReturnValue;
		}


		/// <summary>
		/// Rewrites the ReferencePaymDocs query text again with the same three variants. Unlike the
		/// SP1 step, it requires the CashBank2005SP1 category to exist and renames nothing.
		/// </summary>
		public static bool InitializeQuery2005SP1PL20()
		{
			bool functionReturnValue = false;
			string strSQLQuery = null;
			SAPbobsCOM.Recordset recordSet = null;
			object lCategoryId = null;
			object lintrnalKey = null;

			recordSet = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				strSQLQuery = "select \"CatName\" from OQCN where \"CatName\" = \'CashBank2005SP1\'";
			else
				strSQLQuery = "select CatName from OQCN where CatName = \'CashBank2005SP1\'";

			recordSet.DoQuery(strSQLQuery);

			// This guard is the opposite of the SP1 step: a missing CashBank2005SP1 category
			// returns false.
			if (recordSet.RecordCount <= 0)
			{
				return functionReturnValue;
			}

			//Getting the Category Id from the OQCN table of EVBETIXDemoUS
			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				strSQLQuery = "select \"CategoryId\" from OQCN where \"CatName\" = \'CashBank2005SP1\'";
			else
				strSQLQuery = "select CategoryId from OQCN where CatName = \'CashBank2005SP1\'";

			recordSet.DoQuery(strSQLQuery);
			// Here the values stay as object, and Conversion.Str later turns lintrnalKey into text
			// for the WHERE clause.
			lCategoryId = recordSet.Fields.Item(0).Value;

			//Getting the Internal ID from the OUQR table
			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				strSQLQuery = "SELECT \"IntrnalKey\" FROM OUQR WHERE \"QName\" = 'ReferencePaymDocs' ";
			else
				strSQLQuery = "SELECT IntrnalKey FROM OUQR WHERE QName = 'ReferencePaymDocs' ";
			recordSet.DoQuery(strSQLQuery);
			lintrnalKey = recordSet.Fields.Item(0).Value;

			// Same selection logic as in InitializeQuery2005SP1, where HANA and ct_Generic use the
			// union form and other company types use if/else.
			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
			{
				string strQueryString = "'SELECT T0.\"DocNum\", T0.\"DocDate\", T0.\"TaxDate\", T0.\"CardCode\", ";
				strQueryString = strQueryString + "T0.\"CardName\",  T0.\"DocTotal\" FROM OVPM T0 where T0.\"CardCode\" = $[OBNK.CardCode] and T0.\"U_BP_Confd\" = ''N'' and T0.\"Canceled\" = ''N''";
				strQueryString = strQueryString + " and $[OBNK.U_BP_DMCM]<> ''Y'' and $[OBNK.DebAmount]>$[OBNK.CredAmnt] union SELECT T0.\"DocNum\", T0.\"DocDate\", T0.\"TaxDate\", ";
				strQueryString = strQueryString + "T0.\"CardCode\", T0.\"CardName\", T0.\"DocTotal\" FROM ORCT T0 where T0.\"CardCode\" = $[OBNK.CardCode]  and T0.\"U_BP_Confd\" = ''N'' and T0.\"Canceled\" = ''N''";
				strQueryString = strQueryString + " and $[OBNK.U_BP_DMCM]<> ''Y'' and $[OBNK.CredAmnt]>= $[OBNK.DebAmount]'";
				strSQLQuery = "UPDATE OUQR SET \"QString\" = " + strQueryString + " WHERE \"IntrnalKey\" = " + Microsoft.VisualBasic.Conversion.Str(lintrnalKey);
			}
			else
			{
				if (modCashAndBank.sCompanyDB != (short)modCashAndBank.enCompanyType.ct_Generic)
				{
					//Updating the Query
					string strQueryString = "\'if ($[OBNK.U_BP_DMCM]<> ''Y'') ";
					strQueryString = strQueryString + "if ($[OBNK.DebAmount] > $[OBNK.CredAmnt]) SELECT T0.DocNum, T0.DocDate, T0.TaxDate, T0.CardCode, T0.CardName, ";
					strQueryString = strQueryString + "T0.DocTotal FROM OVPM T0 where T0.CardCode = $[OBNK.CardCode] and T0.U_BP_Confd = ''N'' and T0.Canceled = ''N'' ";
					strQueryString = strQueryString + "else SELECT T1.DocNum, T1.DocDate, T1.TaxDate, T1.CardCode, T1.CardName, T1.DocTotal FROM ORCT T1 ";
					strQueryString = strQueryString + "where T1.CardCode = $[OBNK.CardCode]  and T1.U_BP_Confd = ''N'' and T1.Canceled = ''N\'\'\'";
					strSQLQuery = "UPDATE OUQR SET QString = " + strQueryString + " WHERE IntrnalKey = " + Microsoft.VisualBasic.Conversion.Str(lintrnalKey);

				}
				else
				{
					//Updating the Query
					string strQueryString = "\'SELECT T0.DocNum, T0.DocDate, T0.TaxDate, T0.CardCode, ";
					strQueryString = strQueryString + "T0.CardName,  T0.DocTotal FROM OVPM T0 where T0.CardCode = $[OBNK.CardCode] and T0.U_BP_Confd = ''N'' and T0.Canceled = ''N''";
					strQueryString = strQueryString + "and $[OBNK.U_BP_DMCM]<> ''Y'' and $[OBNK.DebAmount]>$[OBNK.CredAmnt] union SELECT T0.DocNum, T0.DocDate, T0.TaxDate, ";
					strQueryString = strQueryString + "T0.CardCode, T0.CardName, T0.DocTotal FROM ORCT T0 where T0.CardCode = $[OBNK.CardCode]  and T0.U_BP_Confd = ''N'' and T0.Canceled = ''N''";
					strQueryString = strQueryString + "and $[OBNK.U_BP_DMCM]<> ''Y'' and $[OBNK.CredAmnt]>= $[OBNK.DebAmount]'";
					strSQLQuery = "UPDATE OUQR SET (QString) = (" + strQueryString + ") WHERE IntrnalKey = " + Microsoft.VisualBasic.Conversion.Str(lintrnalKey);
				}

			}

			recordSet.DoQuery(strSQLQuery);
			functionReturnValue = true;
			return functionReturnValue;
		}

		/// <summary>
		/// Looks up a numbering series by its name and returns its NextNumber as text.
		/// </summary>
		public static string GetSpecificSeriesNextNumber(string sSeriesName)
		{
			string functionReturnValue = null;
			string strSQL = null;
			SAPbobsCOM.Recordset recordSet = null;

			recordSet = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

			// A null name becomes an empty string, and each single quote is doubled so the name
			// stays inside the SQL literal, for example A'1 becomes A''1.
			string sSafeSeriesName = (sSeriesName ?? "").Replace("'", "''");

			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				strSQL = "Select \"NextNumber\" From NNM1 Where \"SeriesName\"=\'" + sSafeSeriesName + "'";
			else
				strSQL = "Select NextNumber From NNM1 Where SeriesName=\'" + sSafeSeriesName + "'";

			recordSet.DoQuery(strSQL);

			// No series with that name gives an empty string, so callers must test for "" and not
			// for null.
			if (recordSet.RecordCount <= 0)
			{
				functionReturnValue = "";
				return functionReturnValue;
			}

			// When several rows share the name, the first returned row gives the value.
			functionReturnValue = recordSet.Fields.Item(0).Value.ToString();
			return functionReturnValue;
		}

		/// <summary>
		/// Finds the default series of an object code in ONNM, then returns that series' NextNumber
		/// from NNM1 as text.
		/// </summary>
		public static string GetDefaultSeriesNextNumber(int lObjectCode)
		{
			string functionReturnValue = null;
			string strSQL = null;
			int ltmpSeries = 0;
			SAPbobsCOM.Recordset recordSet = null;

			recordSet = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

			// The integer object code goes into a quoted literal, for example 24 becomes '24'.
			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				strSQL = "Select \"DfltSeries\" From ONNM Where \"ObjectCode\" = \'" + lObjectCode + "\'";
			else
				strSQL = "Select DfltSeries From ONNM Where ObjectCode = \'" + lObjectCode + "\'";

			recordSet.DoQuery(strSQL);
			// This first lookup reads the first row without a RecordCount check, and only the NNM1
			// lookup below maps an empty result to "".
			ltmpSeries = (int)recordSet.Fields.Item(0).Value;


			if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
				strSQL = "Select \"NextNumber\" From NNM1 Where \"Series\"=" + ltmpSeries;
			else
				strSQL = "Select NextNumber From NNM1 Where Series=" + ltmpSeries;

			recordSet.DoQuery(strSQL);

			// A default series with no NNM1 row gives an empty string.
			if (recordSet.RecordCount <= 0)
			{
				functionReturnValue = "";
				return functionReturnValue;
			}

			functionReturnValue = recordSet.Fields.Item(0).Value.ToString();
			return functionReturnValue;
		}

		public static void WriteTimer(string sMsg)
		{
		}
	}
}
