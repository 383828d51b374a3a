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

-- User-defined objects with their form (NewFormSrf: none until one is saved): REPAIR, a document.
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
INSERT INTO "OUDO" VALUES ('REPAIR', 'Repair order', '3', 'REPAIR', 'Y', 'Y', NULL);
