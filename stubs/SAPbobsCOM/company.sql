-- Company database of the DI API stand-in (stubs/SAPbobsCOM), for MariaDB started with
-- lower_case_table_names=1. The tables are those the add-ons' queries and forms use, and running the
-- script again empties them. Identifiers are double-quoted as in the add-ons' HANA SQL.
SET SESSION sql_mode = CONCAT(@@sql_mode, ',ANSI_QUOTES');

-- Document UDO REPAIR: header table and its lines.
DROP TABLE IF EXISTS "@REPAIR";
CREATE TABLE "@REPAIR" (
    "DocEntry" INT NOT NULL PRIMARY KEY,
    "DocNum" INT NOT NULL,
    "U_CardCode" VARCHAR(15) NOT NULL,
    "U_Remarks" VARCHAR(254) NULL
);

DROP TABLE IF EXISTS "@REPAIRLINE";
CREATE TABLE "@REPAIRLINE" (
    "DocEntry" INT NOT NULL,
    "LineId" INT NOT NULL,
    "U_ItemCode" VARCHAR(50) NULL,
    "U_Quantity" DECIMAL(19,6) NULL,
    PRIMARY KEY ("DocEntry", "LineId")
);

-- User-defined objects with their form (NewFormSrf): REPAIR, a document, with the empty form the client
-- gave it when it was registered.
DROP TABLE IF EXISTS "OUDO";
CREATE TABLE "OUDO" (
    "Code" VARCHAR(50) NOT NULL PRIMARY KEY,
    "Name" VARCHAR(100) NOT NULL,
    "TYPE" CHAR(1) NOT NULL,
    "TableName" VARCHAR(20) NOT NULL,
    "CanNewForm" CHAR(1) NOT NULL,
    "CanDefForm" CHAR(1) NOT NULL,
    "NewFormSrf" LONGTEXT NULL
);
INSERT INTO "OUDO" VALUES ('REPAIR', 'Repair order', '3', 'REPAIR', 'Y', 'Y',
    '<?xml version="1.0" encoding="UTF-16"?><Application><forms><action type="add"><form appformnumber="-1" FormType="UDO_FT_REPAIR" type="0" BorderStyle="0" uid="UDO_F_REPAIR" title="Repair order" visible="1" default_button="" pane="0" color="0" left="370" top="127" width="430" height="300" AutoManaged="1" SupportedModes="15" ObjectType="REPAIR" mode="3"><datasources><dbdatasources><action type="add"><datasource tablename="@REPAIR"/></action></dbdatasources></datasources></form></action></forms></Application>');

-- Cash and bank statements (006_CashBank): company settings, accounts, business partners, VAT
-- groups, currencies and rates, periods, numbering series, statement lines, user fields, saved
-- queries and formatted searches, payments, payment drafts, documents and journal entries. The
-- user fields the add-on adds itself on its first start (U_BP_VAT ... on OBNK, U_BP_JESe ... on
-- OACT) are not here. Those of its earlier versions are, with their CUFD rows. This block only
-- creates what is missing, so that running the script leaves a running add-on's data alone.
CREATE FUNCTION IF NOT EXISTS TO_TIMESTAMP(text VARCHAR(30)) RETURNS DATETIME DETERMINISTIC RETURN CAST(text AS DATETIME);

CREATE TABLE IF NOT EXISTS OADM (
    "MainCurncy" VARCHAR(3) NOT NULL, "SumDec" INT NOT NULL, "RateDec" INT NOT NULL, "DecSep" VARCHAR(1) NOT NULL,
    "ThousSep" VARCHAR(1) NOT NULL, "DateSep" VARCHAR(1) NOT NULL, "DateFormat" INT NOT NULL, "CurOnRight" CHAR(1) NOT NULL,
    "DispPosDeb" CHAR(1) NOT NULL, "DirectRate" CHAR(1) NOT NULL, "CurrPeriod" INT NULL
);

CREATE TABLE IF NOT EXISTS OACT (
    "AcctCode" VARCHAR(15) NOT NULL PRIMARY KEY, "AcctName" VARCHAR(100) NOT NULL, "ActCurr" VARCHAR(3) NULL,
    "CurrTotal" DECIMAL(19,6) NOT NULL DEFAULT 0, "Finanse" CHAR(1) NOT NULL DEFAULT 'N', "CashBox" CHAR(1) NOT NULL DEFAULT 'N',
    "Postable" CHAR(1) NOT NULL DEFAULT 'Y', "LocManTran" CHAR(1) NOT NULL DEFAULT 'N', "DfltVat" VARCHAR(8) NULL,
    "VatChange" CHAR(1) NOT NULL DEFAULT 'Y', "OverCode" VARCHAR(8) NULL,
    "U_BP_NeSta" INT NULL, "U_BP_GLinT" VARCHAR(15) NULL, "U_BP_TypCb" VARCHAR(1) NULL
);

CREATE TABLE IF NOT EXISTS OCRD (
    "CardCode" VARCHAR(15) NOT NULL PRIMARY KEY, "CardName" VARCHAR(100) NOT NULL, "CardType" CHAR(1) NOT NULL,
    "Balance" DECIMAL(19,6) NOT NULL DEFAULT 0, "frozenFor" CHAR(1) NOT NULL DEFAULT 'N', "DebPayAcct" VARCHAR(15) NOT NULL
);

CREATE TABLE IF NOT EXISTS OVTG (
    "Code" VARCHAR(8) NOT NULL PRIMARY KEY, "Name" VARCHAR(30) NOT NULL, "Category" CHAR(1) NOT NULL,
    "Rate" DECIMAL(19,6) NOT NULL, "Account" VARCHAR(15) NULL
);
CREATE TABLE IF NOT EXISTS VTG1 ("Code" VARCHAR(8) NOT NULL, "EffecDate" DATE NOT NULL, "Rate" DECIMAL(19,6) NULL);

CREATE TABLE IF NOT EXISTS OCRN ("CurrCode" VARCHAR(3) NOT NULL PRIMARY KEY, "CurrName" VARCHAR(20) NOT NULL);
CREATE TABLE IF NOT EXISTS ORTT ("RateDate" DATE NOT NULL, "Currency" VARCHAR(3) NOT NULL, "Rate" DECIMAL(19,6) NOT NULL, PRIMARY KEY ("RateDate", "Currency"));

CREATE TABLE IF NOT EXISTS OFPR (
    "AbsEntry" INT NOT NULL PRIMARY KEY, "Code" VARCHAR(20) NOT NULL, "F_RefDate" DATE NOT NULL, "T_RefDate" DATE NOT NULL,
    "PeriodStat" CHAR(1) NOT NULL DEFAULT 'N'
);
CREATE TABLE IF NOT EXISTS OOCR ("OcrCode" VARCHAR(8) NOT NULL PRIMARY KEY, "OcrName" VARCHAR(30) NOT NULL);
CREATE TABLE IF NOT EXISTS OPRJ ("PrjCode" VARCHAR(20) NOT NULL PRIMARY KEY, "PrjName" VARCHAR(100) NOT NULL);

CREATE TABLE IF NOT EXISTS ONNM ("ObjectCode" VARCHAR(20) NOT NULL PRIMARY KEY, "AutoKey" INT NOT NULL DEFAULT 1, "DfltSeries" INT NULL);
CREATE TABLE IF NOT EXISTS NNM1 (
    "Series" INT NOT NULL PRIMARY KEY, "ObjectCode" VARCHAR(20) NOT NULL, "SeriesName" VARCHAR(8) NOT NULL, "NextNumber" INT NOT NULL
);

CREATE TABLE IF NOT EXISTS OBNK (
    "AcctCode" VARCHAR(15) NOT NULL, "Sequence" INT NOT NULL, "AcctName" VARCHAR(100) NULL, "StatemNo" INT NULL,
    "DueDate" DATE NULL, "Ref" VARCHAR(100) NULL, "Memo" VARCHAR(254) NULL, "Memo2" VARCHAR(254) NULL,
    "DebAmount" DECIMAL(19,6) NULL, "CredAmnt" DECIMAL(19,6) NULL, "DebAmntCur" VARCHAR(3) NULL, "CredAmntCu" VARCHAR(3) NULL,
    "CardCode" VARCHAR(15) NULL, "CardName" VARCHAR(100) NULL, "DocNum" VARCHAR(20) NULL, "DocNumType" VARCHAR(1) NULL,
    "ExternCode" VARCHAR(20) NULL, "IdNumber" VARCHAR(20) NULL, "VisOrder" INT NULL, "balance" DECIMAL(19,6) NULL,
    "BankMatch" INT NULL, "UserSign" INT NULL, "PaymCreat" CHAR(1) NULL,
    "U_BP_DocNr" INT NULL, "U_BP_Statu" VARCHAR(10) NULL, "U_BP_PDate" DATE NULL, "U_BP_TDate" DATE NULL,
    "U_BP_CBala" DECIMAL(19,6) NULL, "U_BP_NBala" DECIMAL(19,6) NULL, "U_BP_GLacc" VARCHAR(15) NULL,
    "U_BP_ExDoc" INT NULL, "U_BP_PayDo" INT NULL,
    PRIMARY KEY ("AcctCode", "Sequence")
);

CREATE TABLE IF NOT EXISTS CUFD (
    "TableID" VARCHAR(20) NOT NULL, "FieldID" SMALLINT NOT NULL, "AliasID" VARCHAR(50) NOT NULL, "Descr" VARCHAR(80) NOT NULL,
    "TypeID" CHAR(1) NOT NULL, "EditType" CHAR(1) NOT NULL DEFAULT '', "SizeID" INT NOT NULL,
    PRIMARY KEY ("TableID", "FieldID")
);
INSERT IGNORE INTO CUFD ("TableID", "FieldID", "AliasID", "Descr", "TypeID", "EditType", "SizeID") VALUES
    ('OBNK', 0, 'BP_DocNr', 'Document Number', 'N', '', 11), ('OBNK', 1, 'BP_Statu', 'Status', 'A', '', 10),
    ('OBNK', 2, 'BP_PDate', 'Posting Date', 'D', '', 8), ('OBNK', 3, 'BP_TDate', 'Tax Date', 'D', '', 8),
    ('OBNK', 4, 'BP_CBala', 'Current Balance', 'B', 'S', 19), ('OBNK', 5, 'BP_NBala', 'New Balance', 'B', 'S', 19),
    ('OBNK', 6, 'BP_GLacc', 'G/L Account', 'A', '', 15), ('OBNK', 7, 'BP_ExDoc', 'External Document', 'N', '', 11),
    ('OBNK', 8, 'BP_PayDo', 'Payment Document', 'N', '', 11), ('OACT', 0, 'BP_NeSta', 'Next Statement', 'N', '', 11),
    ('OACT', 1, 'BP_GLinT', 'Account in Transit', 'A', '', 15), ('OACT', 2, 'BP_TypCb', 'Cash or Bank', 'A', '', 1),
    ('OVPM', 0, 'BP_Confd', 'Confirmed', 'A', '', 1), ('OVPM', 1, 'BP_Seque', 'Sequence', 'N', '', 11),
    ('OVPM', 2, 'BP_DocNr', 'Document Number', 'N', '', 11), ('ORCT', 0, 'BP_Confd', 'Confirmed', 'A', '', 1),
    ('ORCT', 1, 'BP_Seque', 'Sequence', 'N', '', 11), ('ORCT', 2, 'BP_DocNr', 'Document Number', 'N', '', 11),
    ('OPDF', 0, 'BP_Confd', 'Confirmed', 'A', '', 1), ('OPDF', 1, 'BP_Seque', 'Sequence', 'N', '', 11),
    ('OPDF', 2, 'BP_DocNr', 'Document Number', 'N', '', 11);

CREATE TABLE IF NOT EXISTS OQCN ("CategoryId" INT NOT NULL PRIMARY KEY, "CatName" VARCHAR(100) NOT NULL);
CREATE TABLE IF NOT EXISTS OUQR (
    "IntrnalKey" INT NOT NULL PRIMARY KEY, "QCategory" INT NOT NULL, "QName" VARCHAR(100) NOT NULL, "QString" TEXT NOT NULL,
    "QType" CHAR(1) NOT NULL
);
CREATE TABLE IF NOT EXISTS CSHS (
    "FormID" VARCHAR(20) NOT NULL, "ItemID" VARCHAR(50) NOT NULL, "ColID" VARCHAR(50) NOT NULL, "ActionT" INT NOT NULL,
    "QueryId" INT NOT NULL, "IndexID" INT NOT NULL, "ByField" CHAR(1) NOT NULL
);

-- Payments (OVPM outgoing, ORCT incoming, OPDF drafts of either, ObjType 46 or 24), the documents
-- they pay (lines 2) and their account lines (lines 4).
CREATE TABLE IF NOT EXISTS OVPM (
    "DocEntry" INT NOT NULL PRIMARY KEY, "DocNum" INT NOT NULL, "Series" INT NULL, "DocType" CHAR(1) NOT NULL,
    "CardCode" VARCHAR(15) NULL, "CardName" VARCHAR(100) NULL, "DocDate" DATE NULL, "TaxDate" DATE NULL,
    "DocTotal" DECIMAL(19,6) NOT NULL, "DocTotalFC" DECIMAL(19,6) NOT NULL DEFAULT 0, "DocCurr" VARCHAR(3) NULL,
    "DocRate" DECIMAL(19,6) NOT NULL DEFAULT 0, "TrsfrAcct" VARCHAR(15) NULL, "TrsfrSum" DECIMAL(19,6) NOT NULL DEFAULT 0,
    "TrsfrDate" DATE NULL, "TrsfrRef" VARCHAR(27) NULL, "CashSum" DECIMAL(19,6) NOT NULL DEFAULT 0,
    "Comments" VARCHAR(254) NULL, "CounterRef" VARCHAR(8) NULL, "Ref2" VARCHAR(11) NULL, "JrnlMemo" VARCHAR(50) NULL,
    "PrjCode" VARCHAR(20) NULL, "TransId" INT NULL, "Canceled" CHAR(1) NOT NULL DEFAULT 'N',
    "U_BP_Confd" CHAR(1) NOT NULL DEFAULT 'N', "U_BP_Seque" INT NULL, "U_BP_DocNr" INT NULL
);
CREATE TABLE IF NOT EXISTS ORCT LIKE OVPM;
CREATE TABLE IF NOT EXISTS OPDF LIKE OVPM;
ALTER TABLE OPDF ADD COLUMN IF NOT EXISTS "ObjType" VARCHAR(20) NOT NULL, ADD COLUMN IF NOT EXISTS "Status" CHAR(1) NOT NULL DEFAULT 'O';

CREATE TABLE IF NOT EXISTS VPM2 (
    "DocNum" INT NOT NULL, "InvoiceId" INT NOT NULL, "DocEntry" INT NOT NULL, "InvType" VARCHAR(20) NOT NULL,
    "SumApplied" DECIMAL(19,6) NOT NULL DEFAULT 0, "AppliedFC" DECIMAL(19,6) NOT NULL DEFAULT 0,
    "Dcount" DECIMAL(19,6) NOT NULL DEFAULT 0, "InstId" INT NOT NULL DEFAULT 1, "DocLine" INT NOT NULL DEFAULT 0,
    PRIMARY KEY ("DocNum", "InvoiceId")
);
CREATE TABLE IF NOT EXISTS RCT2 LIKE VPM2;
CREATE TABLE IF NOT EXISTS PDF2 LIKE VPM2;

CREATE TABLE IF NOT EXISTS VPM4 (
    "DocNum" INT NOT NULL, "LineId" INT NOT NULL, "AcctCode" VARCHAR(15) NOT NULL, "Descrip" VARCHAR(254) NULL,
    "SumApplied" DECIMAL(19,6) NOT NULL DEFAULT 0, "AppliedFC" DECIMAL(19,6) NOT NULL DEFAULT 0,
    "GrossAmnt" DECIMAL(19,6) NOT NULL DEFAULT 0, "GrssAmntFC" DECIMAL(19,6) NOT NULL DEFAULT 0,
    "VatGroup" VARCHAR(8) NULL, "VatAmnt" DECIMAL(19,6) NOT NULL DEFAULT 0, "VatAmntFC" DECIMAL(19,6) NOT NULL DEFAULT 0,
    "OcrCode" VARCHAR(8) NULL, "Project" VARCHAR(20) NULL,
    PRIMARY KEY ("DocNum", "LineId")
);
CREATE TABLE IF NOT EXISTS RCT4 LIKE VPM4;
CREATE TABLE IF NOT EXISTS PDF4 LIKE VPM4;

-- A/R invoices, A/R and A/P credit memos.
CREATE TABLE IF NOT EXISTS OINV (
    "DocEntry" INT NOT NULL PRIMARY KEY, "DocNum" INT NOT NULL, "CardCode" VARCHAR(15) NOT NULL, "CardName" VARCHAR(100) NULL,
    "DocDate" DATE NULL, "TaxDate" DATE NULL, "DocTotal" DECIMAL(19,6) NOT NULL, "DocTotalFC" DECIMAL(19,6) NOT NULL DEFAULT 0,
    "DocCur" VARCHAR(3) NULL, "DocRate" DECIMAL(19,6) NOT NULL DEFAULT 0, "PaymentRef" VARCHAR(27) NULL, "TransId" INT NULL
);
CREATE TABLE IF NOT EXISTS ORIN LIKE OINV;
CREATE TABLE IF NOT EXISTS ORPC LIKE OINV;

CREATE TABLE IF NOT EXISTS OJDT (
    "TransId" INT NOT NULL PRIMARY KEY, "TransType" VARCHAR(20) NOT NULL, "BaseRef" VARCHAR(11) NULL, "RefDate" DATE NULL,
    "TaxDate" DATE NULL, "Memo" VARCHAR(50) NULL, "Ref2" VARCHAR(11) NULL
);
CREATE TABLE IF NOT EXISTS JDT1 (
    "TransId" INT NOT NULL, "Line_ID" INT NOT NULL, "Account" VARCHAR(15) NOT NULL, "ShortName" VARCHAR(15) NOT NULL,
    "Debit" DECIMAL(19,6) NOT NULL DEFAULT 0, "Credit" DECIMAL(19,6) NOT NULL DEFAULT 0,
    "FCDebit" DECIMAL(19,6) NOT NULL DEFAULT 0, "FCCredit" DECIMAL(19,6) NOT NULL DEFAULT 0, "FCCurrency" VARCHAR(3) NULL,
    "LineMemo" VARCHAR(50) NULL, "VatGroup" VARCHAR(8) NULL, "IntrnMatch" INT NOT NULL DEFAULT 0, "ExtrMatch" INT NOT NULL DEFAULT 0,
    PRIMARY KEY ("TransId", "Line_ID")
);
