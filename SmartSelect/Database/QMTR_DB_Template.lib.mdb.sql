-- QMTR_DB_Template.lib.mdb: template of the quote-upload database (C:\QMTR\QMTR_DB.mdb, /QMTR/ off
-- Windows) that the upload program QMTR.exe sends to the quotation system. SmartSelect makes the
-- database from it and writes a quote into it (clsQuotationDetails.WRITE_QMTR_QUOTE_DATA);
-- frmQMTRUpdateDatabase adds the tables and columns an older database lacks. The upload program
-- sets Uploaded (Jet Yes/No: -1 / 0) on the quotes it has sent.
PRAGMA user_version = 1;
BEGIN;

CREATE TABLE "Quote" (
  "QuoteRefNo" TEXT,
  "ProjectGUID" TEXT,
  "ProjectName" TEXT,
  "CustomerName" TEXT,
  "CurrencyID" INTEGER,
  "TotalNetPrice" REAL,
  "Uploaded" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0
);

CREATE TABLE "QuoteLine" (
  "QuoteRefNo" TEXT,
  "LineIndexId" INTEGER,
  "Description" TEXT,
  "ItemQty" INTEGER,
  "UnitPrice" REAL,
  "TotalNetPrice" REAL
);

COMMIT;
