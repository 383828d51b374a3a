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
