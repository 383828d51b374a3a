-- Tables of the company database (see company.sql) that the report designer's add-in works on
-- through the DI API stand-in: users with their passwords and permissions, the installed languages,
-- report types, report layouts (RDOC) with their language versions (RDC1), and extended
-- translations, and TO_TIMESTAMP, a HANA function of the add-in's SQL. Running it again empties the
-- tables and leaves the company's superuser manager (password manager), three languages and two
-- report types.
SET SESSION sql_mode = CONCAT(@@sql_mode, ',ANSI_QUOTES');

DROP FUNCTION IF EXISTS "TO_TIMESTAMP";
CREATE FUNCTION "TO_TIMESTAMP"("value" DATETIME) RETURNS DATETIME DETERMINISTIC RETURN "value";

DROP TABLE IF EXISTS "OUSR";
CREATE TABLE "OUSR" (
    "INTERNAL_K" INT NOT NULL PRIMARY KEY,
    "USER_CODE" VARCHAR(25) NOT NULL UNIQUE,
    "SUPERUSER" CHAR(1) NOT NULL DEFAULT 'N',
    "PASSWORD" VARCHAR(254) NOT NULL
);
INSERT INTO "OUSR" VALUES (1, 'manager', 'Y', 'manager');

-- A user's level of a permission: 1 full, 2 read only, 3 none, 4 varied.
DROP TABLE IF EXISTS "USERPERMISSIONS";
CREATE TABLE "USERPERMISSIONS" (
    "USER_CODE" VARCHAR(25) NOT NULL,
    "PERM_ID" VARCHAR(20) NOT NULL,
    "PERMISSION" INT NOT NULL,
    PRIMARY KEY ("USER_CODE", "PERM_ID")
);

DROP TABLE IF EXISTS "USERLANGUAGES";
CREATE TABLE "USERLANGUAGES" (
    "CODE" INT NOT NULL PRIMARY KEY,
    "SHORTNAME" VARCHAR(10) NOT NULL,
    "FULLNAME" VARCHAR(60) NOT NULL
);
INSERT INTO "USERLANGUAGES" VALUES (3, 'en', 'English'), (9, 'de', 'German'), (22, 'fr', 'French');

DROP TABLE IF EXISTS "RTYP";
CREATE TABLE "RTYP" (
    "CODE" VARCHAR(20) NOT NULL PRIMARY KEY,
    "NAME" VARCHAR(100) NOT NULL
);
INSERT INTO "RTYP" VALUES ('RCRI', 'Crystal Reports'), ('INV2', 'A/R Invoice');

DROP TABLE IF EXISTS "RDOC";
CREATE TABLE "RDOC" (
    "DocCode" VARCHAR(20) NOT NULL PRIMARY KEY,
    "DocName" VARCHAR(254) NOT NULL,
    "TypeCode" VARCHAR(20) NOT NULL,
    "Author" VARCHAR(25) NOT NULL,
    "Category" INT NOT NULL,
    "Orientation" INT NOT NULL,
    "PaperSize" VARCHAR(60) NOT NULL,
    "Template" LONGBLOB NULL,
    "NumRepArs" INT NULL,
    "UpdateDate" DATETIME NULL,
    "IsIMCE" CHAR(1) NULL
);

DROP TABLE IF EXISTS "RDC1";
CREATE TABLE "RDC1" (
    "DocCode" VARCHAR(20) NOT NULL,
    "LangCode" INT NOT NULL,
    "DocName" VARCHAR(254) NULL,
    "CreateDate" DATE NOT NULL,
    "CreateTime" INT NOT NULL,
    "UpdateDate" DATE NOT NULL,
    "UpdateTime" INT NOT NULL,
    "Template" LONGBLOB NULL,
    PRIMARY KEY ("DocCode", "LangCode")
);

DROP TABLE IF EXISTS "EXTENDEDTRANSLATIONS";
CREATE TABLE "EXTENDEDTRANSLATIONS" (
    "Category" INT NOT NULL,
    "ID" VARCHAR(50) NOT NULL,
    "LineId" INT NOT NULL,
    "SecondaryID" VARCHAR(50) NULL,
    "ItemCode" VARCHAR(254) NOT NULL,
    "ItemType" VARCHAR(20) NOT NULL,
    "SourceText" TEXT NULL,
    PRIMARY KEY ("Category", "ID", "LineId")
);

DROP TABLE IF EXISTS "EXTENDEDTRANSLATIONRESULTS";
CREATE TABLE "EXTENDEDTRANSLATIONRESULTS" (
    "Category" INT NOT NULL,
    "ID" VARCHAR(50) NOT NULL,
    "LineId" INT NOT NULL,
    "LanguageCode" INT NOT NULL,
    "TranslatedText" TEXT NULL,
    PRIMARY KEY ("Category", "ID", "LineId", "LanguageCode")
);
