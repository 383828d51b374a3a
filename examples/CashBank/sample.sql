-- Sample rows of a company for the cash and bank add-on (006_CashBank), on the schema of
-- stubs/SAPbobsCOM/company.sql: euro company settings, a bank account with its account in transit,
-- an expense and an income account, VAT, a customer and a vendor with their control accounts,
-- currencies, an open period and the payment series. Running it again puts the rows back.
SET SESSION sql_mode = CONCAT(@@sql_mode, ',ANSI_QUOTES');
DELETE FROM OADM;
INSERT INTO OADM ("MainCurncy", "SumDec", "RateDec", "DecSep", "ThousSep", "DateSep", "DateFormat", "CurOnRight", "DispPosDeb", "DirectRate", "CurrPeriod")
    VALUES ('EUR', 2, 4, '.', ',', '.', 1, 'N', 'N', 'Y', 1);
REPLACE INTO OACT ("AcctCode", "AcctName", "ActCurr", "CurrTotal", "Finanse", "LocManTran", "DfltVat", "VatChange", "U_BP_NeSta", "U_BP_GLinT", "U_BP_TypCb") VALUES
    ('1020', 'Bank', 'EUR', 1000, 'Y', 'N', NULL, 'Y', 1, '1090', 'B'),
    ('1090', 'Bank in transit', 'EUR', 0, 'Y', 'N', NULL, 'Y', NULL, NULL, NULL),
    ('1400', 'Receivables', 'EUR', 0, 'N', 'Y', NULL, 'Y', NULL, NULL, NULL),
    ('1600', 'Payables', 'EUR', 0, 'N', 'Y', NULL, 'Y', NULL, NULL, NULL),
    ('1570', 'Input VAT', 'EUR', 0, 'N', 'N', NULL, 'Y', NULL, NULL, NULL),
    ('6000', 'Office costs', 'EUR', 0, 'N', 'N', 'V19', 'Y', NULL, NULL, NULL),
    ('8000', 'Sales', 'EUR', 0, 'N', 'N', NULL, 'Y', NULL, NULL, NULL);
REPLACE INTO OCRD ("CardCode", "CardName", "CardType", "DebPayAcct") VALUES ('C100', 'Customer One', 'C', '1400'), ('V200', 'Vendor Two', 'S', '1600');
REPLACE INTO OVTG ("Code", "Name", "Category", "Rate", "Account") VALUES ('V19', 'Input VAT 19%', 'I', 19, '1570');
REPLACE INTO OCRN ("CurrCode", "CurrName") VALUES ('EUR', 'Euro'), ('USD', 'US Dollar');
REPLACE INTO OFPR ("AbsEntry", "Code", "F_RefDate", "T_RefDate", "PeriodStat") VALUES (1, 'Open', '2000-01-01', '2099-12-31', 'N');
REPLACE INTO ONNM ("ObjectCode", "AutoKey", "DfltSeries") VALUES ('24', 1, 1), ('46', 1, 2), ('160', 1, NULL);
REPLACE INTO NNM1 ("Series", "ObjectCode", "SeriesName", "NextNumber") VALUES (1, '24', 'Primary', 1), (2, '46', 'Primary', 1)
