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
