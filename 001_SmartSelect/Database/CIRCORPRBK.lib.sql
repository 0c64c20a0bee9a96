-- CIRCORPRBK.lib: Price book (sPricingConnString; copied to <app>\CIRCORPRBK.lib).
-- Version and currency rows; no prices.
-- SQLite text, built into the database file by Database.targets. Column types: INTEGER, REAL, TEXT,
-- DATETIME, BIT (Jet Yes/No: stored -1 / 0), BLOB.
PRAGMA user_version = 1;
BEGIN;

CREATE TABLE "Currency" (
  "CURRENCYID" INTEGER,
  "CURRENCYCODE" TEXT,
  "Rank" INTEGER
);
INSERT INTO "Currency" ("CURRENCYID", "CURRENCYCODE", "Rank") VALUES
  (156, 'USD', 1),
  (47, 'EUR', 2);

CREATE TABLE "Version" (
  "ProductBrandId" INTEGER,
  "Version" TEXT
);
INSERT INTO "Version" ("ProductBrandId", "Version") VALUES
  (1, NULL),
  (2, NULL),
  (3, NULL),
  (4, NULL),
  (5, NULL),
  (6, NULL),
  (7, NULL);

CREATE TABLE "Hydroseal_BaseCharge" (
  "ValveModelID" INTEGER,
  "LP_M0" REAL
);

COMMIT;
